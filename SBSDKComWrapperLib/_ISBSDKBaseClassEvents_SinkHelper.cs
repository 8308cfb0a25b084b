/*
 * Receives calls made through the _ISBSDKBaseClassEvents interface and hands each one to a
 * matching public delegate field. Each interface method checks its own field and, if a delegate is
 * set, calls it with the same arguments; if the field is null, the call returns and the event is
 * dropped. No delegate is set inside this type, so another class in the same assembly must create
 * an instance and assign the fields it needs. The methods share no state, and they can be called
 * in any order.
 */
namespace SBSDKComWrapperLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None stops COM from generating a class interface for this type, so COM
    /// callers see it only through the interfaces it implements, such as _ISBSDKBaseClassEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _ISBSDKBaseClassEvents_SinkHelper : _ISBSDKBaseClassEvents
    {
        
        /// <summary>
        /// Each delegate field is public so the code that creates the sink can set, replace or
        /// clear it at any time; a value written here is used by the next matching event.
        /// </summary>
        public _ISBSDKBaseClassEvents_OnSBSDKBoardStatusChangeEventHandler m_OnSBSDKBoardStatusChangeDelegate;
        
        public _ISBSDKBaseClassEvents_OnClearEventHandler m_OnClearDelegate;
        
        public _ISBSDKBaseClassEvents_OnPreviousEventHandler m_OnPreviousDelegate;
        
        public _ISBSDKBaseClassEvents_OnNextEventHandler m_OnNextDelegate;
        
        public _ISBSDKBaseClassEvents_OnPrintEventHandler m_OnPrintDelegate;
        
        public _ISBSDKBaseClassEvents_OnCircleEventHandler m_OnCircleDelegate;
        
        public _ISBSDKBaseClassEvents_OnLineEventHandler m_OnLineDelegate;
        
        public _ISBSDKBaseClassEvents_OnRectangleEventHandler m_OnRectangleDelegate;
        
        public _ISBSDKBaseClassEvents_OnEraserEventHandler m_OnEraserDelegate;
        
        public _ISBSDKBaseClassEvents_OnPenEventHandler m_OnPenDelegate;
        
        public _ISBSDKBaseClassEvents_OnNoToolEventHandler m_OnNoToolDelegate;
        
        public _ISBSDKBaseClassEvents_OnXMLAnnotationEventHandler m_OnXMLAnnotationDelegate;
        
        public _ISBSDKBaseClassEvents_OnXYNonProjectedUpEventHandler m_OnXYNonProjectedUpDelegate;
        
        public _ISBSDKBaseClassEvents_OnXYNonProjectedMoveEventHandler m_OnXYNonProjectedMoveDelegate;
        
        public _ISBSDKBaseClassEvents_OnXYNonProjectedDownEventHandler m_OnXYNonProjectedDownDelegate;
        
        public _ISBSDKBaseClassEvents_OnXYUpEventHandler m_OnXYUpDelegate;
        
        public _ISBSDKBaseClassEvents_OnXYMoveEventHandler m_OnXYMoveDelegate;
        
        public _ISBSDKBaseClassEvents_OnXYDownEventHandler m_OnXYDownDelegate;
        
        /// <summary>
        /// Set to 0 by the constructor; no method in this class reads or changes it after that, so
        /// any other value must come from outside this class.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Takes no arguments, unlike the other event methods, so its handler is called with none.
        /// </summary>
        public void OnSBSDKBoardStatusChange()
        {
            
            // This null check keeps an event with no handler from throwing a
            // NullReferenceException back to the COM caller.
            if (m_OnSBSDKBoardStatusChangeDelegate != null)
            {
                m_OnSBSDKBoardStatusChangeDelegate();
            }
            else
            {
                // With no handler set, the event is ignored and nothing is recorded.
                return;
            }
        }
        
        /// <summary>
        /// The int argument is passed to the handler unchanged; the same pattern is repeated for
        /// OnPrevious, OnNext, OnPrint and each of the tool events down to OnNoTool.
        /// </summary>
        public void OnClear(int a)
        {
            
            if (m_OnClearDelegate != null)
            {
                m_OnClearDelegate(a);
            }
            else
            {
                return;
            }
        }
        
        public void OnPrevious(int a)
        {
            
            if (m_OnPreviousDelegate != null)
            {
                m_OnPreviousDelegate(a);
            }
            else
            {
                return;
            }
        }
        
        public void OnNext(int a)
        {
            
            if (m_OnNextDelegate != null)
            {
                m_OnNextDelegate(a);
            }
            else
            {
                return;
            }
        }
        
        public void OnPrint(int a)
        {
            
            if (m_OnPrintDelegate != null)
            {
                m_OnPrintDelegate(a);
            }
            else
            {
                return;
            }
        }
        
        public void OnCircle(int a)
        {
            
            if (m_OnCircleDelegate != null)
            {
                m_OnCircleDelegate(a);
            }
            else
            {
                return;
            }
        }
        
        public void OnLine(int a)
        {
            
            if (m_OnLineDelegate != null)
            {
                m_OnLineDelegate(a);
            }
            else
            {
                return;
            }
        }
        
        public void OnRectangle(int a)
        {
            
            if (m_OnRectangleDelegate != null)
            {
                m_OnRectangleDelegate(a);
            }
            else
            {
                return;
            }
        }
        
        public void OnEraser(int a)
        {
            
            if (m_OnEraserDelegate != null)
            {
                m_OnEraserDelegate(a);
            }
            else
            {
                return;
            }
        }
        
        public void OnPen(int a)
        {
            
            if (m_OnPenDelegate != null)
            {
                m_OnPenDelegate(a);
            }
            else
            {
                return;
            }
        }
        
        public void OnNoTool(int a)
        {
            
            if (m_OnNoToolDelegate != null)
            {
                m_OnNoToolDelegate(a);
            }
            else
            {
                return;
            }
        }
        
        /// <summary>
        /// The string is passed on as received, and a null string is not checked here. The handler
        /// gets whatever the caller sent.
        /// </summary>
        public void OnXMLAnnotation(string a)
        {
            
            if (m_OnXMLAnnotationDelegate != null)
            {
                m_OnXMLAnnotationDelegate(a);
            }
            else
            {
                return;
            }
        }
        
        /// <summary>
        /// The four int arguments reach the handler in the same order a, b, c, d; the other
        /// NonProjected and XY methods follow the same pattern.
        /// </summary>
        public void OnXYNonProjectedUp(int a, int b, int c, int d)
        {
            
            if (m_OnXYNonProjectedUpDelegate != null)
            {
                m_OnXYNonProjectedUpDelegate(a, b, c, d);
            }
            else
            {
                return;
            }
        }
        
        public void OnXYNonProjectedMove(int a, int b, int c, int d)
        {
            
            if (m_OnXYNonProjectedMoveDelegate != null)
            {
                m_OnXYNonProjectedMoveDelegate(a, b, c, d);
            }
            else
            {
                return;
            }
        }
        
        public void OnXYNonProjectedDown(int a, int b, int c, int d)
        {
            
            if (m_OnXYNonProjectedDownDelegate != null)
            {
                m_OnXYNonProjectedDownDelegate(a, b, c, d);
            }
            else
            {
                return;
            }
        }
        
        /// <summary>
        /// Works like the NonProjected methods above but uses its own delegate field, so a handler
        /// set for one of them is not called here.
        /// </summary>
        public void OnXYUp(int a, int b, int c, int d)
        {
            
            if (m_OnXYUpDelegate != null)
            {
                m_OnXYUpDelegate(a, b, c, d);
            }
            else
            {
                return;
            }
        }
        
        public void OnXYMove(int a, int b, int c, int d)
        {
            
            if (m_OnXYMoveDelegate != null)
            {
                m_OnXYMoveDelegate(a, b, c, d);
            }
            else
            {
                return;
            }
        }
        
        /// <summary>
        /// Like every other event method here, any exception thrown by the handler is not caught in
        /// this method.
        /// </summary>
        public void OnXYDown(int a, int b, int c, int d)
        {
            
            if (m_OnXYDownDelegate != null)
            {
                m_OnXYDownDelegate(a, b, c, d);
            }
            else
            {
                return;
            }
        }
        
        /// <summary>
        /// Internal, so only code in the same assembly can create a sink, and that code is where
        /// the delegates get attached.
        /// </summary>
        internal _ISBSDKBaseClassEvents_SinkHelper()
        {
            // Starts the cookie at 0 before the sink is used anywhere.
            m_dwCookie = 0;
            // These assignments only repeat the default null values of reference fields, so a new
            // sink drops every event until a handler is set.
            this.m_OnSBSDKBoardStatusChangeDelegate = null;
            this.m_OnClearDelegate = null;
            this.m_OnPreviousDelegate = null;
            this.m_OnNextDelegate = null;
            this.m_OnPrintDelegate = null;
            this.m_OnCircleDelegate = null;
            this.m_OnLineDelegate = null;
            this.m_OnRectangleDelegate = null;
            this.m_OnEraserDelegate = null;
            this.m_OnPenDelegate = null;
            this.m_OnNoToolDelegate = null;
            this.m_OnXMLAnnotationDelegate = null;
            this.m_OnXYNonProjectedUpDelegate = null;
            this.m_OnXYNonProjectedMoveDelegate = null;
            this.m_OnXYNonProjectedDownDelegate = null;
            this.m_OnXYUpDelegate = null;
            this.m_OnXYMoveDelegate = null;
            this.m_OnXYDownDelegate = null;
        }
    }
}
