/*
 * Declares a dual COM interface for audio compression. Compress turns an IWaveform into a Buffer,
 * and Decompress turns a Buffer back into an IWaveform. Open takes a format string with an
 * optional sample rate and bit depth, and Close takes no arguments. The Guess methods relate
 * sample counts to compressed byte counts in both directions. SamplesToSeconds and
 * SecondsToSamples convert between sample counts and time. The interface can also be enumerated
 * with foreach through its DispId -4 member, and Copy returns a separate AudioCodec object.
 */
namespace Dralevia
{
    using System;
    using System.Runtime.InteropServices;
    using System.Reflection;
    using System.Collections;
    
    /// <summary>
    /// ComConversionLoss records that some of the COM type information has no exact managed form in
    /// this declaration.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("436F6C6C-6162-7261-7279-100000000017")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComConversionLossAttribute()]
    public interface IAudioCodec : System.Collections.IEnumerable
    {
        
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler wraps the COM
        /// IEnumVARIANT as a managed IEnumerator, and new hides IEnumerable.GetEnumerator so that
        /// foreach uses this member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Compress and Decompress have opposite shapes: one takes an IWaveform and returns a
        /// Buffer, and the other takes a Buffer and returns an IWaveform. Each result is a separate
        /// COM object, held through a COM reference by its managed wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Buffer Compress([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Dralevia.IWaveform uncompressedSamples);
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Dralevia.IWaveform Decompress([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Buffer compressedSamples);
        
        /// <summary>
        /// SampleRate and BitsPerSample are passed as 0 when omitted, and the COM object decides
        /// how to treat 0. Format is marshaled as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Open([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Format, [System.Runtime.InteropServices.InAttribute()] int SampleRate = 0, [System.Runtime.InteropServices.InAttribute()] int BitsPerSample = 0);
        
        /// <summary>
        /// The integer format tag goes in by value, and the name comes back as a BSTR, which is
        /// marshaled into a new managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetNameOfFormatTag([System.Runtime.InteropServices.InAttribute()] int FormatTag);
        
        /// <summary>
        /// Takes a count of uncompressed samples and returns an int byte count, the opposite
        /// direction of GuessUncompressedSamples. Both are plain int-to-int calls into the COM
        /// object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GuessCompressedBytes([System.Runtime.InteropServices.InAttribute()] int uncompressedSamples);

        /// <summary>
        /// Guess how many uncompressed samples produce a compressed buffer of a specified length
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GuessUncompressedSamples([System.Runtime.InteropServices.InAttribute()] int CompressedBytes);
        
        /// <summary>
        /// Close takes no arguments, so it acts on whatever state the COM object holds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Close();
        
        /// <summary>
        /// Returns a bool from the COM side. When the caller gives no title, the literal default
        /// shown here is sent as the BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Choose([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string dialogTitle = "Choose Audio Compressor...");

        /// <summary>
        /// Clone
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        AudioCodec Copy();

        /// <summary>
        /// Convert a count of samples to a timespan
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        float SamplesToSeconds([System.Runtime.InteropServices.InAttribute()] int samples);

        /// <summary>
        /// Convert seconds to a count of samples
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int SecondsToSamples([System.Runtime.InteropServices.InAttribute()] float seconds);
    }
}
