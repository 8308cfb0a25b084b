/*
 * A creatable COM camera wrapper whose three extern methods each forward a dialog request to the
 * COM object. ComSourceInterfaces names CameraEvents as the event source. The class also
 * implements CameraEvents_Event, which CameraEvents_EventProvider implements too, and that
 * provider handles subscriptions through connection points and sink helpers.
 */
namespace Dralevia
{
    using System;
    using System.Runtime.InteropServices;
    using System.Reflection;
    using System.Collections;
    
    /// <summary>
    /// DefaultMember names Frame as the member used when no member name is given, for example by
    /// reflection's InvokeMember with an empty name.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("436F6C6C-6162-7261-7279-200000000012")]
    [System.Reflection.DefaultMemberAttribute("Frame")]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("Dralevia.CameraEvents\0\0")]
    public class CameraClass : ICamera, Camera, CameraEvents_Event
    {
        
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
}
