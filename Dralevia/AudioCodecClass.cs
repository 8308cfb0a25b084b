/*
 * A creatable COM audio codec wrapper. Each extern method forwards its arguments to the COM
 * object, so format handling, sizes and failures are all decided there, and a failing HRESULT
 * surfaces as an exception. Open takes a format string with a sample rate and bit depth that both
 * default to 0. Compress turns IWaveform samples into a Buffer, and Decompress goes the other way.
 * The remaining methods convert between byte, sample and second counts, or copy the codec.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections;
namespace Dralevia
{

  [ComImport]
  [Guid("436F6C6C-6162-7261-7279-200000000017")]
  [ClassInterface(ClassInterfaceType.None)]
  [ComConversionLoss]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  public class AudioCodecClass : IAudioCodec, AudioCodec, IEnumerable
  {
    /// <summary>
    /// DispId -4 is the COM enumerator slot. The custom marshaler turns the returned IEnumVARIANT
    /// into a .NET IEnumerator, which is what lets foreach run over a codec instance.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [DispId(-4)]
    public virtual extern IEnumerator GetEnumerator();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(9)]
    public virtual extern Buffer Compress([In, MarshalAs(UnmanagedType.Interface)] IWaveform uncompressedSamples);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(10)]
    public virtual extern IWaveform Decompress([In, MarshalAs(UnmanagedType.Interface)] Buffer compressedSamples);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(11)]
    public virtual extern void Open([In, MarshalAs(UnmanagedType.BStr)] string Format, [In] int SampleRate = 0, [In] int BitsPerSample = 0);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    [DispId(12)]
    public virtual extern string GetNameOfFormatTag([In] int FormatTag);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(13)]
    public virtual extern int GuessCompressedBytes([In] int uncompressedSamples);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(14)]
    public virtual extern int GuessUncompressedSamples([In] int CompressedBytes);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(15)]
    public virtual extern void Close();
    /// <summary>
    /// C# writes optional-parameter defaults such as this title, and the zeros on Open, into each
    /// caller, so changing a default only takes effect once the callers are rebuilt.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(16)]
    public virtual extern bool Choose([In, MarshalAs(UnmanagedType.BStr)] string dialogTitle = "Choose Audio Compressor...");
    /// <summary>
    /// Copy returns the AudioCodec interface rather than AudioCodecClass, so callers work with the
    /// result through that interface.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(19)]
    public virtual extern AudioCodec Copy();
    /// <summary>
    /// Seconds travel as float and samples as int, so converting a value one way and then back can
    /// lose precision.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(20)]
    public virtual extern float SamplesToSeconds([In] int samples);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(21)]
    public virtual extern int SecondsToSamples([In] float seconds);
  }
}
