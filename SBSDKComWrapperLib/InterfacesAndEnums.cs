namespace SBSDKComWrapperLib
{
    /// <summary>
    /// Board states reported by the SDK engine per board number. The values travel across COM as
    /// plain integers, so each number must stay exactly as shown. Renumbering a member would
    /// silently misreport the status.
    /// </summary>
    public enum _SBCSDK_BOARD_STATUS
    {
        /// <summary>
        /// Zero is also what default(_SBCSDK_BOARD_STATUS) gives. An uninitialised status field
        /// therefore reads as an unknown connection, not as a failure.
        /// </summary>
        SB_STATUS_UNKNOWNCONNECTION = 0,
        /// <summary>
        /// This is the only member that reports a working board. Code that tests for success should
        /// compare against this value rather than test for non-zero.
        /// </summary>
        SB_STATUS_OKAY = 1,
        SB_STATUS_LNK_FAIL = 2,
        SB_STATUS_LOCATE = 3,
        SB_STATUS_SBI_LS = 4,
        SB_STATUS_BYPASSCLIENT = 5,
        SB_STATUS_SERVER_BUSY = 6,
    }
    /// <summary>
    /// Mouse event selectors passed to SBSDKSetSendMouseEvents. Every non-zero member is a distinct
    /// power of two, so several can be combined with a bitwise OR into one argument. For example,
    /// FINGER1 | PEN1 is 1 + 16 = 17.
    /// </summary>
    public enum _SBCSDK_MOUSE_EVENT_FLAG
    {
        /// <summary>
        /// Zero has no bits set. Passing it selects no tools at all.
        /// </summary>
        SB_MOUSE_EVENT_NONE = 0,
        /// <summary>
        /// FINGER1 to FINGER4 take the lowest four bits (1, 2, 4, 8). A new member must not reuse
        /// any bit already taken here, or combined masks become ambiguous.
        /// </summary>
        FINGER1 = 1,
        FINGER2 = 2,
        FINGER3 = 4,
        FINGER4 = 8,
        /// <summary>
        /// PEN1 is bit 4 (16). It has the same numeric value as _SBCSDK_TOOL_TYPE.PEN1, so a cast
        /// between the two enums keeps the meaning for this member.
        /// </summary>
        PEN1 = 16,
        /// <summary>
        /// INPUT1 to INPUT6 take bits 10 to 15 (1024 to 32768). Bits 5 to 9 (32 to 512) are not
        /// named in this enum.
        /// </summary>
        INPUT1 = 1024,
        INPUT2 = 2048,
        INPUT3 = 4096,
        INPUT4 = 8192,
        INPUT5 = 16384,
        INPUT6 = 32768,
    }
    /// <summary>
    /// Mouse behaviour modes read by SBSDKGetMouseState and written by SBSDKSetMouseState. The
    /// values are sent to the engine as raw integers.
    /// </summary>
    public enum _SBCSDK_MOUSE_STATE
    {
        /// <summary>
        /// Zero is the default value of this enum, so an unset field means the normal state.
        /// </summary>
        SB_MOUSE_STATE_NORMAL = 0,
        SB_MOUSE_STATE_ALWAYS_ON = 1,
    }
    /// <summary>
    /// Tool identifiers returned by SBSDKGetPenTrayToolType. The values run from 0 to 3 in order,
    /// and the engine reports them by number.
    /// </summary>
    public enum _SBCSDK_PEN_TRAY_TOOL
    {
        SB_PEN_TRAY_TOOL_PEN = 0,
        SB_PEN_TRAY_TOOL_MARKER = 1,
        SB_PEN_TRAY_TOOL_OHT = 2,
        SB_PEN_TRAY_TOOL_ERASER = 3,
    }
    //
    // Summary:
    //     Defines the types of tools available.
    public enum _SBCSDK_TOOL_TYPE
    {
        /// <summary>
        /// The tool type values match the bit values of the same names in _SBCSDK_MOUSE_EVENT_FLAG
        /// (FINGER1 = 1, PEN1 = 16, INPUT1 to INPUT6 = 1024 to 32768). This enum has no zero
        /// member, so a zero returned by the engine prints as the bare number 0.
        /// </summary>
        FINGER1 = 1,
        PEN1 = 16,
        INPUT1 = 1024,
        INPUT2 = 2048,
        INPUT3 = 4096,
        INPUT4 = 8192,
        INPUT5 = 16384,
        INPUT6 = 32768,
    }
    //
    // Summary:
    //     Methods and properties supported by the SBD5BaseClass COM class
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("006EC885-2A99-4823-B6D2-9F86D6496C92")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ISBSDKBaseClass
    {
        //
        // Summary:
        //     Attaches an SMART Board interactive product board (or multiple boards) to the
        //     specified window and has the option to automatically display annotations from
        //     other client applications.
        //
        // Parameters:
        //   hWnd:
        //     The handle of the window to which you want to attach an SMART Board interactive
        //     prodcut board.
        //
        //   bSendXMLAnnotations:
        //     Indicates whether the option to automatically receive and display other client
        //     application annotations on this board when the first annotation is drawn now
        //     (TRUE) or later (FALSE).
        [System.Runtime.InteropServices.DispId(1)]
        void SBSDKAttach([System.Runtime.InteropServices.In()] int hWnd, [System.Runtime.InteropServices.In()] bool bSendXMLAnnotations);
        //
        // Summary:
        //     Method getting the type of the tool.
        //
        // Parameters:
        //   iPointerID:
        //     0 for finger or 1 for pen.
        [System.Runtime.InteropServices.DispId(2)]
        _SBCSDK_TOOL_TYPE SBSDKGetToolType([System.Runtime.InteropServices.In()] int iPointerID);
        //
        // Summary:
        //     Method getting the color of current tool.
        //
        // Parameters:
        //   iPointerID:
        //     0 for finger or 1 for pen.
        [System.Runtime.InteropServices.DispId(3)]
        void SBSDKGetToolColor([System.Runtime.InteropServices.In()] int iPointerID, out int red, out int green, out int blue);
        /// <summary>
        /// The dispatch id is the binding for late-bound calls, and this interface is declared dual
        /// and non-extensible. Member order sets the vtable slots, and the DispId values must match
        /// the engine. Reordering or renumbering either one calls the wrong engine method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        float SBSDKGetToolOpacity([System.Runtime.InteropServices.In()] int iPointerID);
        //
        // Summary:
        //     Method getting the fill color of current tool.
        //
        // Parameters:
        //   iPointerID:
        //     0 for finger or 1 for pen.
        [System.Runtime.InteropServices.DispId(5)]
        void SBSDKGetToolFillColor([System.Runtime.InteropServices.In()] int iPointerID, out int red, out int green, out int blue);
        //
        // Summary:
        //     Method getting the opacity value of current tool.
        //
        // Parameters:
        //   iPointerID:
        //     0 for finger or 1 for pen.
        [System.Runtime.InteropServices.DispId(6)]
        float SBSDKGetToolFillOpacity([System.Runtime.InteropServices.In()] int iPointerID);
        //
        // Summary:
        //     Method getting the width value of current tool.
        //
        // Parameters:
        //   iPointerID:
        //     0 for finger or 1 for pen.
        [System.Runtime.InteropServices.DispId(7)]
        int SBSDKGetToolWidth([System.Runtime.InteropServices.In()] int iPointerID);
        //
        // Summary:
        //     Method checking if a Board is connected.
        //
        // Returns:
        //     Return true if a board is connected (can flash), otherwise returns false.
        [System.Runtime.InteropServices.DispId(8)]
        bool SBSDKIsABoardConnected();
        /// <summary>
        /// Returns a count, where zero means no connected board. This count is separate from the
        /// SBSDKGetBoardCount total that follows.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        int SBSDKGetConnectedBoardCount();
        /// <summary>
        /// The remarks on the board-number methods describe the board number as zero-based and
        /// obtained through this count. For example, a count of 2 gives the board numbers 0 and 1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        int SBSDKGetBoardCount();
        //
        // Summary:
        //     Method checking if a tool is in the project area.
        //
        // Parameters:
        //   iPointerID:
        //     0 for finger or 1 for pen.
        //
        // Returns:
        //     Return true if that tool is in the project area, otherwise returns false.
        [System.Runtime.InteropServices.DispId(11)]
        bool SBSDKIsBoardProjected([System.Runtime.InteropServices.In()] int iPointerID);
        /// <summary>
        /// Maps a pointer id (0 for finger or 1 for pen, as used above) to a board number. That
        /// number can then be passed to the board-number methods.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        int SBSDKGetBoardNumberFromPointerID([System.Runtime.InteropServices.In()] int iPointerID);
        //
        // Summary:
        //     Method getting the Software Version.
        //
        // Returns:
        //     Return true is the software major version is greater than 1.0 and the software
        //     has been initialized, otherwise returns false.
        [System.Runtime.InteropServices.DispId(13)]
        bool SBSDKGetSoftwareVersion(out int iMajor, out int iMinor, out int iUpdate, out int iBuild);
        //
        // Summary:
        //     Method detaching an SMART board.
        //
        // Parameters:
        //   hWnd:
        //     The handle of the window from which you want to detach.
        [System.Runtime.InteropServices.DispId(14)]
        void SBSDKDetach([System.Runtime.InteropServices.In()] int hWnd);
        //
        // Summary:
        //     Method getting the destination window handle.
        //
        // Parameters:
        //   hWnd:
        //     Return pass by reference, window handle.
        [System.Runtime.InteropServices.DispId(15)]
        void SBSDKGetDestinationWnd(out int hWnd);
        //
        // Summary:
        //     Method specifying which windows can receive mouse messages.
        //
        // Parameters:
        //   hAttachedWnd:
        //     The handle of the window that can receive mouse messages.
        //
        //   iTools:
        //     The mouse function flag.
        [System.Runtime.InteropServices.DispId(16)]
        void SBSDKSetSendMouseEvents([System.Runtime.InteropServices.In()] int hAttachedWnd, [System.Runtime.InteropServices.In()] _SBCSDK_MOUSE_EVENT_FLAG iTools, [System.Runtime.InteropServices.In()] int iPointerID);
        /// <summary>
        /// Returns the board number the engine treats as current, as an int.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        int SBSDKGetCurrentBoard();
        /// <summary>
        /// Declared void, so no tool value comes back through this call. Use SBSDKGetToolType or
        /// the colour getters to read tool state.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        void SBSDKGetCurrentTool();
    }
    //
    // Summary:
    //     Methods and properties supported by the SBD5BaseClass COM class
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("1A12B0DC-6FD5-4C84-9977-6ABCB416E10A")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ISBSDKBaseClass2
    {
        //
        // Summary:
        //     Attaches an SMART Board interactive product board (or multiple boards) to the
        //     specified window and has the option to automatically display annotations from
        //     other client applications.
        //
        // Parameters:
        //   hWnd:
        //     The handle of the window to which you want to attach an SMART Board interactive
        //     prodcut board.
        //
        //   bSendXMLAnnotations:
        //     Indicates whether the option to automatically receive and display other client
        //     application annotations on this board when the first annotation is drawn now
        //     (TRUE) or later (FALSE).
        [System.Runtime.InteropServices.DispId(1)]
        void SBSDKAttach([System.Runtime.InteropServices.In()] int hWnd, [System.Runtime.InteropServices.In()] bool bSendXMLAnnotations);
        //
        // Summary:
        //     Attaches an SMART Board interactive product board (or multiple boards) to the
        //     specified window, has the option to automatically display annotations from other
        //     client applications, and specifies a window to which to send display-related
        //     data.
        //
        // Parameters:
        //   hWnd:
        //     The handle of the window to which you want to attach an SMART Board interactive
        //     prodcut board.
        //
        //   bSendXMLAnnotations:
        //     Indicates whether the option to automatically receive and display other client
        //     application annotations on this board when the first annotation is drawn now
        //     (TRUE) or later (FALSE).
        //
        //   hWndProcessData:
        //     The handle of the window to which to send display-related data.
        //
        // Remarks:
        //     This method is a more specialized version of SBSDKAttach() method, which attaches
        //     an SMART Board interactive product board (or multiple boards) to the specified
        //     window and has the option to automatically display annotations from other client
        //     applications. Only use this method if you know what you are doing. In almost
        //     all cases, you should use the simpler SBSDKAttach() method.
        [System.Runtime.InteropServices.DispId(2)]
        void SBSDKAttachWithMsgWnd([System.Runtime.InteropServices.In()] int hWnd, [System.Runtime.InteropServices.In()] bool bSendXMLAnnotations, [System.Runtime.InteropServices.In()] int hWndProcessData);
        //
        // Summary:
        //     Method detaching an SMART board.
        //
        // Parameters:
        //   hWnd:
        //     The handle of the window from which you want to detach.
        [System.Runtime.InteropServices.DispId(3)]
        void SBSDKDetach([System.Runtime.InteropServices.In()] int hWnd);
        //
        // Summary:
        //     Method to get xy/d destination window.
        [System.Runtime.InteropServices.DispId(4)]
        int SBSDKGetXYDestinationWnd();
        //
        // Summary:
        //     Allows producers of data (such as COM proxies and C applications) to trigger
        //     immediate processing of the data they have sent to the SMART Board SDK Engine.
        [System.Runtime.InteropServices.DispId(5)]
        void SBSDKProcessData();
        //
        // Summary:
        //     Method getting the type of the tool.
        //
        // Parameters:
        //   iPointerID:
        //     0 for finger or 1 for pen.
        [System.Runtime.InteropServices.DispId(6)]
        _SBCSDK_TOOL_TYPE SBSDKGetToolType([System.Runtime.InteropServices.In()] int iPointerID);
        //
        // Summary:
        //     Method getting the color of current tool.
        //
        // Parameters:
        //   iPointerID:
        //     0 for finger or 1 for pen.
        [System.Runtime.InteropServices.DispId(7)]
        void SBSDKGetToolColor([System.Runtime.InteropServices.In()] int iPointerID, out int red, out int green, out int blue);
        /// <summary>
        /// The same method name has a different dispatch id in each interface. Here opacity is 8,
        /// while ISBSDKBaseClass and ISBSDKBaseClassEx use 4. Ids must never be copied from one
        /// interface to another.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        float SBSDKGetToolOpacity([System.Runtime.InteropServices.In()] int iPointerID);
        //
        // Summary:
        //     Method getting the fill color of current tool.
        //
        // Parameters:
        //   iPointerID:
        //     0 for finger or 1 for pen.
        [System.Runtime.InteropServices.DispId(9)]
        void SBSDKGetToolFillColor([System.Runtime.InteropServices.In()] int iPointerID, out int red, out int green, out int blue);
        //
        // Summary:
        //     Method getting the opacity value of current tool.
        //
        // Parameters:
        //   iPointerID:
        //     0 for finger or 1 for pen.
        [System.Runtime.InteropServices.DispId(10)]
        float SBSDKGetToolFillOpacity([System.Runtime.InteropServices.In()] int iPointerID);
        //
        // Summary:
        //     Method getting the width value of current tool.
        //
        // Parameters:
        //   iPointerID:
        //     0 for finger or 1 for pen.
        [System.Runtime.InteropServices.DispId(11)]
        int SBSDKGetToolWidth([System.Runtime.InteropServices.In()] int iPointerID);
        //
        // Summary:
        //     Method checking if a Board is connected.
        //
        // Returns:
        //     Return true if a board is connected (can flash), otherwise returns false.
        [System.Runtime.InteropServices.DispId(12)]
        bool SBSDKIsABoardConnected();
        /// <summary>
        /// This is DispId 13 here, but 9 in the other two interfaces. It was shifted by the extra
        /// attach, detach and process members placed earlier in this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        int SBSDKGetConnectedBoardCount();
        /// <summary>
        /// The count that the remarks on SBSDKSetMultiPointerMode and SBSDKSetDViTTrackerMode refer
        /// to when they describe zero-based board numbers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        int SBSDKGetBoardCount();
        //
        // Summary:
        //     Method checking if a tool is in the project area.
        //
        // Parameters:
        //   iPointerID:
        //     0 for finger or 1 for pen.
        //
        // Returns:
        //     Return true if that tool is in the project area, otherwise returns false.
        [System.Runtime.InteropServices.DispId(15)]
        bool SBSDKIsBoardProjected([System.Runtime.InteropServices.In()] int iPointerID);
        /// <summary>
        /// Pointer ids follow the same convention as the tool getters: 0 for finger or 1 for pen.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        int SBSDKGetBoardNumberFromPointerID([System.Runtime.InteropServices.In()] int iPointerID);
        //
        // Summary:
        //     Method getting the Software Version.
        //
        // Returns:
        //     Return true is the software major version is greater than 1.0 and the software
        //     has been initialized, otherwise returns false.
        [System.Runtime.InteropServices.DispId(17)]
        bool SBSDKGetSoftwareVersion(out int iMajor, out int iMinor, out int iUpdate, out int iBuild);
        /// <summary>
        /// This is DispId 18 in this interface and 17 in the others.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        int SBSDKGetCurrentBoard();
        /// <summary>
        /// Declared void, so nothing is returned. It is bound at DispId 19 in this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        void SBSDKGetCurrentTool();
        //
        // Summary:
        //     Method specifying which windows can receive mouse messages.
        //
        // Parameters:
        //   hAttachedWnd:
        //     The handle of the window that can receive mouse messages.
        //
        //   iTools:
        //     The mouse function flag.
        [System.Runtime.InteropServices.DispId(20)]
        void SBSDKSetSendMouseEvents([System.Runtime.InteropServices.In()] int hAttachedWnd, [System.Runtime.InteropServices.In()] _SBCSDK_MOUSE_EVENT_FLAG iTools, [System.Runtime.InteropServices.In()] int iPointerID);
        //
        // Summary:
        //     Sends the current tool as an XML tool.
        //
        // Parameters:
        //   bSendXMLToolChanges:
        //     true if the current tool should be sent as an XML tool.
        [System.Runtime.InteropServices.DispId(21)]
        void SBSDKSetSendXMLToolChanges([System.Runtime.InteropServices.In()] bool bSendXMLToolChanges);
        //
        // Summary:
        //     Method getting the current tool's xml.
        //
        // Parameters:
        //   iPointerID:
        //     0 for finger or 1 for pen.
        [System.Runtime.InteropServices.DispId(22)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string SBSDKGetXMLToolStr([System.Runtime.InteropServices.In()] int iPointerID);
        /// <summary>
        /// Returns one of the _SBCSDK_BOARD_STATUS values for the given board number. The enum has
        /// to cover every value the engine can return, or the result prints as a bare number.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        _SBCSDK_BOARD_STATUS SBSDKGetBoardStatus([System.Runtime.InteropServices.In()] int iBoardNumber);
        //
        // Summary:
        //     Checks if the SMART board is connected.
        //
        // Returns:
        //     true if the board is connected, false if not.
        [System.Runtime.InteropServices.DispId(24)]
        bool SBSDKIsConnected();
        /// <summary>
        /// Declared void, so the mode is not returned through this call. SBSDKSetMultiPointerMode
        /// at DispId 26 is the call that changes it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        void SBSDKGetMultiPointerMode([System.Runtime.InteropServices.In()] int iBoardNumber);
        //
        // Summary:
        //     Method getting a touch board into or out of multi-pointer mode.
        //
        // Parameters:
        //   iBoardNumber:
        //     Board number. This value must be greater than 0 and less than 12.
        //
        //   bOn:
        //     true to put the touch board into multi-pointer mode, false if not
        //
        // Remarks:
        //     Use the SBSDKGetBoardCount() method to get a zero-based board number that you
        //     can use as an input for the iBoardNumber parameter.
        [System.Runtime.InteropServices.DispId(26)]
        void SBSDKSetMultiPointerMode([System.Runtime.InteropServices.In()] int iBoardNumber, [System.Runtime.InteropServices.In()] bool bOn);
        //
        // Summary:
        //     Method setting the tool from an xml string.
        [System.Runtime.InteropServices.DispId(27)]
        void SBSDKSetToolXMLStr([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrXMLTool);
        /// <summary>
        /// Registers a window by its title string rather than by handle. The string is marshalled
        /// as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        void SBSDKRegisterProjectedWindowByName([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrWindowTitle, [System.Runtime.InteropServices.In()] bool bSendXMLAnnotations);
        /// <summary>
        /// Returns the pen tray tool as _SBCSDK_PEN_TRAY_TOOL (pen, marker, OHT, eraser), not as
        /// _SBCSDK_TOOL_TYPE.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        _SBCSDK_PEN_TRAY_TOOL SBSDKGetPenTrayToolType([System.Runtime.InteropServices.In()] int iPointerID);
        /// <summary>
        /// Takes no arguments and returns nothing. It is bound at DispId 30 here and at DispId 19
        /// in ISBSDKBaseClassEx.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        void SBSDKRegisterDataMonitor();
        /// <summary>
        /// This is DispId 31 here and 25 in ISBSDKBaseClassEx. Each interface binds by its own ids.
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)]
        _SBCSDK_MOUSE_STATE SBSDKGetMouseState();
        /// <summary>
        /// Pass a _SBCSDK_MOUSE_STATE value. ALWAYS_ON is 1 and NORMAL is 0. This is DispId 32 here
        /// and 26 in ISBSDKBaseClassEx.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        void SBSDKSetMouseState([System.Runtime.InteropServices.In()] _SBCSDK_MOUSE_STATE mouseState);
        //
        // Summary:
        //     Method checking if the board is a DViT board.
        //
        // Parameters:
        //   iBoardNumber:
        //     Board number. This value must be greater than 0 and less than 12.
        //
        // Returns:
        //     If the board is a DViT board or not. true if the board is a DViT board, false
        //     if not
        //
        // Remarks:
        //     Use the SBSDKGetBoardCount() method to get a zero-based board number that you
        //     can use as an input for the iBoardNumber parameter.
        [System.Runtime.InteropServices.DispId(33)]
        bool SBSDKIsBoardDViT([System.Runtime.InteropServices.In()] int iBoardNumber);
        //
        // Summary:
        //     Method setting the dViT tracker mode.
        //
        // Parameters:
        //   iBoardNumber:
        //     Board Number.  This value must be greater than 0 and less than 12.
        //
        //   bOn:
        //     True to turn on dViT tracker mode, false if not
        //
        // Remarks:
        //     Use the SBSDKGetBoardCount() method to get a zero-based board number that you
        //     can use as an input for the iBoardNumber parameter.
        [System.Runtime.InteropServices.DispId(35)]
        void SBSDKSetDViTTrackerMode([System.Runtime.InteropServices.In()] int iBoardNumber, [System.Runtime.InteropServices.In()] bool bOn);
    }
    //
    // Summary:
    //     Methods and properties supported by the SBD5BaseClassEx COM class
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("54EE21D3-6D4B-473B-BB82-0034DF1D2F1D")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ISBSDKBaseClassEx
    {
        //
        // Summary:
        //     Attaches an SMART Board interactive product board (or multiple boards) to the
        //     specified window and has the option to automatically display annotations from
        //     other client applications.
        //
        // Parameters:
        //   hWnd:
        //     The handle of the window to which you want to attach an SMART Board interactive
        //     prodcut board.
        //
        //   bSendXMLAnnotations:
        //     Indicates whether the option to automatically receive and display other client
        //     application annotations on this board when the first annotation is drawn now
        //     (TRUE) or later (FALSE).
        [System.Runtime.InteropServices.DispId(1)]
        void SBSDKAttach([System.Runtime.InteropServices.In()] int hWnd, [System.Runtime.InteropServices.In()] bool bSendXMLAnnotations);
        //
        // Summary:
        //     Method getting the type of the tool.
        //
        // Parameters:
        //   iPointerID:
        //     0 for finger or 1 for pen.
        [System.Runtime.InteropServices.DispId(2)]
        _SBCSDK_TOOL_TYPE SBSDKGetToolType([System.Runtime.InteropServices.In()] int iPointerID);
        //
        // Summary:
        //     Method getting the color of current tool.
        //
        // Parameters:
        //   iPointerID:
        //     0 for finger or 1 for pen.
        [System.Runtime.InteropServices.DispId(3)]
        void SBSDKGetToolColor([System.Runtime.InteropServices.In()] int iPointerID, out int red, out int green, out int blue);
        /// <summary>
        /// In this interface, DispIds 1 to 18 follow the same order as ISBSDKBaseClass. From 19
        /// onward the numbering differs from ISBSDKBaseClass2, so each interface has to be edited
        /// against its own engine ids.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        float SBSDKGetToolOpacity([System.Runtime.InteropServices.In()] int iPointerID);
        //
        // Summary:
        //     Method getting the fill color of current tool.
        //
        // Parameters:
        //   iPointerID:
        //     0 for finger or 1 for pen.
        [System.Runtime.InteropServices.DispId(5)]
        void SBSDKGetToolFillColor([System.Runtime.InteropServices.In()] int iPointerID, out int red, out int green, out int blue);
        //
        // Summary:
        //     Method getting the opacity value of current tool.
        //
        // Parameters:
        //   iPointerID:
        //     0 for finger or 1 for pen.
        [System.Runtime.InteropServices.DispId(6)]
        float SBSDKGetToolFillOpacity([System.Runtime.InteropServices.In()] int iPointerID);
        //
        // Summary:
        //     Method getting the width value of current tool.
        //
        // Parameters:
        //   iPointerID:
        //     0 for finger or 1 for pen.
        [System.Runtime.InteropServices.DispId(7)]
        int SBSDKGetToolWidth([System.Runtime.InteropServices.In()] int iPointerID);
        //
        // Summary:
        //     Method checking if a Board is connected.
        //
        // Returns:
        //     Return true if a board is connected (can flash), otherwise returns false.
        [System.Runtime.InteropServices.DispId(8)]
        bool SBSDKIsABoardConnected();
        /// <summary>
        /// Returns a count. Zero means no connected board.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        int SBSDKGetConnectedBoardCount();
        /// <summary>
        /// The total board count that the board-number remarks below refer to. The resulting board
        /// numbers are zero-based.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        int SBSDKGetBoardCount();
        //
        // Summary:
        //     Method checking if a tool is in the project area.
        //
        // Parameters:
        //   iPointerID:
        //     0 for finger or 1 for pen.
        //
        // Returns:
        //     Return true if that tool is in the project area, otherwise returns false.
        [System.Runtime.InteropServices.DispId(11)]
        bool SBSDKIsBoardProjected([System.Runtime.InteropServices.In()] int iPointerID);
        /// <summary>
        /// Maps a pointer id (0 for finger or 1 for pen) to a board number.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        int SBSDKGetBoardNumberFromPointerID([System.Runtime.InteropServices.In()] int iPointerID);
        //
        // Summary:
        //     Method getting the Software Version.
        //
        // Returns:
        //     Return true is the software major version is greater than 1.0 and the software
        //     has been initialized, otherwise returns false.
        [System.Runtime.InteropServices.DispId(13)]
        bool SBSDKGetSoftwareVersion(out int iMajor, out int iMinor, out int iUpdate, out int iBuild);
        //
        // Summary:
        //     Method detaching an SMART board.
        //
        // Parameters:
        //   hWnd:
        //     The handle of the window from which you want to detach.
        [System.Runtime.InteropServices.DispId(14)]
        void SBSDKDetach([System.Runtime.InteropServices.In()] int hWnd);
        //
        // Summary:
        //     Method getting the destination window handle.
        //
        // Parameters:
        //   hWnd:
        //     Return pass by reference, window handle.
        [System.Runtime.InteropServices.DispId(15)]
        void SBSDKGetDestinationWnd(out int hWnd);
        //
        // Summary:
        //     Method specifying which windows can receive mouse messages.
        //
        // Parameters:
        //   hAttachedWnd:
        //     The handle of the window that can receive mouse messages.
        //
        //   iTools:
        //     The mouse function flag.
        [System.Runtime.InteropServices.DispId(16)]
        void SBSDKSetSendMouseEvents([System.Runtime.InteropServices.In()] int hAttachedWnd, [System.Runtime.InteropServices.In()] _SBCSDK_MOUSE_EVENT_FLAG iTools, [System.Runtime.InteropServices.In()] int iPointerID);
        /// <summary>
        /// The current board number. This is DispId 17 here as in ISBSDKBaseClass, but 18 in
        /// ISBSDKBaseClass2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        int SBSDKGetCurrentBoard();
        /// <summary>
        /// Declared void, so no tool value is returned.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        void SBSDKGetCurrentTool();
        /// <summary>
        /// Takes no arguments. This is DispId 19 here and 30 in ISBSDKBaseClass2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        void SBSDKRegisterDataMonitor();
        //
        // Summary:
        //     Method putting an SMART DViT iQ interactive whiteboard into tracker mode.
        //
        // Parameters:
        //   iBoardNumber:
        //     Board number. This value must be greater than 0 and less than 12.
        //
        // Remarks:
        //     Use the SBSDKGetBoardCount() method to get a zero-based board number that you
        //     can use as an input for the iBoardNumber parameter.
        [System.Runtime.InteropServices.DispId(20)]
        void SBDViTStartTrackerMode([System.Runtime.InteropServices.In()] int iBoardNumber);
        //
        // Summary:
        //     Method taking an SMART DViT iQ interactive whiteboard out of tracker mode.
        //
        // Parameters:
        //   iBoardNumber:
        //     Board number. This value must be greater than 0 and less than 12.
        //
        // Remarks:
        //     Use the SBSDKGetBoardCount() method to get a zero-based board number that you
        //     can use as an input for the iBoardNumber parameter.
        [System.Runtime.InteropServices.DispId(21)]
        void SBDViTStopTrackerMode([System.Runtime.InteropServices.In()] int iBoardNumber);
        //
        // Summary:
        //     Method determines if a specified SMART Board interactive whiteboard is an SMART
        //     DViT iQ interactive whiteboard.
        //
        // Parameters:
        //   iBoardNumber:
        //     Board number. This value is greater than 0 and less than 12.
        //
        // Returns:
        //     true if the specified SMART Board interactive whiteboard is an SMART DViT iQ
        //     interactive whiteboard, false if not
        //
        // Remarks:
        //     Use the SBSDKGetBoardCount() method to get a zero-based board number that you
        //     can use as an input for the iBoardNumber parameter.
        [System.Runtime.InteropServices.DispId(22)]
        bool SBSDKIsBoardDViT([System.Runtime.InteropServices.In()] int iBoardNumber);
        /// <summary>
        /// Returns a _SBCSDK_BOARD_STATUS value. It is DispId 23 in both this interface and
        /// ISBSDKBaseClass2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        _SBCSDK_BOARD_STATUS SBSDKGetBoardStatus([System.Runtime.InteropServices.In()] int iBoardNumber);
        //
        // Summary:
        //     Checks if the SMART board is connected.
        //
        // Returns:
        //     true if the board is connected, false if not.
        [System.Runtime.InteropServices.DispId(24)]
        bool SBSDKIsConnected();
        /// <summary>
        /// This is DispId 25 here but 31 in ISBSDKBaseClass2. Calls must go through the interface
        /// whose ids match the object in use.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        _SBCSDK_MOUSE_STATE SBSDKGetMouseState();
        /// <summary>
        /// Takes a _SBCSDK_MOUSE_STATE value (0 for normal, 1 for always on). This is DispId 26
        /// here and 32 in ISBSDKBaseClass2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        void SBSDKSetMouseState([System.Runtime.InteropServices.In()] _SBCSDK_MOUSE_STATE iMouseState);
        /// <summary>
        /// Declared void, so the mode is not returned. This is DispId 27 here and 25 in
        /// ISBSDKBaseClass2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        void SBSDKGetMultiPointerMode([System.Runtime.InteropServices.In()] int iBoardNumber);
    }
}
