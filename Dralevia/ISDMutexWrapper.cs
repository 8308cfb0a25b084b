/*
 * Declares a dual COM interface deriving from ISDMutex that lists its base's two members again,
 * under its own IID.
 */
namespace Dralevia {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// For ComImport interfaces, the runtime lays out vtable slots only from members declared on
    /// the interface itself. That is why the base members are repeated here, in the same order.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("436F6C6C-6162-7261-7279-010000000026")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Reflection.DefaultMemberAttribute("IsAcquired")]
    public interface ISDMutexWrapper : Dralevia.ISDMutex {
        
        /// <summary>
        /// new hides ISDMutex.Acquire while keeping DispId 1, so both interfaces dispatch this call
        /// identically.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        new void Acquire();
        
        /// <summary>
        /// Repeated after Acquire so that it takes the second slot, matching ISDMutex's layout.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        new void Relinquish();
    }
}
