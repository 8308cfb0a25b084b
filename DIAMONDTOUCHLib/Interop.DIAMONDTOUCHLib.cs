/*
 * Declares the managed side of a COM touch-sensing control, with three parts. The first is a
 * dispatch interface whose properties and methods start, stop and query the device. The second is
 * a creatable class that repeats those methods under the same DispIds. The third is an outgoing
 * event interface with two fifteen-argument callbacks, Touch and TouchA. When the control fires
 * one of them, the sink class receives the call and passes the arguments unchanged to the delegate
 * stored in its matching public field, or drops the call if that field is null. Code outside the
 * sink fills those fields and the cookie, so they are state shared with whatever connects the
 * sink.
 */
namespace DIAMONDTOUCHLib {
    /// <summary>
    /// Receives the control's outgoing Touch and TouchA calls and hands them to whichever managed
    /// delegate is stored for that event. ClassInterfaceType.None keeps COM from seeing any members
    /// beyond the _DDiamondTouchEvents interface it implements.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DDiamondTouchEvents_SinkHelper : DIAMONDTOUCHLib._DDiamondTouchEvents {
        
        /// <summary>
        /// Null means no TouchA handler is attached; the TouchA callback then returns without doing
        /// anything.
        /// </summary>
        public _DDiamondTouchEvents_TouchAEventHandler m_TouchADelegate;
        
        /// <summary>
        /// Null means no Touch handler is attached; the Touch callback then returns without doing
        /// anything.
        /// </summary>
        public _DDiamondTouchEvents_TouchEventHandler m_TouchDelegate;
        
        /// <summary>
        /// Connection cookie for this sink's advise on the control. It stays 0 until a connection
        /// is made, and the same value is what the later unadvise needs, so it must not be
        /// overwritten while the sink is connected.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Callback for DispId 2. The parameter order must match _DDiamondTouchEvents.TouchA
        /// exactly, because the arguments arrive by position and a swap among the eleven ints would
        /// not be caught at compile time.
        /// </summary>
        public void TouchA(int receiverId, int eventType, int x, int y, int left, int right, int top, int bottom, int xSegmentCount, int ySegmentCount, int timestamp, string xSignalString, string ySignalString, string xSegmentString, string ySegmentString) {
            // The field is read twice, once in the test and once in the call, so clearing it from
            // another thread between the two reads could still fault; copy it to a local if
            // handlers can be removed during event delivery.
            if ((this.m_TouchADelegate != null)) {
                // Arguments are passed in exactly the order they arrived. If the stored delegate
                // combines several handlers, they run one after another. An exception from one
                // handler skips the rest and leaves this callback, reaching the control that fired
                // the event.
                this.m_TouchADelegate(receiverId, eventType, x, y, left, right, top, bottom, xSegmentCount, ySegmentCount, timestamp, xSignalString, ySignalString, xSegmentString, ySegmentString);
            }
        }
        
        /// <summary>
        /// Callback for DispId 1. It takes the same fifteen arguments as TouchA and forwards them
        /// unchanged to the Touch delegate.
        /// </summary>
        public void Touch(int receiverId, int eventType, int x, int y, int left, int right, int top, int bottom, int xSegmentCount, int ySegmentCount, int timestamp, string xSignalString, string ySignalString, string xSegmentString, string ySegmentString) {
            // This test and call mirror TouchA but read a different field. A handler stored only
            // for TouchA never sees Touch events, and the reverse also holds.
            if ((this.m_TouchDelegate != null)) {
                // The values are not checked or converted here. The handler gets receiverId, the
                // coordinates, the counts, the timestamp and the four strings exactly as the
                // control sent them.
                this.m_TouchDelegate(receiverId, eventType, x, y, left, right, top, bottom, xSegmentCount, ySegmentCount, timestamp, xSignalString, ySignalString, xSegmentString, ySegmentString);
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can create a sink. It starts with no handlers
        /// and no connection.
        /// </summary>
        internal _DDiamondTouchEvents_SinkHelper() {
            // C# already sets int fields to 0, so this line only spells out the starting state. A
            // connected sink is the one whose cookie has been replaced with a nonzero value.
            this.m_dwCookie = 0;
            // With this field null, a TouchA callback that arrives before any handler is stored
            // returns quietly instead of throwing.
            this.m_TouchADelegate = null;
            // The same applies to Touch: leaving it null makes an early Touch callback a no-op.
            this.m_TouchDelegate = null;
        }
    }
    
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("FEF03185-7435-4BA1-9E44-6C09F2C21809")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | global::System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("DIAMONDTOUCHLib._DDiamondTouchEvents\0\0")]
    public partial class DiamondTouchClass : DIAMONDTOUCHLib._DDiamondTouch, DiamondTouch, _DDiamondTouchEvents_Event {
        
