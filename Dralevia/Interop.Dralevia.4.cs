namespace Dralevia
{
    using System;
    using System.Runtime.InteropServices;
    using System.Reflection;
    using System.Collections;
    
    
    /// <summary>
    /// ClassInterfaceType.None with FCanCreate means new BufferClass() creates the native coclass;
    /// every member is reached through the COM interfaces, and the extern bodies are resolved by
    /// the runtime.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("436F6C6C-6162-7261-7279-200000000005")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComConversionLossAttribute()]
    public class BufferClass : IBuffer, Buffer
    {
        
        /// <summary>
        /// Same DispId as IBuffer.LockMemory; a COM class wrapper binds to the interface slot by
        /// DispId, so changing it here without changing the interface breaks late-bound calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13618)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LockMemory(out System.IntPtr pointer, out int length);
        
        /// <summary>
        /// Must follow a successful LockMemory on the same buffer; calling it without a prior lock
        /// leaves the native lock state undefined as far as this binding shows.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13619)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int UnlockMemory();
        
        /// <summary>
        /// Offsets and length default to zero, and a zero length is passed to the native side as
        /// is, so whatever the library does with zero decides how many bytes move.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13620)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int TransferMemory([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMemory sourceMemory, [System.Runtime.InteropServices.InAttribute()] int destinationOffset = 0, [System.Runtime.InteropServices.InAttribute()] int sourceOffset = 0, [System.Runtime.InteropServices.InAttribute()] int length = 0);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, [System.Runtime.InteropServices.InAttribute()] int offset = 0, [System.Runtime.InteropServices.InAttribute()] int length = 0);
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Store([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, [System.Runtime.InteropServices.InAttribute()] bool overwrite = true, [System.Runtime.InteropServices.InAttribute()] int offset = 0);
        
        /// <summary>
        /// The return is marshaled as a VARIANT, so the managed type of the result depends on
        /// copyStyle, for example a byte array for Bytes or a string for Hex.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object Copy([System.Runtime.InteropServices.InAttribute()] Dralevia.BufferCopyPasteStyle copyStyle = Dralevia.BufferCopyPasteStyle.Bytes, [System.Runtime.InteropServices.InAttribute()] int offset = 0, [System.Runtime.InteropServices.InAttribute()] int length = 0);
        
        /// <summary>
        /// Source is a VARIANT and must match pasteStyle; a Base64 paste expects a string, while
        /// Bytes expects a byte array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Paste([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Source, [System.Runtime.InteropServices.InAttribute()] Dralevia.BufferCopyPasteStyle pasteStyle = Dralevia.BufferCopyPasteStyle.Bytes, [System.Runtime.InteropServices.InAttribute()] int offset = 0);
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Fill([System.Runtime.InteropServices.InAttribute()] byte Value = ((byte)(0)), [System.Runtime.InteropServices.InAttribute()] int index = 0, [System.Runtime.InteropServices.InAttribute()] int length = 0);
        
        /// <summary>
        /// The optional parameters use OptionalAttribute with DefaultParameterValueAttribute
        /// instead of C# default values, because a ref parameter cannot take a C# default; the
        /// other three follow the same style to stay in order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Compare([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMemory Memory, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(0)] int bufferOffset, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(0)] int memoryOffset, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(0)] int length, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(0)] ref int firstDifferentBufferOffset);
        
        /// <summary>
        /// Same contract as IBuffer.Attach: the caller keeps ownership of pointer and must keep it
        /// alive while the result is used.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern IMemory Attach([System.Runtime.InteropServices.InAttribute()] System.IntPtr pointer, [System.Runtime.InteropServices.InAttribute()] int length);
        
        /// <summary>
        /// currentVarType and desiredVarType are raw int variant-type codes, not an enum, so the
        /// compiler does not check them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Pack([System.Runtime.InteropServices.InAttribute()] int currentVarType, [System.Runtime.InteropServices.InAttribute()] int desiredVarType, [System.Runtime.InteropServices.InAttribute()] int offset = 0, [System.Runtime.InteropServices.InAttribute()] int length = 0);
        
        /// <summary>
        /// With swapNonIntelOnly set to true the swap is conditional on the host byte order; false,
        /// the default, swaps in every case.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Swap([System.Runtime.InteropServices.InAttribute()] int varType, [System.Runtime.InteropServices.InAttribute()] bool swapNonIntelOnly = false, [System.Runtime.InteropServices.InAttribute()] int offset = 0, [System.Runtime.InteropServices.InAttribute()] int length = 0);
    }
    
    /// <summary>
    /// Options when copying and/or pasting from a Buffer
    /// </summary>
    public enum BufferCopyPasteStyle
    {
        
        Bytes = 0,
        
        Value = 1,
        
        UTF8 = 2,
        
        Base64 = 3,
        
        Hex = 4,
        
        UTF16 = 5,
        
        ObjectDescription = 6,
    }
    
    /// <summary>
    /// DefaultMemberAttribute makes Frame the default member for late-bound callers;
    /// ComSourceInterfaces wires CameraEvents so Captured and DeviceChanged show up as .NET events.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("436F6C6C-6162-7261-7279-200000000012")]
    [System.Reflection.DefaultMemberAttribute("Frame")]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("Dralevia.CameraEvents\0\0")]
    public class CameraClass : ICamera, Camera, CameraEvents_Event
    {
        
        /// <summary>
        /// Opens a native modal dialog, so call it from a thread that can pump messages.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ShowDisplayDialog();
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ShowFormatDialog();
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ShowSourceDialog();
    }
    
    /// <summary>
    /// Dispatch-only sink interface: events arrive by DispId through IDispatch.Invoke, so the
    /// DispIds 1 and 2 must match the native source exactly.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("436F6C6C-6162-7261-7279-100000000012")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface CameraEvents
    {
        
        /// <summary>
        /// PreserveSig keeps the HRESULT from being turned into an exception while the native side
        /// raises the event.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void Captured([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IPhoto Frame);
        
        /// <summary>
        /// Connected is true when a device appears and false when it goes away, as the name and the
        /// bool type carry it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void DeviceChanged([System.Runtime.InteropServices.InAttribute()] bool Connected);
    }
    
    /// <summary>
    /// Hidden helper delegate for the Captured event; ComVisible(false) keeps it out of any
    /// exported type library.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public delegate void CameraEvents_CapturedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IPhoto Frame);
    
    /// <summary>
    /// Hidden helper delegate for the DeviceChanged event; its signature must match
    /// CameraEvents.DeviceChanged.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public delegate void CameraEvents_DeviceChangedEventHandler([System.Runtime.InteropServices.InAttribute()] bool Connected);
    
    /// <summary>
    /// Standard Sizes for a video Camera
    /// </summary>
    public enum CameraSizeStyle
    {
        
        QCIF = 0,
        
        CIF = 1,
        
        s160x120 = 2,
        
        s320x240 = 3,
        
        s640x480 = 4,
        
        DV = 5,
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("436F6C6C-6162-7261-7279-200000000028")]
    public class CommonUIClass : ICommonUIEx, CommonUI
    {
        
        /// <summary>
        /// multiSelect can return several files in one BSTR; how they are separated is up to the
        /// native side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string PromptForFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string filter = "", [System.Runtime.InteropServices.InAttribute()] bool saveAs = false, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string defaultName = "", [System.Runtime.InteropServices.InAttribute()] bool multiSelect = false);
        
        /// <summary>
        /// Returns a single folder path as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string PromptForFolder([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string defaultFolder = "");
        
        /// <summary>
        /// Three optional string parameters default to empty strings; style picks the dialog
        /// layout, single line by default.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string PromptForString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string prompt = "", [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string defaultText = "", [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string caption = "", [System.Runtime.InteropServices.InAttribute()] Dralevia.PromptForStringDialogStyle style = Dralevia.PromptForStringDialogStyle.SingleLine);
    }
    
    /// <summary>
    /// A GUID on an enum exposes it to COM with a stable identity; the numeric values are part of
    /// the wire contract and must not be renumbered.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("436F6C6C-6162-7261-7279-899999999999")]
    public enum ConnectionStatus
    {
        
        Closed = 0,
        
        Opening = 1,
        
        Opened = 2,
        
        Closing = 3,
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("436F6C6C-6162-7261-7279-200000000001")]
    public class CounterClass : ICounter, Counter
    {
        
        /// <summary>
        /// Order of use in the shown methods is Begin, any number of Iterate calls, then End; Reset
        /// clears the counter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Begin();
        
        /// <summary>
        /// Throughput defaults to 0, which counts an iteration without adding any throughput
        /// amount.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Iterate([System.Runtime.InteropServices.InAttribute()] float Throughput = 0);
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void End();
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("436F6C6C-6162-7261-7279-200000000025")]
    public class FFTWClass : IFFTW, FFTW
    {
        
        /// <summary>
        /// Forward and Backward take no arguments, so the input and output data must be set on the
        /// object through members not declared on this class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Forward();
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Backward();
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("436F6C6C-6162-7261-7279-200000000024")]
    public class FaceTrackerClass : IFaceTracker, FaceTracker
    {
        
        /// <summary>
        /// The fourth parameter is spelled lop, yet it holds the top edge: its place matches top in
        /// Probablize.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Init([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IPhoto p, [System.Runtime.InteropServices.InAttribute()] int left, [System.Runtime.InteropServices.InAttribute()] int lop, [System.Runtime.InteropServices.InAttribute()] int right, [System.Runtime.InteropServices.InAttribute()] int bottom);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Update([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IPhoto p);
        
        /// <summary>
        /// Takes the same rectangle as Init and returns a new IPhoto instead of changing p.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern IPhoto Probablize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IPhoto p, [System.Runtime.InteropServices.InAttribute()] int left, [System.Runtime.InteropServices.InAttribute()] int top, [System.Runtime.InteropServices.InAttribute()] int right, [System.Runtime.InteropServices.InAttribute()] int bottom);
        
        /// <summary>
        /// Adorn draws onto p itself, so pass a copy if the original frame must stay untouched.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Adorn([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IPhoto p);
        
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("436F6C6C-6162-7261-7279-200000000002")]
    public class FlagClass : IFlag, Flag
    {
        
        /// <summary>
        /// The timeout is a float, which allows fractional values; 0 is the default.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Wait([System.Runtime.InteropServices.InAttribute()] float timeout = 0);
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Twiddle();
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
    [System.Runtime.InteropServices.GuidAttribute("436F6C6C-6162-7261-7279-00000000002A")]
    public interface IApplicationMutex
    {
        
        /// <summary>
        /// The bool result reports whether Open succeeded for the given name; pair each successful
        /// Open with Close.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Open([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string name);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Close();
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("436F6C6C-6162-7261-7279-100000000017")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.ComConversionLossAttribute()]
    public interface IAudioCodec : System.Collections.IEnumerable
    {
        
        /// <summary>
        /// DispId -4 is the standard COM enumerator slot, so foreach over a codec goes through
        /// IEnumVARIANT; the custom marshaler wraps that native enumerator as a managed
        /// IEnumerator.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new System.Collections.IEnumerator GetEnumerator();
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Buffer Compress([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Dralevia.IWaveform uncompressedSamples);
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Dralevia.IWaveform Decompress([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Buffer compressedSamples);
        
        /// <summary>
        /// SampleRate and BitsPerSample default to 0, and that 0 is passed to the native side
        /// unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Open([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Format, [System.Runtime.InteropServices.InAttribute()] int SampleRate = 0, [System.Runtime.InteropServices.InAttribute()] int BitsPerSample = 0);
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetNameOfFormatTag([System.Runtime.InteropServices.InAttribute()] int FormatTag);
        
        /// <summary>
        /// Only an estimate: size output buffers from it with margin, and read real sizes from the
        /// Buffer that Compress returns.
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
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Close();
        
        /// <summary>
        /// Shows a modal picker; the bool result tells whether a codec was chosen, and the title
        /// defaults to a fixed English string.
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
    
    /// <summary>
    /// IBuffer extends IMemory, so a buffer can be passed anywhere an IMemory is expected, such as
    /// TransferMemory or Attach results.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ComConversionLossAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("436F6C6C-6162-7261-7279-000000000005")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IBuffer : IMemory
    {
        
        /// <summary>
        /// Returns a raw native pointer and its length in bytes; the pointer is usable only until
        /// UnlockMemory is called, so pair every lock with an unlock, ideally in a finally block.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13618)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LockMemory(out System.IntPtr pointer, out int length);
        
        /// <summary>
        /// Ends a LockMemory; the returned int is whatever the native side reports, and any pointer
        /// from the matching lock must not be used afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13619)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int UnlockMemory();
        
        /// <summary>
        /// sourceMemory is marshaled as a COM interface, so any object implementing IMemory can be
        /// the source, not only BufferClass.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13620)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int TransferMemory([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMemory sourceMemory, [System.Runtime.InteropServices.InAttribute()] int destinationOffset = 0, [System.Runtime.InteropServices.InAttribute()] int sourceOffset = 0, [System.Runtime.InteropServices.InAttribute()] int length = 0);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Load([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, [System.Runtime.InteropServices.InAttribute()] int offset = 0, [System.Runtime.InteropServices.InAttribute()] int length = 0);
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Store([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, [System.Runtime.InteropServices.InAttribute()] bool overwrite = true, [System.Runtime.InteropServices.InAttribute()] int offset = 0);
        
        /// <summary>
        /// Result comes back as a VARIANT; callers must cast according to the copyStyle they asked
        /// for.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object Copy([System.Runtime.InteropServices.InAttribute()] Dralevia.BufferCopyPasteStyle copyStyle = Dralevia.BufferCopyPasteStyle.Bytes, [System.Runtime.InteropServices.InAttribute()] int offset = 0, [System.Runtime.InteropServices.InAttribute()] int length = 0);
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Paste([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Source, [System.Runtime.InteropServices.InAttribute()] Dralevia.BufferCopyPasteStyle pasteStyle = Dralevia.BufferCopyPasteStyle.Bytes, [System.Runtime.InteropServices.InAttribute()] int offset = 0);
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Fill([System.Runtime.InteropServices.InAttribute()] byte Value = ((byte)(0)), [System.Runtime.InteropServices.InAttribute()] int index = 0, [System.Runtime.InteropServices.InAttribute()] int length = 0);
        
        /// <summary>
        /// firstDifferentBufferOffset is in/out by reference; the default of 0 only applies to
        /// late-bound callers, and C# callers must still pass a variable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Compare([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMemory Memory, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(0)] int bufferOffset, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(0)] int memoryOffset, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(0)] int length, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(0)] ref int firstDifferentBufferOffset);
        
        /// <summary>
        /// Wraps memory the caller already owns; the pointer must stay valid for as long as the
        /// returned IMemory is in use, because this binding does not copy it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        IMemory Attach([System.Runtime.InteropServices.InAttribute()] System.IntPtr pointer, [System.Runtime.InteropServices.InAttribute()] int length);
        
        /// <summary>
        /// Variant-type codes are plain ints here; passing a mismatched currentVarType reinterprets
        /// the bytes as the wrong type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Pack([System.Runtime.InteropServices.InAttribute()] int currentVarType, [System.Runtime.InteropServices.InAttribute()] int desiredVarType, [System.Runtime.InteropServices.InAttribute()] int offset = 0, [System.Runtime.InteropServices.InAttribute()] int length = 0);
        
        /// <summary>
        /// varType sets the element width being byte-swapped, so offset and length should fall on
        /// whole elements of that width.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Swap([System.Runtime.InteropServices.InAttribute()] int varType, [System.Runtime.InteropServices.InAttribute()] bool swapNonIntelOnly = false, [System.Runtime.InteropServices.InAttribute()] int offset = 0, [System.Runtime.InteropServices.InAttribute()] int length = 0);
    }
}
