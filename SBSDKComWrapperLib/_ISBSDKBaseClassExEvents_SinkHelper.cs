/*
 * Receives calls made through the _ISBSDKBaseClassExEvents interface and hands each one to a
 * matching public delegate field, so handlers are attached by plain assignment. Each event method
 * reads its own field. If the field is not null, it invokes the delegate with the arguments
 * unchanged and in the order received. If the field is null, the call returns having done nothing.
 * The constructor is internal, so only code in this assembly can create the helper, and it starts
 * with every delegate and the cookie cleared.
 */
namespace SBSDKComWrapperLib
{
    /// <summary>
    /// ClassInterfaceType.None stops a class interface from being generated for COM, so COM callers
    /// reach this object only through the interfaces it implements.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public  sealed class _ISBSDKBaseClassExEvents_SinkHelper : _ISBSDKBaseClassExEvents
    {
        /// <summary>
        /// One field per event method. Assigning a delegate attaches a handler and setting it to
        /// null detaches it. A combined delegate is allowed, in which case every handler in its
        /// list runs in turn.
        /// </summary>
        public _ISBSDKBaseClassExEvents_OnKeyboardEventHandler m_OnKeyboardDelegate;
        public _ISBSDKBaseClassExEvents_OnFloatMouseEventHandler m_OnFloatMouseDelegate;
        public _ISBSDKBaseClassExEvents_OnMiddleMouseEventHandler m_OnMiddleMouseDelegate;
        public _ISBSDKBaseClassExEvents_OnRightMouseEventHandler m_OnRightMouseDelegate;
        public _ISBSDKBaseClassExEvents_OnDViTMultiPointerModeEventHandler m_OnDViTMultiPointerModeDelegate;
        public _ISBSDKBaseClassExEvents_OnDViTAspectRatioAndDeltaAnglesEventHandler m_OnDViTAspectRatioAndDeltaAnglesDelegate;
        public _ISBSDKBaseClassExEvents_OnDViTRawWidthHeightEventHandler m_OnDViTRawWidthHeightDelegate;
        public _ISBSDKBaseClassExEvents_OnDViTTrackerDataEventHandler m_OnDViTTrackerDataDelegate;
        public _ISBSDKBaseClassExEvents_OnXYUpRawEventHandler m_OnXYUpRawDelegate;
        public _ISBSDKBaseClassExEvents_OnXYMoveRawEventHandler m_OnXYMoveRawDelegate;
        public _ISBSDKBaseClassExEvents_OnXYDownRawEventHandler m_OnXYDownRawDelegate;
        public _ISBSDKBaseClassExEvents_OnSBSDKBoardStatusChangeEventHandler m_OnSBSDKBoardStatusChangeDelegate;
        public _ISBSDKBaseClassExEvents_OnClearEventHandler m_OnClearDelegate;
        public _ISBSDKBaseClassExEvents_OnPreviousEventHandler m_OnPreviousDelegate;
        public _ISBSDKBaseClassExEvents_OnNextEventHandler m_OnNextDelegate;
        public _ISBSDKBaseClassExEvents_OnPrintEventHandler m_OnPrintDelegate;
        public _ISBSDKBaseClassExEvents_OnCircleEventHandler m_OnCircleDelegate;
        public _ISBSDKBaseClassExEvents_OnLineEventHandler m_OnLineDelegate;
        public _ISBSDKBaseClassExEvents_OnRectangleEventHandler m_OnRectangleDelegate;
        public _ISBSDKBaseClassExEvents_OnEraserEventHandler m_OnEraserDelegate;
        public _ISBSDKBaseClassExEvents_OnPenEventHandler m_OnPenDelegate;
        public _ISBSDKBaseClassExEvents_OnNoToolEventHandler m_OnNoToolDelegate;
        public _ISBSDKBaseClassExEvents_OnXMLAnnotationEventHandler m_OnXMLAnnotationDelegate;
        public _ISBSDKBaseClassExEvents_OnXYNonProjectedUpEventHandler m_OnXYNonProjectedUpDelegate;
        public _ISBSDKBaseClassExEvents_OnXYNonProjectedMoveEventHandler m_OnXYNonProjectedMoveDelegate;
        public _ISBSDKBaseClassExEvents_OnXYNonProjectedDownEventHandler m_OnXYNonProjectedDownDelegate;
        public _ISBSDKBaseClassExEvents_OnXYUpEventHandler m_OnXYUpDelegate;
        public _ISBSDKBaseClassExEvents_OnXYMoveEventHandler m_OnXYMoveDelegate;
        public _ISBSDKBaseClassExEvents_OnXYDownEventHandler m_OnXYDownDelegate;

        /// <summary>
        /// Public integer that the constructor sets to zero. No method in this class reads or
        /// changes it afterwards.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// With no handler attached, the keyboard event is dropped silently. An exception from the
        /// handler is not caught here and propagates to whoever called OnKeyboard.
        /// </summary>
        public void OnKeyboard(int pointerId)
        {
            if (m_OnKeyboardDelegate != null)
            {
                m_OnKeyboardDelegate(pointerId);
                return;
            }
        }

        public void OnFloatMouse(int pointerId)
        {
            if (m_OnFloatMouseDelegate != null)
            {
                m_OnFloatMouseDelegate(pointerId);
                return;
            }
        }

        public void OnMiddleMouse(int pointerId)
        {
            if (m_OnMiddleMouseDelegate != null)
            {
                m_OnMiddleMouseDelegate(pointerId);
                return;
            }
        }

        public void OnRightMouse(int pointerId)
        {
            if (m_OnRightMouseDelegate != null)
            {
                m_OnRightMouseDelegate(pointerId);
                return;
            }
        }

        /// <summary>
        /// The enabled flag passes straight through and is not stored, so a handler attached later
        /// learns of the mode only from the next change.
        /// </summary>
        public void OnDViTMultiPointerMode(int pointerId, bool enabled)
        {
            if (m_OnDViTMultiPointerModeDelegate != null)
            {
                m_OnDViTMultiPointerModeDelegate(pointerId, enabled);
                return;
            }
        }

        /// <summary>
        /// The five doubles are forwarded by position, so a handler must take them in the same
        /// order: aspect ratio, then angle1 through angle4.
        /// </summary>
        public void OnDViTAspectRatioAndDeltaAngles(int pointerId, double aspectRatio, double angle1, double angle2, double angle3, double angle4)
        {
            if (m_OnDViTAspectRatioAndDeltaAnglesDelegate != null)
            {
                m_OnDViTAspectRatioAndDeltaAnglesDelegate(pointerId, aspectRatio, angle1, angle2, angle3, angle4);
                return;
            }
        }

        /// <summary>
        /// Here pointerId comes last, after width and height, unlike the single-argument events.
        /// All three are int, so a handler written with pointerId first would still compile but
        /// would read the width as the pointer id.
        /// </summary>
        public void OnDViTRawWidthHeight(int width, int height, int pointerId)
        {
            if (m_OnDViTRawWidthHeightDelegate != null)
            {
                m_OnDViTRawWidthHeightDelegate(width, height, pointerId);
                return;
            }
        }

        /// <summary>
        /// The three bytes reach the handler exactly as received; nothing here combines or
        /// interprets them.
        /// </summary>
        public void OnDViTTrackerData(int pointerId, byte data1, byte data2, byte data3)
        {
            if (m_OnDViTTrackerDataDelegate != null)
            {
                m_OnDViTTrackerDataDelegate(pointerId, data1, data2, data3);
                return;
            }
        }

        /// <summary>
        /// The raw, non-projected and plain XY families share the x, y, z, pointerId shape but have
        /// separate fields. For example, a handler on m_OnXYUpDelegate receives no OnXYUpRaw calls.
        /// </summary>
        public void OnXYUpRaw(int x, int y, int z, int pointerId)
        {
            if (m_OnXYUpRawDelegate != null)
            {
                m_OnXYUpRawDelegate(x, y, z, pointerId);
                return;
            }
        }

        public void OnXYMoveRaw(int x, int y, int z, int pointerId)
        {
            if (m_OnXYMoveRawDelegate != null)
            {
                m_OnXYMoveRawDelegate(x, y, z, pointerId);
                return;
            }
        }

        public void OnXYDownRaw(int x, int y, int z, int pointerId)
        {
            if (m_OnXYDownRawDelegate != null)
            {
                m_OnXYDownRawDelegate(x, y, z, pointerId);
                return;
            }
        }

        /// <summary>
        /// Carries no arguments, so the handler learns only that a change happened and must obtain
        /// any details by other means.
        /// </summary>
        public void OnSBSDKBoardStatusChange()
        {
            if (m_OnSBSDKBoardStatusChangeDelegate != null)
            {
                m_OnSBSDKBoardStatusChangeDelegate();
                return;
            }
        }

        /// <summary>
        /// This and the following tool and button events each forward a single pointerId to their
        /// own field.
        /// </summary>
        public void OnClear(int pointerId)
        {
            if (m_OnClearDelegate != null)
            {
                m_OnClearDelegate(pointerId);
                return;
            }
        }

        public void OnPrevious(int pointerId)
        {
            if (m_OnPreviousDelegate != null)
            {
                m_OnPreviousDelegate(pointerId);
                return;
            }
        }

        public void OnNext(int pointerId)
        {
            if (m_OnNextDelegate != null)
            {
                m_OnNextDelegate(pointerId);
                return;
            }
        }

        public void OnPrint(int pointerId)
        {
            if (m_OnPrintDelegate != null)
            {
                m_OnPrintDelegate(pointerId);
                return;
            }
        }

        /// <summary>
        /// The circle, line and rectangle events are not routed through a shared shape handler.
        /// Each needs its own delegate to be observed.
        /// </summary>
        public void OnCircle(int pointerId)
        {
            if (m_OnCircleDelegate != null)
            {
                m_OnCircleDelegate(pointerId);
                return;
            }
        }

        public void OnLine(int pointerId)
        {
            if (m_OnLineDelegate != null)
            {
                m_OnLineDelegate(pointerId);
                return;
            }
        }

        public void OnRectangle(int pointerId)
        {
            if (m_OnRectangleDelegate != null)
            {
                m_OnRectangleDelegate(pointerId);
                return;
            }
        }

        public void OnEraser(int pointerId)
        {
            if (m_OnEraserDelegate != null)
            {
                m_OnEraserDelegate(pointerId);
                return;
            }
        }

        public void OnPen(int pointerId)
        {
            if (m_OnPenDelegate != null)
            {
                m_OnPenDelegate(pointerId);
                return;
            }
        }

        public void OnNoTool(int pointerId)
        {
            if (m_OnNoToolDelegate != null)
            {
                m_OnNoToolDelegate(pointerId);
                return;
            }
        }

        /// <summary>
        /// The xml string is passed on as received, including null. No parsing or validation
        /// happens before the handler runs.
        /// </summary>
        public void OnXMLAnnotation(string xml)
        {
            if (m_OnXMLAnnotationDelegate != null)
            {
                m_OnXMLAnnotationDelegate(xml);
                return;
            }
        }

        /// <summary>
        /// Non-projected events reach only the m_OnXYNonProjected fields, so they stay separate
        /// from the plain XY events handled further down.
        /// </summary>
        public void OnXYNonProjectedUp(int x, int y, int z, int pointerId)
        {
            if (m_OnXYNonProjectedUpDelegate != null)
            {
                m_OnXYNonProjectedUpDelegate(x, y, z, pointerId);
                return;
            }
        }

        public void OnXYNonProjectedMove(int x, int y, int z, int pointerId)
        {
            if (m_OnXYNonProjectedMoveDelegate != null)
            {
                m_OnXYNonProjectedMoveDelegate(x, y, z, pointerId);
                return;
            }
        }

        public void OnXYNonProjectedDown(int x, int y, int z, int pointerId)
        {
            if (m_OnXYNonProjectedDownDelegate != null)
            {
                m_OnXYNonProjectedDownDelegate(x, y, z, pointerId);
                return;
            }
        }

        /// <summary>
        /// The plain up, move and down events mirror the raw and non-projected ones, with the same
        /// argument order and no filtering by pointer or coordinate range.
        /// </summary>
        public void OnXYUp(int x, int y, int z, int pointerId)
        {
            if (m_OnXYUpDelegate != null)
            {
                m_OnXYUpDelegate(x, y, z, pointerId);
                return;
            }
        }

        public void OnXYMove(int x, int y, int z, int pointerId)
        {
            if (m_OnXYMoveDelegate != null)
            {
                m_OnXYMoveDelegate(x, y, z, pointerId);
                return;
            }
        }

        /// <summary>
        /// A down event is forwarded even if the matching up never arrives. This class keeps no
        /// pointer state to pair them.
        /// </summary>
        public void OnXYDown(int x, int y, int z, int pointerId)
        {
            if (m_OnXYDownDelegate != null)
            {
                m_OnXYDownDelegate(x, y, z, pointerId);
                return;
            }
        }

        /// <summary>
        /// Assigning null and zero restates the default field values, so a new helper ignores every
        /// event until a caller fills its fields.
        /// </summary>
        internal _ISBSDKBaseClassExEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnKeyboardDelegate = null;
            m_OnFloatMouseDelegate = null;
            m_OnMiddleMouseDelegate = null;
            m_OnRightMouseDelegate = null;
            m_OnDViTMultiPointerModeDelegate = null;
            m_OnDViTAspectRatioAndDeltaAnglesDelegate = null;
            m_OnDViTRawWidthHeightDelegate = null;
            m_OnDViTTrackerDataDelegate = null;
            m_OnXYUpRawDelegate = null;
            m_OnXYMoveRawDelegate = null;
            m_OnXYDownRawDelegate = null;
            m_OnSBSDKBoardStatusChangeDelegate = null;
            m_OnClearDelegate = null;
            m_OnPreviousDelegate = null;
            m_OnNextDelegate = null;
            m_OnPrintDelegate = null;
            m_OnCircleDelegate = null;
            m_OnLineDelegate = null;
            m_OnRectangleDelegate = null;
            m_OnEraserDelegate = null;
            m_OnPenDelegate = null;
            m_OnNoToolDelegate = null;
            m_OnXMLAnnotationDelegate = null;
            m_OnXYNonProjectedUpDelegate = null;
            m_OnXYNonProjectedMoveDelegate = null;
            m_OnXYNonProjectedDownDelegate = null;
            m_OnXYUpDelegate = null;
            m_OnXYMoveDelegate = null;
            m_OnXYDownDelegate = null;
        }
    }
}