        /// <summary>
        /// Every member here is an InternalCall stub. The runtime routes each call to the COM
        /// object through the DispId, so renaming a method is harmless, but changing a DispId
        /// breaks the call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void Stop();
        
        /// <summary>
        /// Takes a board index. getBoardCount gives how many boards exist and
        /// getBoardDescription(index) names each one, so the same index range applies to all three.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern int Start(int BoardIndex);
        
        /// <summary>
        /// Takes no receiver and no index, so it returns one count for the whole control. It is the
        /// Y-axis partner of getXAntennaCount at DispId 7. Combined with getAntennaPitchUm, 30
        /// antennas at a pitch of 5000 would span 150000 um.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern int getYAntennaCount();
        
        /// <summary>
        /// Like the Y count, it needs its own dispatch call, so a caller that wants both axis
        /// counts makes two calls. Note that DispId 7 comes after DispId 6 for Y.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern int getXAntennaCount();
        
        /// <summary>
        /// The Um suffix marks the antenna pitch as being given in micrometres. For example, a
        /// pitch of 5000 times 40 antennas spans 200000 um, which is 200 mm.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern int getAntennaPitchUm();
        
        /// <summary>
        /// A per-axis int with no receiver argument, so one value covers every receiver id. As with
        /// the other getters, a failed call turns into an exception rather than a special return
        /// value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern int getXThreshold();
        
        /// <summary>
        /// The Y partner of getXThreshold. Its DispId 10 follows X at 9, which is the reverse of
        /// the antenna counts, where Y comes first.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern int getYThreshold();
        
        /// <summary>
        /// Signal reading for one receiver at one antenna index. The A-suffixed getters take a
        /// ReceiverId, and getReceiverIdCount gives how many receivers there are.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern int getYSignalA(int ReceiverId, int index);
        
        /// <summary>
        /// Same (ReceiverId, index) shape as getYSignalA, but at DispId 12, so Y comes before X in
        /// this pair. Always edit the DispId and the name together and never go by position alone.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern int getXSignalA(int ReceiverId, int index);
        
        /// <summary>
        /// This getter has no A suffix yet still takes a ReceiverId and an index. DispIds 13 to 18
        /// form one block. The A-suffixed segment getters, at DispIds 22 to 27, take the same
        /// parameters, so only the DispId tells the two families apart.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern int getYSegmentStart(int ReceiverId, int index);
        
        /// <summary>
        /// Pair it with getYSegmentStart using the same ReceiverId and index, so that both values
        /// come from the same entry.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual extern int getYSegmentStop(int ReceiverId, int index);
        
        /// <summary>
        /// The third of the Y triple in this block, in the order Start, Stop, Max. The A block
        /// orders its members Max, Start, Stop instead, so DispIds do not line up between the two
        /// families by offset.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern int getYSegmentMax(int ReceiverId, int index);
        
        /// <summary>
        /// The X block follows the Y block here, at DispIds 16 to 18. In the A block X comes first,
        /// at 22 to 24, and Y follows at 25 to 27.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern int getXSegmentStart(int ReceiverId, int index);
        
        /// <summary>
        /// Takes the same arguments as getXSegmentStart at DispId 16 and returns the Stop value for
        /// that entry.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual extern int getXSegmentStop(int ReceiverId, int index);
        
        /// <summary>
        /// Completes the non-A X triple. Its A-suffixed counterpart is getXSegmentMaxA at DispId
        /// 22, not at a fixed distance from 18.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual extern int getXSegmentMax(int ReceiverId, int index);
        
        /// <summary>
        /// Returned as a BSTR. The interop layer copies it into a managed string and frees the
        /// native one.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(19)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string getXSignalStringA(int ReceiverId);
        
        /// <summary>
        /// Takes a receiver id but no index, so it returns one string for the whole Y axis of that
        /// receiver. Touch and TouchA also deliver a YSignalString argument, but as LPWStr rather
        /// than BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(20)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string getYSignalStringA(int ReceiverId);
        
        /// <summary>
        /// The count of receiver ids that the ReceiverId parameters on the other getters refer to.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern int getReceiverIdCount();
        
        /// <summary>
        /// The first of the A block at DispId 22. Its Max comes before Start and Stop, unlike the
        /// non-A block, where Max is last.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual extern int getXSegmentMaxA(int ReceiverId, int index);
        
        /// <summary>
        /// A-suffixed X Start at DispId 23. Its parameter list matches getXSegmentStart at 16.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(23)]
        public virtual extern int getXSegmentStartA(int ReceiverId, int index);
        
