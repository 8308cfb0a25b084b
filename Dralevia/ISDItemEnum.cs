/*
 * Declares a dual COM collection interface whose single member returns the native enumerator, so
 * managed code can walk the collection with foreach.
 */
namespace Dralevia {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("436F6C6C-6162-7261-7279-099999999909")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface ISDItemEnum : System.Collections.IEnumerable {
        
        /// <summary>
        /// DispId -4 is the standard COM new-enum member. The custom marshaler wraps the native
        /// IEnumVARIANT as a managed IEnumerator. The new modifier makes this member stand in for
        /// the inherited IEnumerable.GetEnumerator.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, " +
            "CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d5" +
            "0a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }
}
