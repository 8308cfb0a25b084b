/*
 * A creatable COM byte buffer exposed to .NET. Each extern method hands its arguments to the COM
 * object, so bounds, sizes and errors are decided there and a failing HRESULT comes back as an
 * exception. Data moves in and out through files, through other IMemory objects, through raw
 * native pointers, and through Copy and Paste. Copy and Paste exchange an object in a form picked
 * by BufferCopyPasteStyle. Most offset and length parameters default to 0, and nothing in managed
 * code checks them.
 */
namespace Dralevia
{
    using System;
    using System.Runtime.InteropServices;
    using System.Reflection;
    using System.Collections;
    
    
    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so callers reach these members
    /// through IBuffer and Buffer. FCanCreate lets the class be created with new.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("436F6C6C-6162-7261-7279-200000000005")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComConversionLossAttribute()]
    public class BufferClass : IBuffer, Buffer
    {
        
        /// <summary>
        /// The pointer and byte length come back through out parameters. The garbage collector does
        /// not track the memory behind the IntPtr, so reading it needs Marshal.Copy or unsafe code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13618)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LockMemory(out System.IntPtr pointer, out int length);
        
        [System.Runtime.InteropServices.DispIdAttribute(13619)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int UnlockMemory();
        
        /// <summary>
        /// destinationOffset comes before sourceOffset. A positional call such as
        /// TransferMemory(src, 16, 0) therefore writes at offset 16 of this buffer and reads from
        /// offset 0 of src.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13620)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int TransferMemory([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMemory sourceMemory, [System.Runtime.InteropServices.InAttribute()] int destinationOffset = 0, [System.Runtime.InteropServices.InAttribute()] int sourceOffset = 0, [System.Runtime.InteropServices.InAttribute()] int length = 0);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, [System.Runtime.InteropServices.InAttribute()] int offset = 0, [System.Runtime.InteropServices.InAttribute()] int length = 0);
        
        /// <summary>
        /// Store puts overwrite before offset, unlike Load. Store(name, 8) does not compile because
        /// an int does not convert to bool, so pass an offset alone as the named argument offset:
        /// 8.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Store([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, [System.Runtime.InteropServices.InAttribute()] bool overwrite = true, [System.Runtime.InteropServices.InAttribute()] int offset = 0);
        
        /// <summary>
        /// The result is marshaled as a VARIANT, so its managed type is whatever that VARIANT holds
        /// and callers must check or cast it. A bare Copy() sends Bytes with offset 0 and length 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object Copy([System.Runtime.InteropServices.InAttribute()] Dralevia.BufferCopyPasteStyle copyStyle = Dralevia.BufferCopyPasteStyle.Bytes, [System.Runtime.InteropServices.InAttribute()] int offset = 0, [System.Runtime.InteropServices.InAttribute()] int length = 0);
        
        /// <summary>
        /// Source goes through VARIANT marshaling, so a managed string arrives as a BSTR and a
        /// byte[] as a SAFEARRAY. pasteStyle and offset are passed to the COM object unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Paste([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Source, [System.Runtime.InteropServices.InAttribute()] Dralevia.BufferCopyPasteStyle pasteStyle = Dralevia.BufferCopyPasteStyle.Bytes, [System.Runtime.InteropServices.InAttribute()] int offset = 0);
        
        /// <summary>
        /// Value is a single byte, so only a one-byte pattern can be passed here. A bare Fill()
        /// sends 0 with index 0 and length 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Fill([System.Runtime.InteropServices.InAttribute()] byte Value = ((byte)(0)), [System.Runtime.InteropServices.InAttribute()] int index = 0, [System.Runtime.InteropServices.InAttribute()] int length = 0);
        
        /// <summary>
        /// The optional parameters are declared with Optional and DefaultParameterValue(0) rather
        /// than C# defaults. firstDifferentBufferOffset is marshaled In and Out, so its value is
        /// sent to the COM object and the value it returns is copied back into the caller's
        /// variable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Compare([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMemory Memory, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(0)] int bufferOffset, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(0)] int memoryOffset, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(0)] int length, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(0)] ref int firstDifferentBufferOffset);
        
        /// <summary>
        /// Attach receives a bare IntPtr and a length. Nothing in the managed wrapper ties that
        /// memory's lifetime to the IMemory it returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern IMemory Attach([System.Runtime.InteropServices.InAttribute()] System.IntPtr pointer, [System.Runtime.InteropServices.InAttribute()] int length);
        
        /// <summary>
        /// currentVarType and desiredVarType are plain ints, so the compiler checks them against no
        /// enum, and they reach the COM object unchanged along with offset and length.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Pack([System.Runtime.InteropServices.InAttribute()] int currentVarType, [System.Runtime.InteropServices.InAttribute()] int desiredVarType, [System.Runtime.InteropServices.InAttribute()] int offset = 0, [System.Runtime.InteropServices.InAttribute()] int length = 0);
        
        /// <summary>
        /// varType is likewise an unchecked int, and swapNonIntelOnly is false when omitted.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Swap([System.Runtime.InteropServices.InAttribute()] int varType, [System.Runtime.InteropServices.InAttribute()] bool swapNonIntelOnly = false, [System.Runtime.InteropServices.InAttribute()] int offset = 0, [System.Runtime.InteropServices.InAttribute()] int length = 0);
    }
}
