/*
 * Declares the dispatch interface that camera events arrive through, plus one delegate type for
 * each event so .NET code can handle them. The COM source calls Captured with an IPhoto frame and
 * DeviceChanged with a bool, selecting each by DispId. CameraEvents_SinkHelper implements this
 * interface and forwards each call to a delegate of the matching type.
 */
namespace Dralevia
{
    using System;
    using System.Runtime.InteropServices;
    using System.Reflection;
    using System.Collections;
    
    /// <summary>
    /// InterfaceIsIDispatch means calls arrive through IDispatch::Invoke and are matched by DispId,
    /// not by method name or declaration order. Keep 1 and 2 paired with these methods.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("436F6C6C-6162-7261-7279-100000000012")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface CameraEvents
    {
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void Captured([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IPhoto Frame);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void DeviceChanged([System.Runtime.InteropServices.InAttribute()] bool Connected);
    }
    
    /// <summary>
    /// ComVisible(false) and FHidden keep these delegate types out of COM and type-library views.
    /// Their parameters mirror the interface methods, so a sink can pass the arguments on
    /// unchanged.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public delegate void CameraEvents_CapturedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IPhoto Frame);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public delegate void CameraEvents_DeviceChangedEventHandler([System.Runtime.InteropServices.InAttribute()] bool Connected);
}
