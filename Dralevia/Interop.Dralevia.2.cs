namespace Dralevia
{
    internal sealed partial class SpeakerEvents_EventProvider : SpeakerEvents_Event, global::System.IDisposable
    {
        /// <summary>
        /// Typed as the container so Init can look up a connection point for this provider's event
        /// interface at any time.
        /// </summary>
        private global::System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer = null;
        /// <summary>
        /// Holds one sink helper per added handler. It is null before the first add and again after
        /// the last remove.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers = null;
        /// <summary>
        /// A null value means there is no live connection point, so the next add runs Init again.
        /// </summary>
        private global::System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint = null;
        /// <summary>
        /// Looks up the connection point and starts an empty sink list. Each add calls it when
        /// m_ConnectionPoint is null, so it runs on first use and again after the last handler is
        /// removed.
        /// </summary>
        private void Init()
        {
            global::System.Runtime.InteropServices.UCOMIConnectionPoint tmp = null;
            // These 16 bytes are the IID of the event interface this provider serves. The
            // Guid(byte[]) constructor throws unless the array holds exactly 16 bytes.
            global::System.Guid tmp2 = new global::System.Guid(new byte[] {
				108,
				108,
				111,
				67,
				98,
				97,
				97,
				114,
				114,
				121,
				16,
				0,
				0,
				0,
				0,
				25});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp2, out tmp);
            this.m_ConnectionPoint = (global::System.Runtime.InteropServices.UCOMIConnectionPoint)tmp;
            this.m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        /// <summary>
        /// Each add advises a new sink helper with its own cookie. Adding the same handler twice
        /// therefore registers two sinks, and each needs its own remove.
        /// </summary>
        public void add_Starting(SpeakerEvents_StartingEventHandler value)
        {
            // Locks on the provider instance itself, so all add and remove calls on it run one at
            // a time. Any outside code that locks the same instance shares this lock.
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                global::Dralevia.SpeakerEvents_SinkHelper SinkHelper = new global::Dralevia.SpeakerEvents_SinkHelper();
                int tmp = 0;
                // The sink is advised before its delegate is set. The sink methods check for null,
                // so an event arriving in between is dropped.
                this.m_ConnectionPoint.Advise(SinkHelper, out tmp);
                // The cookie must be kept on the sink, because Unadvise needs it to detach this
                // exact sink later.
                SinkHelper.m_dwCookie = tmp;
                SinkHelper.m_StartingDelegate = value;
                this.m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes only the first sink whose handler equals value, then stops. Handlers that were
        /// added more than once stay attached until removed again.
        /// </summary>
        public void remove_Starting(SpeakerEvents_StartingEventHandler value)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                // This is the count before removal. Because the loop breaks right after RemoveAt,
                // the shifted indexes are never read.
                int i = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int j = 0; j < i; j++)
                {
                    global::Dralevia.SpeakerEvents_SinkHelper SinkHelper = (global::Dralevia.SpeakerEvents_SinkHelper)this.m_aEventSinkHelpers[j];
                    // Sinks made for other events of this interface hold null here and are
                    // skipped.
                    if ((SinkHelper.m_StartingDelegate != null) && (SinkHelper.m_StartingDelegate.Equals(value)))
                    {
                        // The sink is dropped from the list before Unadvise. If Unadvise throws,
                        // the sink is already out of the list.
                        this.m_aEventSinkHelpers.RemoveAt(j);
                        this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                        // When i is at most 1, the list held only this sink and is now empty. The
                        // connection point is released and both fields are cleared, so the next
                        // add starts over through Init.
                        if (i <= 1)
                        {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same pattern as add_Starting. The sink carries only the Stopped handler.
        /// </summary>
        public void add_Stopped(SpeakerEvents_StoppedEventHandler value)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                global::Dralevia.SpeakerEvents_SinkHelper SinkHelper = new global::Dralevia.SpeakerEvents_SinkHelper();
                int tmp = 0;
                this.m_ConnectionPoint.Advise(SinkHelper, out tmp);
                SinkHelper.m_dwCookie = tmp;
                SinkHelper.m_StoppedDelegate = value;
                this.m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same pattern as remove_Starting, matching on the Stopped handler.
        /// </summary>
        public void remove_Stopped(SpeakerEvents_StoppedEventHandler value)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                int i = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int j = 0; j < i; j++)
                {
                    global::Dralevia.SpeakerEvents_SinkHelper SinkHelper = (global::Dralevia.SpeakerEvents_SinkHelper)this.m_aEventSinkHelpers[j];
                    if ((SinkHelper.m_StoppedDelegate != null) && (SinkHelper.m_StoppedDelegate.Equals(value)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(j);
                        this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                        if (i <= 1)
                        {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if container does not implement the connection
        /// point container interface. No connection point is looked up until the first add.
        /// </summary>
        public SpeakerEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (global::System.Runtime.InteropServices.UCOMIConnectionPointContainer)container;
        }

        public void Dispose()
        {
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Keeps the finalizer from running again after the explicit call above.
            System.GC.SuppressFinalize(this);
        }
    }

    #region object implementing source interface SDMutexEvents

    /// <summary>
    /// ClassInterfaceType.None exposes only the implemented event interface to COM, with no
    /// generated class interface.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class SDMutexEvents_SinkHelper : SDMutexEvents
    {
        /// <summary>
        /// Set to the cookie returned by Advise. It stays 0 until then.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Null until the provider assigns it right after Advise.
        /// </summary>
        public SDMutexEvents_AcquiredEventHandler m_AcquiredDelegate;

        /// <summary>
        /// Called by the COM source. It does nothing while no handler is attached.
        /// </summary>
        public void Acquired()
        {
            if (m_AcquiredDelegate != null)
                m_AcquiredDelegate();
        }

        internal SDMutexEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_AcquiredDelegate = null;
        }
    }
    #endregion

    #region event provider implementation

    internal sealed partial class SDMutexEvents_EventProvider : SDMutexEvents_Event, global::System.IDisposable
    {
        private global::System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer = null;
        private global::System.Collections.ArrayList m_aEventSinkHelpers = null;
        private global::System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint = null;
        /// <summary>
        /// Same lookup as the other providers, with this interface's IID.
        /// </summary>
        private void Init()
        {
            global::System.Runtime.InteropServices.UCOMIConnectionPoint tmp = null;
            global::System.Guid tmp2 = new global::System.Guid(new byte[] {
				108,
				108,
				111,
				67,
				98,
				97,
				97,
				114,
				114,
				121,
				16,
				0,
				0,
				0,
				0,
				38});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp2, out tmp);
            this.m_ConnectionPoint = (global::System.Runtime.InteropServices.UCOMIConnectionPoint)tmp;
            this.m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        /// <summary>
        /// One new advised sink per call. The cookie is stored on the sink for the matching remove.
        /// </summary>
        public void add_Acquired(SDMutexEvents_AcquiredEventHandler value)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                global::Dralevia.SDMutexEvents_SinkHelper SinkHelper = new global::Dralevia.SDMutexEvents_SinkHelper();
                int tmp = 0;
                this.m_ConnectionPoint.Advise(SinkHelper, out tmp);
                SinkHelper.m_dwCookie = tmp;
                SinkHelper.m_AcquiredDelegate = value;
                this.m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first matching sink only. When it was the last one, the connection point is
        /// released and Init runs again on the next add.
        /// </summary>
        public void remove_Acquired(SDMutexEvents_AcquiredEventHandler value)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                int i = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int j = 0; j < i; j++)
                {
                    global::Dralevia.SDMutexEvents_SinkHelper SinkHelper = (global::Dralevia.SDMutexEvents_SinkHelper)this.m_aEventSinkHelpers[j];
                    if ((SinkHelper.m_AcquiredDelegate != null) && (SinkHelper.m_AcquiredDelegate.Equals(value)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(j);
                        this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                        // i is the count before RemoveAt, so a value of 1 means the list is now
                        // empty.
                        if (i <= 1)
                        {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        public SDMutexEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (global::System.Runtime.InteropServices.UCOMIConnectionPointContainer)container;
        }

        public void Dispose()
        {
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    #endregion

    #region object implementing source interface LoggerSubscriptionEvents

    /// <summary>
    /// ClassInterfaceType.None exposes only the event interface to COM.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class LoggerSubscriptionEvents_SinkHelper : LoggerSubscriptionEvents
    {
        public int m_dwCookie;
        public LoggerSubscriptionEvents_NotifiedEventHandler m_NotifiedDelegate;

        /// <summary>
        /// All six arguments pass through unchanged. With no handler attached, the notification is
        /// ignored.
        /// </summary>
        public void Notified(string Channel, string Publisher, object Data, SubscriptionNotifyStyle Style, object Origin, ISharedDictionary CallbackInfo)
        {
            if (m_NotifiedDelegate != null)
                m_NotifiedDelegate(Channel, Publisher, Data, Style, Origin, CallbackInfo);
        }

        internal LoggerSubscriptionEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_NotifiedDelegate = null;
        }
    }
    #endregion

    #region event provider implementation

    internal sealed partial class LoggerSubscriptionEvents_EventProvider : LoggerSubscriptionEvents_Event, global::System.IDisposable
    {
        private global::System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer = null;
        private global::System.Collections.ArrayList m_aEventSinkHelpers = null;
        private global::System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint = null;
        /// <summary>
        /// Looks up the connection point for this interface's IID and resets the sink list.
        /// </summary>
        private void Init()
        {
            global::System.Runtime.InteropServices.UCOMIConnectionPoint tmp = null;
            global::System.Guid tmp2 = new global::System.Guid(new byte[] {
				108,
				108,
				111,
				67,
				98,
				97,
				97,
				114,
				114,
				121,
				25,
				0,
				0,
				0,
				0,
				16});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp2, out tmp);
            this.m_ConnectionPoint = (global::System.Runtime.InteropServices.UCOMIConnectionPoint)tmp;
            this.m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        /// <summary>
        /// Each call advises a separate sink, so duplicate handlers mean duplicate notifications.
        /// </summary>
        public void add_Notified(LoggerSubscriptionEvents_NotifiedEventHandler value)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                global::Dralevia.LoggerSubscriptionEvents_SinkHelper SinkHelper = new global::Dralevia.LoggerSubscriptionEvents_SinkHelper();
                int tmp = 0;
                this.m_ConnectionPoint.Advise(SinkHelper, out tmp);
                SinkHelper.m_dwCookie = tmp;
                SinkHelper.m_NotifiedDelegate = value;
                this.m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only the first sink whose handler equals value is detached. The break keeps the loop
        /// from reading indexes that shifted after RemoveAt.
        /// </summary>
        public void remove_Notified(LoggerSubscriptionEvents_NotifiedEventHandler value)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                int i = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int j = 0; j < i; j++)
                {
                    global::Dralevia.LoggerSubscriptionEvents_SinkHelper SinkHelper = (global::Dralevia.LoggerSubscriptionEvents_SinkHelper)this.m_aEventSinkHelpers[j];
                    if ((SinkHelper.m_NotifiedDelegate != null) && (SinkHelper.m_NotifiedDelegate.Equals(value)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(j);
                        this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                        // This was the only sink. The connection point is released and the fields
                        // are nulled, so a later add starts over through Init.
                        if (i <= 1)
                        {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        public LoggerSubscriptionEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (global::System.Runtime.InteropServices.UCOMIConnectionPointContainer)container;
        }

        public void Dispose()
        {
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    #endregion

    #region object implementing source interface TrayIconEvents

    /// <summary>
    /// One helper type serves all six tray icon events. The provider sets exactly one of the six
    /// delegates on each instance, and the others stay null.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class TrayIconEvents_SinkHelper : TrayIconEvents
    {
        /// <summary>
        /// Set from Advise. It identifies this sink when the provider calls Unadvise.
        /// </summary>
        public int m_dwCookie;
        public TrayIconEvents_MouseUpEventHandler m_MouseUpDelegate;
        public TrayIconEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public TrayIconEvents_MouseDownEventHandler m_MouseDownDelegate;
        public TrayIconEvents_RightClickEventHandler m_RightClickDelegate;
        public TrayIconEvents_DblClickEventHandler m_DblClickDelegate;
        public TrayIconEvents_ClickEventHandler m_ClickDelegate;
        /// <summary>
        /// Button, Shift, X and Y are passed on unchanged. Sinks made for other tray events hold
        /// null here and ignore the call.
        /// </summary>
        public void MouseUp(short Button, short Shift, float X, float Y)
        {
            if (m_MouseUpDelegate != null)
                m_MouseUpDelegate(Button, Shift, X, Y);
        }
        public void MouseMove(short Button, short Shift, float X, float Y)
        {
            if (m_MouseMoveDelegate != null)
                m_MouseMoveDelegate(Button, Shift, X, Y);
        }
        public void MouseDown(short Button, short Shift, float X, float Y)
        {
            if (m_MouseDownDelegate != null)
                m_MouseDownDelegate(Button, Shift, X, Y);
        }
        /// <summary>
        /// Only the sink made by add_RightClick has this delegate set.
        /// </summary>
        public void RightClick()
        {
            if (m_RightClickDelegate != null)
                m_RightClickDelegate();
        }
        public void DblClick()
        {
            if (m_DblClickDelegate != null)
                m_DblClickDelegate();
        }
        public void Click()
        {
            if (m_ClickDelegate != null)
                m_ClickDelegate();
        }

        /// <summary>
        /// Starts with all delegates null, so until the provider sets one, every event reaching
        /// this sink is ignored.
        /// </summary>
        internal TrayIconEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_MouseUpDelegate = null;
            m_MouseMoveDelegate = null;
            m_MouseDownDelegate = null;
            m_RightClickDelegate = null;
            m_DblClickDelegate = null;
            m_ClickDelegate = null;
        }
    }
    #endregion

    #region event provider implementation

    internal sealed partial class TrayIconEvents_EventProvider : TrayIconEvents_Event, global::System.IDisposable
    {
        private global::System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer = null;
        private global::System.Collections.ArrayList m_aEventSinkHelpers = null;
        private global::System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint = null;
        /// <summary>
        /// Looks up the tray icon event connection point. All six add methods share this one
        /// connection point and one sink list.
        /// </summary>
        private void Init()
        {
            global::System.Runtime.InteropServices.UCOMIConnectionPoint tmp = null;
            global::System.Guid tmp2 = new global::System.Guid(new byte[] {
				108,
				108,
				111,
				67,
				98,
				97,
				97,
				114,
				114,
				121,
				16,
				0,
				0,
				0,
				0,
				33});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp2, out tmp);
            this.m_ConnectionPoint = (global::System.Runtime.InteropServices.UCOMIConnectionPoint)tmp;
            this.m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }
        /// <summary>
        /// Advises a new sink that carries only the MouseUp handler. Other tray events reaching
        /// this sink are ignored.
        /// </summary>
        public void add_MouseUp(TrayIconEvents_MouseUpEventHandler value)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                global::Dralevia.TrayIconEvents_SinkHelper SinkHelper = new global::Dralevia.TrayIconEvents_SinkHelper();
                int tmp = 0;
                this.m_ConnectionPoint.Advise(SinkHelper, out tmp);
                SinkHelper.m_dwCookie = tmp;
                SinkHelper.m_MouseUpDelegate = value;
                this.m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Scans the shared list for the first sink whose MouseUp handler equals value. Sinks for
        /// other tray events hold null there and are skipped.
        /// </summary>
        public void remove_MouseUp(TrayIconEvents_MouseUpEventHandler value)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                int i = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int j = 0; j < i; j++)
                {
                    global::Dralevia.TrayIconEvents_SinkHelper SinkHelper = (global::Dralevia.TrayIconEvents_SinkHelper)this.m_aEventSinkHelpers[j];
                    if ((SinkHelper.m_MouseUpDelegate != null) && (SinkHelper.m_MouseUpDelegate.Equals(value)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(j);
                        this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                        // The count is shared across all six tray events. The connection point is
                        // released only when this was the last sink of any kind.
                        if (i <= 1)
                        {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same pattern as add_MouseUp, holding only the MouseMove handler.
        /// </summary>
        public void add_MouseMove(TrayIconEvents_MouseMoveEventHandler value)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                global::Dralevia.TrayIconEvents_SinkHelper SinkHelper = new global::Dralevia.TrayIconEvents_SinkHelper();
                int tmp = 0;
                this.m_ConnectionPoint.Advise(SinkHelper, out tmp);
                SinkHelper.m_dwCookie = tmp;
                SinkHelper.m_MouseMoveDelegate = value;
                this.m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same pattern as remove_MouseUp, matching on the MouseMove handler.
        /// </summary>
        public void remove_MouseMove(TrayIconEvents_MouseMoveEventHandler value)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                int i = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int j = 0; j < i; j++)
                {
                    global::Dralevia.TrayIconEvents_SinkHelper SinkHelper = (global::Dralevia.TrayIconEvents_SinkHelper)this.m_aEventSinkHelpers[j];
                    if ((SinkHelper.m_MouseMoveDelegate != null) && (SinkHelper.m_MouseMoveDelegate.Equals(value)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(j);
                        this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                        if (i <= 1)
                        {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same pattern as add_MouseUp, holding only the MouseDown handler.
        /// </summary>
        public void add_MouseDown(TrayIconEvents_MouseDownEventHandler value)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                global::Dralevia.TrayIconEvents_SinkHelper SinkHelper = new global::Dralevia.TrayIconEvents_SinkHelper();
                int tmp = 0;
                this.m_ConnectionPoint.Advise(SinkHelper, out tmp);
                SinkHelper.m_dwCookie = tmp;
                SinkHelper.m_MouseDownDelegate = value;
                this.m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same pattern as remove_MouseUp, matching on the MouseDown handler.
        /// </summary>
        public void remove_MouseDown(TrayIconEvents_MouseDownEventHandler value)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                int i = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int j = 0; j < i; j++)
                {
                    global::Dralevia.TrayIconEvents_SinkHelper SinkHelper = (global::Dralevia.TrayIconEvents_SinkHelper)this.m_aEventSinkHelpers[j];
                    if ((SinkHelper.m_MouseDownDelegate != null) && (SinkHelper.m_MouseDownDelegate.Equals(value)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(j);
                        this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                        if (i <= 1)
                        {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same pattern as add_MouseUp, holding only the RightClick handler.
        /// </summary>
        public void add_RightClick(TrayIconEvents_RightClickEventHandler value)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                global::Dralevia.TrayIconEvents_SinkHelper SinkHelper = new global::Dralevia.TrayIconEvents_SinkHelper();
                int tmp = 0;
                this.m_ConnectionPoint.Advise(SinkHelper, out tmp);
                SinkHelper.m_dwCookie = tmp;
                SinkHelper.m_RightClickDelegate = value;
                this.m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same pattern as remove_MouseUp, matching on the RightClick handler.
        /// </summary>
        public void remove_RightClick(TrayIconEvents_RightClickEventHandler value)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                int i = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int j = 0; j < i; j++)
                {
                    global::Dralevia.TrayIconEvents_SinkHelper SinkHelper = (global::Dralevia.TrayIconEvents_SinkHelper)this.m_aEventSinkHelpers[j];
                    if ((SinkHelper.m_RightClickDelegate != null) && (SinkHelper.m_RightClickDelegate.Equals(value)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(j);
                        this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                        if (i <= 1)
                        {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same pattern as add_MouseUp, holding only the DblClick handler.
        /// </summary>
        public void add_DblClick(TrayIconEvents_DblClickEventHandler value)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                global::Dralevia.TrayIconEvents_SinkHelper SinkHelper = new global::Dralevia.TrayIconEvents_SinkHelper();
                int tmp = 0;
                this.m_ConnectionPoint.Advise(SinkHelper, out tmp);
                SinkHelper.m_dwCookie = tmp;
                SinkHelper.m_DblClickDelegate = value;
                this.m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same pattern as remove_MouseUp, matching on the DblClick handler.
        /// </summary>
        public void remove_DblClick(TrayIconEvents_DblClickEventHandler value)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                int i = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int j = 0; j < i; j++)
                {
                    global::Dralevia.TrayIconEvents_SinkHelper SinkHelper = (global::Dralevia.TrayIconEvents_SinkHelper)this.m_aEventSinkHelpers[j];
                    if ((SinkHelper.m_DblClickDelegate != null) && (SinkHelper.m_DblClickDelegate.Equals(value)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(j);
                        this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                        if (i <= 1)
                        {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same pattern as add_MouseUp, holding only the Click handler.
        /// </summary>
        public void add_Click(TrayIconEvents_ClickEventHandler value)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                global::Dralevia.TrayIconEvents_SinkHelper SinkHelper = new global::Dralevia.TrayIconEvents_SinkHelper();
                int tmp = 0;
                this.m_ConnectionPoint.Advise(SinkHelper, out tmp);
                SinkHelper.m_dwCookie = tmp;
                SinkHelper.m_ClickDelegate = value;
                this.m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same pattern as remove_MouseUp, matching on the Click handler.
        /// </summary>
        public void remove_Click(TrayIconEvents_ClickEventHandler value)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                int i = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int j = 0; j < i; j++)
                {
                    global::Dralevia.TrayIconEvents_SinkHelper SinkHelper = (global::Dralevia.TrayIconEvents_SinkHelper)this.m_aEventSinkHelpers[j];
                    if ((SinkHelper.m_ClickDelegate != null) && (SinkHelper.m_ClickDelegate.Equals(value)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(j);
                        this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                        if (i <= 1)
                        {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The cast fails with InvalidCastException unless container is a connection point
        /// container.
        /// </summary>
        public TrayIconEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (global::System.Runtime.InteropServices.UCOMIConnectionPointContainer)container;
        }

        public void Dispose()
        {
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    #endregion

    #region object implementing source interface PhotoCtlEvents

    /// <summary>
    /// This sink carries only a cookie and no handler fields.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class PhotoCtlEvents_SinkHelper : PhotoCtlEvents
    {
        public int m_dwCookie;

        internal PhotoCtlEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
    #endregion

    #region event provider implementation

    internal sealed partial class PhotoCtlEvents_EventProvider : PhotoCtlEvents_Event, global::System.IDisposable
    {
        private global::System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer = null;
        private global::System.Collections.ArrayList m_aEventSinkHelpers = null;
        private global::System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint = null;
        /// <summary>
        /// Looks up the connection point for this interface's IID. Nothing in this provider calls
        /// it.
        /// </summary>
        private void Init()
        {
            global::System.Runtime.InteropServices.UCOMIConnectionPoint tmp = null;
            global::System.Guid tmp2 = new global::System.Guid(new byte[] {
				108,
				108,
				111,
				67,
				98,
				97,
				97,
				114,
				114,
				121,
				80,
				0,
				0,
				0,
				0,
				17});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp2, out tmp);
            this.m_ConnectionPoint = (global::System.Runtime.InteropServices.UCOMIConnectionPoint)tmp;
            this.m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        public PhotoCtlEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (global::System.Runtime.InteropServices.UCOMIConnectionPointContainer)container;
        }

        public void Dispose()
        {
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    #endregion

    #region object implementing source interface SocketEvents

    /// <summary>
    /// One helper type serves all five socket events. The delegate set for an instance decides
    /// which event it passes on.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class SocketEvents_SinkHelper : SocketEvents
    {
        public int m_dwCookie;
        public SocketEvents_UnframedEventHandler m_UnframedDelegate;
        public SocketEvents_ClosedEventHandler m_ClosedDelegate;
        public SocketEvents_AcceptingEventHandler m_AcceptingDelegate;
        public SocketEvents_OpenedEventHandler m_OpenedDelegate;
        public SocketEvents_RecvingEventHandler m_RecvingDelegate;

        /// <summary>
        /// The Buffer is passed on as received. It is ignored when no Unframed handler is attached.
        /// </summary>
        public void Unframed(Buffer data)
        {
            if (m_UnframedDelegate != null)
                m_UnframedDelegate(data);
        }

        /// <summary>
        /// cancel reaches the handler as an out parameter, so the handler's value goes back to the
        /// COM caller. With no handler attached, cancel keeps the value the caller passed in.
        /// </summary>
        public void Closed(string clientId, bool isRequested, bool willReconnect, ConnectionStatus status, string clientStatus, ref int cancel)
        {
            if (m_ClosedDelegate != null)
                m_ClosedDelegate(clientId, isRequested, willReconnect, status, clientStatus, out cancel);
        }
        public void Accepting()
        {
            if (m_AcceptingDelegate != null)
                m_AcceptingDelegate();
        }
        public void Opened(string clientId, bool reopened)
        {
            if (m_OpenedDelegate != null)
                m_OpenedDelegate(clientId, reopened);
        }
        /// <summary>
        /// bytes is passed on unchanged. The sink adds no range check.
        /// </summary>
        public void Recving(int bytes)
        {
            if (m_RecvingDelegate != null)
                m_RecvingDelegate(bytes);
        }

        /// <summary>
        /// Starts with the cookie at 0 and every handler null, so the sink ignores all events until
        /// the provider sets one delegate.
        /// </summary>
        internal SocketEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_UnframedDelegate = null;
            m_ClosedDelegate = null;
            m_AcceptingDelegate = null;
            m_OpenedDelegate = null;
            m_RecvingDelegate = null;
        }
    }
    #endregion
}
