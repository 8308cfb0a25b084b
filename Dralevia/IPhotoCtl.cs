/*
 * Declares a dual, non-extensible COM interface with one method, Refresh, at DispId 1. Warning
 * CS1591 is turned off around it.
 */
#pragma warning disable CS1591

namespace Dralevia
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// The Guid identifies this interface to COM.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("436F6C6C-6162-7261-7279-400000000011")]
    [DefaultMember("Frame")]
    public interface IPhotoCtl
    {
        
        /// <summary>
        /// Dispatch DISPID: 1
        /// </summary>
        [DispId(1)]
        void Refresh();
    }
}

#pragma warning restore CS1591
