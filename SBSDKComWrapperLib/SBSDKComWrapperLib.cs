/*
 * Declares managed proxies for three COM classes so that .NET code can create them and call into
 * their native implementation. Each class is marked ComImport with a class GUID, so constructing
 * it with new asks COM to create the registered object. Each extern method gets its body from the
 * runtime, which forwards the call to that object and marshals the arguments and results. The
 * classes hold no fields, so every call goes straight to the COM object, and events come through
 * the listed source interfaces. The classes share many member names but number them separately, so
 * SBSDKDetach is DispId 3 in one class and 14 in the others.
 */
namespace SBSDKComWrapperLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The member set is the largest of the three classes. ComSourceInterfaces names two event
    /// interfaces, so handlers can be added through both _Event interfaces the class implements.
    /// ClassInterfaceType.None means no class interface is generated, so callers reach members
    /// through the implemented interfaces.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(_ISBSDKBaseClass2Events), typeof(_ISBSDKBaseClass2HoverEvents)), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("F134CF0C-9C05-4277-B67D-A25E3030271D")]
    public class SBSDKBaseClass2Class : ISBSDKBaseClass2, SBSDKBaseClass2, _ISBSDKBaseClass2Events_Event, _ISBSDKBaseClass2HoverEvents_Event
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void SBSDKAttach([In] int hWnd, [In] bool bSendXMLAnnotations);
        /// <summary>
        /// Takes the same arguments as SBSDKAttach plus a second window handle, hWndProcessData.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern void SBSDKAttachWithMsgWnd([In] int hWnd, [In] bool bSendXMLAnnotations, [In] int hWndProcessData);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void SBSDKDetach([In] int hWnd);
        /// <summary>
        /// Returns the handle as the call's result. SBSDKGetDestinationWnd in the other two classes
        /// returns it through an out parameter instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern int SBSDKGetXYDestinationWnd();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void SBSDKProcessData();
        /// <summary>
        /// Tool queries are keyed by pointer ID. The enum result crosses the boundary as its
        /// underlying integer value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern _SBCSDK_TOOL_TYPE SBSDKGetToolType([In] int iPointerID);
        /// <summary>
        /// The three color components come back through out parameters, not a return value. The
        /// caller supplies variables for red, green and blue, and the call fills all three.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern void SBSDKGetToolColor([In] int iPointerID, out int red, out int green, out int blue);
        /// <summary>
        /// The opacity comes back as a float return value, unlike the color, which uses out
        /// parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern float SBSDKGetToolOpacity([In] int iPointerID);
        /// <summary>
        /// Uses the same out-parameter pattern as SBSDKGetToolColor, but for the fill color.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern void SBSDKGetToolFillColor([In] int iPointerID, out int red, out int green, out int blue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern float SBSDKGetToolFillOpacity([In] int iPointerID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern int SBSDKGetToolWidth([In] int iPointerID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        public virtual extern bool SBSDKIsABoardConnected();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        public virtual extern int SBSDKGetConnectedBoardCount();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        public virtual extern int SBSDKGetBoardCount();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        public virtual extern bool SBSDKIsBoardProjected([In] int iPointerID);
        /// <summary>
        /// DispIds switch from decimal to hex here but stay one sequence: 15 is followed by 0x10,
        /// which is 16.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        public virtual extern int SBSDKGetBoardNumberFromPointerID([In] int iPointerID);
        /// <summary>
        /// The version comes back as four out ints, separate from the bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        public virtual extern bool SBSDKGetSoftwareVersion(out int iMajor, out int iMinor, out int iUpdate, out int iBuild);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)]
        public virtual extern int SBSDKGetCurrentBoard();
        /// <summary>
        /// Takes no argument and returns nothing, so the caller gets no value back from this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)]
        public virtual extern void SBSDKGetCurrentTool();
        /// <summary>
        /// DispId 20 is 0x14, continuing after the 0x13 above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        public virtual extern void SBSDKSetSendMouseEvents([In] int hAttachedWnd, [In] _SBCSDK_MOUSE_EVENT_FLAG iTools, [In] int iPointerID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)]
        public virtual extern void SBSDKSetSendXMLToolChanges([In] bool bSendXMLToolChanges);
        /// <summary>
        /// The runtime converts the returned BSTR into a managed string and frees the native copy,
        /// so the caller has nothing to release.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SBSDKGetXMLToolStr([In] int iPointerID);
        /// <summary>
        /// Board-level calls like this one take a board number. The tool queries take a pointer ID
        /// instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)]
        public virtual extern _SBCSDK_BOARD_STATUS SBSDKGetBoardStatus([In] int iBoardNumber);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x18)]
        public virtual extern bool SBSDKIsConnected();
        /// <summary>
        /// The return type is void, so no mode value is handed back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)]
        public virtual extern void SBSDKGetMultiPointerMode([In] int iBoardNumber);
        /// <summary>
        /// Sets the mode for one board, chosen by board number, with a bool flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a)]
        public virtual extern void SBSDKSetMultiPointerMode([In] int iBoardNumber, [In] bool bOn);
        /// <summary>
        /// The managed string is converted to a BSTR for the duration of the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b)]
        public virtual extern void SBSDKSetToolXMLStr([In, MarshalAs(UnmanagedType.BStr)] string bstrXMLTool);
        /// <summary>
        /// Identifies the window by its title string rather than by a handle, unlike SBSDKAttach.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c)]
        public virtual extern void SBSDKRegisterProjectedWindowByName([In, MarshalAs(UnmanagedType.BStr)] string bstrWindowTitle, [In] bool bSendXMLAnnotations);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1d)]
        public virtual extern _SBCSDK_PEN_TRAY_TOOL SBSDKGetPenTrayToolType([In] int iPointerID);
        /// <summary>
        /// DispId 30 is 0x1e, which fits between 0x1d and 0x1f.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(30)]
        public virtual extern void SBSDKRegisterDataMonitor();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f)]
        public virtual extern _SBCSDK_MOUSE_STATE SBSDKGetMouseState();
        /// <summary>
        /// Takes the same enum type that SBSDKGetMouseState returns, so a value read there can be
        /// passed back here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x20)]
        public virtual extern void SBSDKSetMouseState([In] _SBCSDK_MOUSE_STATE mouseState);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x21)]
        public virtual extern bool SBSDKIsBoardDViT([In] int iBoardNumber);
        /// <summary>
        /// Switches tracker mode with one call and a bool. SBSDKBaseClassExClass uses separate
        /// start and stop calls instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x23)]
        public virtual extern void SBSDKSetDViTTrackerMode([In] int iBoardNumber, [In] bool bOn);
    }

    /// <summary>
    /// Has the smallest member set, 18 methods, and names one event source interface. It uses the
    /// same attribute pattern as the other classes.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(_ISBSDKBaseClassEvents)), Guid("5180E2B4-FAF0-4C88-8615-8B6B75B0E689")]
    public class SBSDKBaseClassClass : ISBSDKBaseClass, SBSDKBaseClass, _ISBSDKBaseClassEvents_Event
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void SBSDKAttach([In] int hWnd, [In] bool bSendXMLAnnotations);
        /// <summary>
        /// Shares the name but not the number with SBSDKBaseClass2Class, where this member is
        /// DispId 6.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern _SBCSDK_TOOL_TYPE SBSDKGetToolType([In] int iPointerID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void SBSDKGetToolColor([In] int iPointerID, out int red, out int green, out int blue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern float SBSDKGetToolOpacity([In] int iPointerID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void SBSDKGetToolFillColor([In] int iPointerID, out int red, out int green, out int blue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern float SBSDKGetToolFillOpacity([In] int iPointerID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern int SBSDKGetToolWidth([In] int iPointerID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern bool SBSDKIsABoardConnected();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern int SBSDKGetConnectedBoardCount();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern int SBSDKGetBoardCount();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern bool SBSDKIsBoardProjected([In] int iPointerID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        public virtual extern int SBSDKGetBoardNumberFromPointerID([In] int iPointerID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        public virtual extern bool SBSDKGetSoftwareVersion(out int iMajor, out int iMinor, out int iUpdate, out int iBuild);
        /// <summary>
        /// This is DispId 14 here but 3 in SBSDKBaseClass2Class, so the numbers cannot be copied
        /// between classes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        public virtual extern void SBSDKDetach([In] int hWnd);
        /// <summary>
        /// The handle comes back through an out parameter, and the method itself returns void.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        public virtual extern void SBSDKGetDestinationWnd(out int hWnd);
        /// <summary>
        /// 0x10 is 16, continuing after DispId 15.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        public virtual extern void SBSDKSetSendMouseEvents([In] int hAttachedWnd, [In] _SBCSDK_MOUSE_EVENT_FLAG iTools, [In] int iPointerID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        public virtual extern int SBSDKGetCurrentBoard();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)]
        public virtual extern void SBSDKGetCurrentTool();
    }

    /// <summary>
    /// DispIds 1 through 0x12 match SBSDKBaseClassClass by name and number. The class adds members
    /// from 0x13 upward and names one event source interface.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("F8827A48-FAD3-42DF-8C5D-1536D212728C"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces(typeof(_ISBSDKBaseClassExEvents))]
    public class SBSDKBaseClassExClass : ISBSDKBaseClassEx, SBSDKBaseClassEx, _ISBSDKBaseClassExEvents_Event
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void SBSDKAttach([In] int hWnd, [In] bool bSendXMLAnnotations);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern _SBCSDK_TOOL_TYPE SBSDKGetToolType([In] int iPointerID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void SBSDKGetToolColor([In] int iPointerID, out int red, out int green, out int blue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern float SBSDKGetToolOpacity([In] int iPointerID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void SBSDKGetToolFillColor([In] int iPointerID, out int red, out int green, out int blue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern float SBSDKGetToolFillOpacity([In] int iPointerID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern int SBSDKGetToolWidth([In] int iPointerID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern bool SBSDKIsABoardConnected();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern int SBSDKGetConnectedBoardCount();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern int SBSDKGetBoardCount();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern bool SBSDKIsBoardProjected([In] int iPointerID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        public virtual extern int SBSDKGetBoardNumberFromPointerID([In] int iPointerID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        public virtual extern bool SBSDKGetSoftwareVersion(out int iMajor, out int iMinor, out int iUpdate, out int iBuild);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        public virtual extern void SBSDKDetach([In] int hWnd);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        public virtual extern void SBSDKGetDestinationWnd(out int hWnd);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        public virtual extern void SBSDKSetSendMouseEvents([In] int hAttachedWnd, [In] _SBCSDK_MOUSE_EVENT_FLAG iTools, [In] int iPointerID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        public virtual extern int SBSDKGetCurrentBoard();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)]
        public virtual extern void SBSDKGetCurrentTool();
        /// <summary>
        /// This is 0x13 (19) here but 30 in SBSDKBaseClass2Class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)]
        public virtual extern void SBSDKRegisterDataMonitor();
        /// <summary>
        /// Tracker mode is switched by a pair of per-board calls, this one and
        /// SBDViTStopTrackerMode, rather than by a bool setter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        public virtual extern void SBDViTStartTrackerMode([In] int iBoardNumber);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)]
        public virtual extern void SBDViTStopTrackerMode([In] int iBoardNumber);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)]
        public virtual extern bool SBSDKIsBoardDViT([In] int iBoardNumber);
        /// <summary>
        /// Uses the same DispId, 0x17, as the same-named member in SBSDKBaseClass2Class.
        /// SBSDKIsConnected also matches at 0x18.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)]
        public virtual extern _SBCSDK_BOARD_STATUS SBSDKGetBoardStatus([In] int iBoardNumber);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x18)]
        public virtual extern bool SBSDKIsConnected();
        /// <summary>
        /// This is 0x19 here but 0x1f in SBSDKBaseClass2Class. In that class, 0x19 belongs to
        /// SBSDKGetMultiPointerMode.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)]
        public virtual extern _SBCSDK_MOUSE_STATE SBSDKGetMouseState();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a)]
        public virtual extern void SBSDKSetMouseState([In] _SBCSDK_MOUSE_STATE iMouseState);
        /// <summary>
        /// This is 0x1b (27) here, versus 0x19 in SBSDKBaseClass2Class, and it also returns void.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b)]
        public virtual extern void SBSDKGetMultiPointerMode([In] int iBoardNumber);
    }
}
