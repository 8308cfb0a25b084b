/*
 * Declares a dual COM interface with two argument-free calls, Acquire and Relinquish, reached by
 * vtable slot or by DispIds 1 and 2.
 */
namespace Dralevia {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("436F6C6C-6162-7261-7279-000000000026")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Reflection.DefaultMemberAttribute("IsAcquired")]
    public interface ISDMutex {
        
        /// <summary>
        /// Takes and returns nothing. A failing HRESULT from the native side surfaces as an
        /// exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void Acquire();
        
        /// <summary>
        /// Has the same shape as Acquire, occupying the next vtable slot and DispId 2.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void Relinquish();
    }
}
