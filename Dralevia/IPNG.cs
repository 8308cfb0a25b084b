/*
 * Declares a dual COM interface with two methods: Compress turns an IPhoto into a Buffer, and
 * Decompress turns an IMemory back into an IPhoto. Warning CS1591 is turned off around the
 * declaration so that its public members raise no XML-documentation warning.
 */
#pragma warning disable CS1591

namespace Dralevia
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Decompress accepts any IMemory, not only a Buffer, so its input is wider than what Compress
    /// returns.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("436F6C6C-6162-7261-7279-000000000014")]
    public interface IPNG
    {
        
        /// <summary>
        /// Dispatch DISPID: 1
        /// </summary>
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Dralevia.Buffer Compress([In] [MarshalAs(UnmanagedType.Interface)] Dralevia.IPhoto UncompressedPhoto);
        
        /// <summary>
        /// Dispatch DISPID: 2
        /// </summary>
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Dralevia.IPhoto Decompress([In] [MarshalAs(UnmanagedType.Interface)] Dralevia.IMemory CompressedData);
    }
}

#pragma warning restore CS1591
