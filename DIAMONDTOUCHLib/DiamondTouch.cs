/*
 * Declares the COM interop surface of a touch control: an event interface with TouchA and Touch, a
 * coclass interface joining the _DDiamondTouch methods with those events, and extern events and
 * boolean properties on DiamondTouchClass. The event provider implements the event interface by
 * forwarding each subscription to its add_ and remove_ methods. Its Finalize tears down the
 * connection point and the sink helpers it holds.
 */
namespace DIAMONDTOUCHLib {
    
    /// <summary>
    /// Managed view of the control's outgoing events, as the interop declares it: the provider
    /// connects a sink for each handler added here.
    /// </summary>
    [global::System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(DIAMONDTOUCHLib._DDiamondTouchEvents), typeof(DIAMONDTOUCHLib._DDiamondTouchEvents_EventProvider))]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface _DDiamondTouchEvents_Event {
        
        event _DDiamondTouchEvents_TouchAEventHandler TouchA;
        
        event _DDiamondTouchEvents_TouchEventHandler Touch;
    }
    
    /// <summary>
    /// The coclass interface: the control's methods and its events, created as DiamondTouchClass.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("5C8D58A8-AFBA-4A1D-976E-6E4FB03717F7")]
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(DIAMONDTOUCHLib.DiamondTouchClass))]
    public interface DiamondTouch : _DDiamondTouch, _DDiamondTouchEvents_Event {
    }
}

namespace DIAMONDTOUCHLib {
    
    public partial class DiamondTouchClass {
        
        /// <summary>
        /// Declared extern with no managed body, like the properties below; it matches TouchA on
        /// the event interface that DiamondTouch inherits.
        /// </summary>
        public virtual extern event _DDiamondTouchEvents_TouchAEventHandler TouchA;
        
        public virtual extern event _DDiamondTouchEvents_TouchEventHandler Touch;
    }
    
    sealed partial class _DDiamondTouchEvents_EventProvider {
        
        /// <summary>
        /// Explicit implementation: code that holds the provider as _DDiamondTouchEvents_Event
        /// subscribes here, and each add or remove passes the handler unchanged to add_TouchA or
        /// remove_TouchA.
        /// </summary>
        event _DDiamondTouchEvents_TouchAEventHandler _DDiamondTouchEvents_Event.TouchA {
            add { add_TouchA(value); }
            remove { remove_TouchA(value); }
        }
        
        /// <summary>
        /// Same forwarding as TouchA, through add_Touch and remove_Touch.
        /// </summary>
        event _DDiamondTouchEvents_TouchEventHandler _DDiamondTouchEvents_Event.Touch {
            add { add_Touch(value); }
            remove { remove_Touch(value); }
        }
        
        /// <summary>
        /// Unadvises every sink still connected and releases the connection point.
        /// </summary>
        public void Finalize() {
            // Locks on the provider itself, so teardown does not interleave with other code that
            // locks this same object.
            System.Threading.Monitor.Enter(this);
            try {
                // When the connection point is null the body is skipped, so a second call after
                // teardown does nothing.
                if (m_ConnectionPoint != null) {
                    // Each helper's cookie identifies its own advise; all sinks are unadvised
                    // before the connection point is released.
                    foreach (_DDiamondTouchEvents_SinkHelper sh in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sh.m_dwCookie);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    // Clearing both fields makes the null check above skip any later call.
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            catch (System.Exception) {
            }
            finally {
                // Exit runs in finally, so the lock is freed even when Unadvise or
                // ReleaseComObject throws; the empty catch drops that exception.
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}

namespace DIAMONDTOUCHLib {
    
    public partial class DiamondTouchClass {
        
        /// <summary>
        /// Dispatch ID 1; both accessors are InternalCall with runtime-supplied code, so get and
        /// set go to the COM object with no managed body.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern bool EventSignalEnable { [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] get; [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] set; }
        
        /// <summary>
        /// Dispatch ID 2; accessors work as for EventSignalEnable.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern bool EventSegmentEnable { [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] get; [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] set; }
        
        /// <summary>
        /// Dispatch ID 3; accessors work as for EventSignalEnable.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern bool ScreenCoordinatesEnable { [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] get; [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)] set; }
    }
}