        /// <summary>
        /// A-suffixed X Stop at DispId 24, which closes the X half of the A block.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(24)]
        public virtual extern int getXSegmentStopA(int ReceiverId, int index);
        
        /// <summary>
        /// The Y half of the A block starts here at DispId 25, again with Max first.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(25)]
        public virtual extern int getYSegmentMaxA(int ReceiverId, int index);
        
        /// <summary>
        /// A-suffixed Y Start at DispId 26. It matches getYSegmentStart at 13 in its parameters
        /// only.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(26)]
        public virtual extern int getYSegmentStartA(int ReceiverId, int index);
        
        /// <summary>
        /// DispId 27 is the highest positive id in the class apart from the board methods that
        /// follow.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(27)]
        public virtual extern int getYSegmentStopA(int ReceiverId, int index);
        
        /// <summary>
        /// The number of boards available to Start and getBoardDescription.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(28)]
        public virtual extern int getBoardCount();
        
        /// <summary>
        /// BoardIndex here means the same thing as in Start, so a description fetched for index i
        /// names the board that Start(i) would use. The string comes back as a BSTR, like the
        /// signal strings.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(29)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string getBoardDescription(int BoardIndex);
        
        /// <summary>
        /// DispId -552 is the standard DISPID_ABOUTBOX from OLE Automation, so containers can find
        /// and call this member without knowing the control's own ids.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-552)]
        public virtual extern void AboutBox();
    }
    
    /// <summary>
    /// Dispatch-only COM interface, so every call goes through IDispatch by the
    /// DispId on each member; the DispIds, not the method order, are what must match the control,
    /// and the same numbers are repeated on DiamondTouchClass.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.GuidAttribute("5C8D58A8-AFBA-4A1D-976E-6E4FB03717F7")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _DDiamondTouch {
        /// <summary>
        /// The properties take DispIds 1 to 3, and the methods begin at 4. The getter and setter
        /// share one DispId, and IDispatch tells them apart by the property-get or property-put
        /// invoke flag. Over dispatch a bool crosses as a VARIANT boolean.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        bool EventSignalEnable { get; set; }
        
        /// <summary>
        /// A separate flag from EventSignalEnable with its own DispId 2. It does not clash with the
        /// DispId 2 of TouchA, because that belongs to the event interface.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        bool EventSegmentEnable { get; set; }
        
        /// <summary>
        /// The last property, at DispId 3. Reading it and writing it are each a separate dispatch
        /// call to the control.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        bool ScreenCoordinatesEnable { get; set; }
        
        /// <summary>
        /// DispId 4, with no arguments and no result. Because the interface does not use
        /// PreserveSig, a failure reported by the control is thrown as an exception instead of
        /// being returned.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        void Stop();
        
        /// <summary>
        /// The int result is the control's own return value and is separate from the call's
        /// HRESULT, which the runtime already turns into an exception when the call fails.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        int Start(int BoardIndex);
        
        /// <summary>
        /// Same DispId 6 as on DiamondTouchClass. A call through this interface and a call through
        /// the class reach the same member of the control.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        int getYAntennaCount();
        
        /// <summary>
        /// DispId 7 here must stay equal to the one on the class's getXAntennaCount, or the two
        /// routes would call different members.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        int getXAntennaCount();
        
        /// <summary>
        /// Pitch, not count. Multiply it by the antenna counts from DispIds 6 and 7 to get an axis
        /// length in the same unit.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        int getAntennaPitchUm();
        
        /// <summary>
        /// The per-axis X value with no arguments. The interface declares it exactly as the class
        /// does.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        int getXThreshold();
        
        /// <summary>
        /// Y threshold at DispId 10, again with no receiver parameter.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        int getYThreshold();
        
        /// <summary>
        /// The A-suffixed signal getters occupy DispIds 11 and 12, before the non-A segment block.
        /// The suffix therefore does not group members by id range.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        int getYSignalA(int ReceiverId, int index);
        
        /// <summary>
        /// X signal for one receiver at one index, at DispId 12, which follows Y.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        int getXSignalA(int ReceiverId, int index);
        
        /// <summary>
        /// Non-A Y segment start. It keeps the same (ReceiverId, index) parameters as its A twin at
        /// DispId 26.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        int getYSegmentStart(int ReceiverId, int index);
        
        /// <summary>
        /// Stop for the same ReceiverId and index as the Start call before it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        int getYSegmentStop(int ReceiverId, int index);
        
        /// <summary>
        /// Max closes the Y triple at DispId 15.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        int getYSegmentMax(int ReceiverId, int index);
        
