/*
 * Declares a dual COM interface over a block of bytes that extends IMemory. It moves data to and
 * from files (Load, Store), other IMemory objects (TransferMemory, Compare), managed values (Copy,
 * Paste) and raw addresses (LockMemory, Attach). It also rewrites its contents in place through
 * Fill, Pack and Swap. Most methods take offsets and a length that are passed as 0 when omitted,
 * and the COM object decides what a length of 0 covers.
 */
namespace Dralevia
{
    using System;
    using System.Runtime.InteropServices;
    using System.Reflection;
    using System.Collections;
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ComConversionLossAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("436F6C6C-6162-7261-7279-000000000005")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IBuffer : IMemory
    {
        
        /// <summary>
        /// LockMemory returns an unmanaged address and a byte length through two out parameters.
        /// The garbage collector neither tracks nor moves that memory, so the address stays
        /// meaningful only while the COM object keeps it; UnlockMemory is the matching call. The
        /// three methods here use DispIds 13618 to 13620, while the rest use 2 to 10, and every
        /// value must match the type library.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13618)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LockMemory(out System.IntPtr pointer, out int length);
        
        [System.Runtime.InteropServices.DispIdAttribute(13619)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int UnlockMemory();
        
        /// <summary>
        /// Offsets into both objects and the length are each passed as 0 when omitted. The int
        /// result comes back from the COM side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13620)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int TransferMemory([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMemory sourceMemory, [System.Runtime.InteropServices.InAttribute()] int destinationOffset = 0, [System.Runtime.InteropServices.InAttribute()] int sourceOffset = 0, [System.Runtime.InteropServices.InAttribute()] int length = 0);
        
        /// <summary>
        /// fileName is marshaled as a BSTR, and offset and length are passed as 0 when omitted.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Load([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, [System.Runtime.InteropServices.InAttribute()] int offset = 0, [System.Runtime.InteropServices.InAttribute()] int length = 0);
        
        /// <summary>
        /// Unlike the integer parameters, overwrite defaults to true, so a call with only a file
        /// name sends overwrite as true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Store([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, [System.Runtime.InteropServices.InAttribute()] bool overwrite = true, [System.Runtime.InteropServices.InAttribute()] int offset = 0);
        
        /// <summary>
        /// The result is a VARIANT (UnmanagedType.Struct) converted to object, so its managed type
        /// depends on copyStyle and on the COM side. copyStyle defaults to
        /// BufferCopyPasteStyle.Bytes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object Copy([System.Runtime.InteropServices.InAttribute()] Dralevia.BufferCopyPasteStyle copyStyle = Dralevia.BufferCopyPasteStyle.Bytes, [System.Runtime.InteropServices.InAttribute()] int offset = 0, [System.Runtime.InteropServices.InAttribute()] int length = 0);
        
        /// <summary>
        /// Source is marshaled as a VARIANT, matching what Copy returns, and the style defaults to
        /// the same Bytes value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Paste([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Source, [System.Runtime.InteropServices.InAttribute()] Dralevia.BufferCopyPasteStyle pasteStyle = Dralevia.BufferCopyPasteStyle.Bytes, [System.Runtime.InteropServices.InAttribute()] int offset = 0);
        
        /// <summary>
        /// Called with no arguments, Fill sends byte 0 as Value and 0 for both index and length.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Fill([System.Runtime.InteropServices.InAttribute()] byte Value = ((byte)(0)), [System.Runtime.InteropServices.InAttribute()] int index = 0, [System.Runtime.InteropServices.InAttribute()] int length = 0);
        
        /// <summary>
        /// Defaults here come from Optional with DefaultParameterValue rather than C# default
        /// values. firstDifferentBufferOffset is ref with In and Out, so the caller's value is sent
        /// and the COM side can write a new one back. The caller must therefore supply a variable
        /// even when the offset is not needed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Compare([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMemory Memory, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(0)] int bufferOffset, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(0)] int memoryOffset, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(0)] int length, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(0)] ref int firstDifferentBufferOffset);
        
        /// <summary>
        /// The IntPtr is passed as a plain address. The runtime does nothing to keep that memory
        /// alive or fixed, and the method returns an IMemory interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        IMemory Attach([System.Runtime.InteropServices.InAttribute()] System.IntPtr pointer, [System.Runtime.InteropServices.InAttribute()] int length);
        
        /// <summary>
        /// Both variant type codes are plain ints, and offset and length are passed as 0 when
        /// omitted.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Pack([System.Runtime.InteropServices.InAttribute()] int currentVarType, [System.Runtime.InteropServices.InAttribute()] int desiredVarType, [System.Runtime.InteropServices.InAttribute()] int offset = 0, [System.Runtime.InteropServices.InAttribute()] int length = 0);
        
        /// <summary>
        /// Takes a single variant type code. swapNonIntelOnly is passed as false and offset and
        /// length as 0 when omitted.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Swap([System.Runtime.InteropServices.InAttribute()] int varType, [System.Runtime.InteropServices.InAttribute()] bool swapNonIntelOnly = false, [System.Runtime.InteropServices.InAttribute()] int offset = 0, [System.Runtime.InteropServices.InAttribute()] int length = 0);
    }
}