        /// <summary>
        /// The X triple starts at 16, which mirrors the class declarations one for one.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(16)]
        int getXSegmentStart(int ReceiverId, int index);
        
        /// <summary>
        /// X Stop at 17. Changing it in only one of the two places would split the interface from
        /// the class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        int getXSegmentStop(int ReceiverId, int index);
        
        /// <summary>
        /// X Max at 18, the last of the non-A segment block.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(18)]
        int getXSegmentMax(int ReceiverId, int index);
        
        /// <summary>
        /// The signal string is returned as a BSTR, just like on DiamondTouchClass; the marshalling
        /// on the two declarations has to agree.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(19)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getXSignalStringA(int ReceiverId);
        
        /// <summary>
        /// Y signal string at DispId 20, marshalled as a BSTR in the same way as the X version
        /// above it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(20)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getYSignalStringA(int ReceiverId);
        
        /// <summary>
        /// The receiver count at DispId 21 sits between the signal strings and the A segment block.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(21)]
        int getReceiverIdCount();
        
        /// <summary>
        /// DispId 22 again puts Max first in the A block.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(22)]
        int getXSegmentMaxA(int ReceiverId, int index);
        
        /// <summary>
        /// A-suffixed X Start at 23, which matches the class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(23)]
        int getXSegmentStartA(int ReceiverId, int index);
        
        /// <summary>
        /// A-suffixed X Stop at 24.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(24)]
        int getXSegmentStopA(int ReceiverId, int index);
        
        /// <summary>
        /// The Y part of the A block starts at 25 with Max.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(25)]
        int getYSegmentMaxA(int ReceiverId, int index);
        
        /// <summary>
        /// A-suffixed Y Start at 26.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(26)]
        int getYSegmentStartA(int ReceiverId, int index);
        
        /// <summary>
        /// A-suffixed Y Stop at 27.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(27)]
        int getYSegmentStopA(int ReceiverId, int index);
        
        /// <summary>
        /// The board count at 28 is the only getter here that bounds BoardIndex.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(28)]
        int getBoardCount();
        
        /// <summary>
        /// Board description at 29, returned as a BSTR, with the same index range as getBoardCount.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(29)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getBoardDescription(int BoardIndex);
        
        /// <summary>
        /// The only negative DispId in the file. It is the same value as on the class, so either
        /// route reaches the control's about box.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-552)]
        void AboutBox();
    }
    
    /// <summary>
    /// Outgoing (source) dispinterface that the control fires. Only the DispIds 1 and 2 and the
    /// argument order tie a fired event to a method here.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.GuidAttribute("253C9BBF-1777-4781-ADE8-270CD9BDC258")]
    public interface _DDiamondTouchEvents {
        
        /// <summary>
        /// The four strings are marshalled as LPWStr, so the managed handler gets its own copies of
        /// the text. Any pointer the control passed in is not kept once the call returns.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        void Touch(int ReceiverId, int EventType, int X, int Y, int Left, int Right, int Top, int Bottom, int XSegmentCount, int YSegmentCount, int Timestamp, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string XSignalString, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string YSignalString, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string XSegmentString, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string YSegmentString);
        
        /// <summary>
        /// Its parameter list is identical to Touch, so only DispId 2 tells the control's two
        /// events apart. The sink's TouchA method is bound to this event because it implements this
        /// interface member, not because of its name.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        void TouchA(int ReceiverId, int EventType, int X, int Y, int Left, int Right, int Top, int Bottom, int XSegmentCount, int YSegmentCount, int Timestamp, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string XSignalString, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string YSignalString, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string XSegmentString, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string YSegmentString);
    }
    
    /// <summary>
    /// ComVisible(false) keeps this delegate out of what COM sees; it exists only for managed
    /// subscribers. Its signature must stay the same as TouchA's so the sink can forward the
    /// arguments without converting them.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DDiamondTouchEvents_TouchAEventHandler(int ReceiverId, int EventType, int X, int Y, int Left, int Right, int Top, int Bottom, int XSegmentCount, int YSegmentCount, int Timestamp, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string XSignalString, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string YSignalString, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string XSegmentString, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string YSegmentString);
    
    /// <summary>
    /// Same rule as the TouchA handler: the signature must mirror _DDiamondTouchEvents.Touch
    /// argument for argument.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DDiamondTouchEvents_TouchEventHandler(int ReceiverId, int EventType, int X, int Y, int Left, int Right, int Top, int Bottom, int XSegmentCount, int YSegmentCount, int Timestamp, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string XSignalString, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string YSignalString, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string XSegmentString, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string YSegmentString);
}
