/*
 * Connects managed handlers for six tray icon events (MouseUp, MouseMove, MouseDown, RightClick,
 * DblClick and Click) to one connection point. Each add accessor locks the provider, calls Init on
 * first use, and advises a fresh TrayIconEvents_SinkHelper. It then stores the returned cookie and
 * the handler in that helper's field for its own event. Each remove accessor scans the shared
 * helper list for the first helper whose field for that event equals the handler, and unadvises it
 * by its cookie. It releases the connection point once the list held only that one helper. All six
 * event kinds share one list and one connection point.
 */
namespace Dralevia
{

    #region event provider implementation

    internal sealed partial class TrayIconEvents_EventProvider : TrayIconEvents_Event, global::System.IDisposable
    {
        /// <summary>
        /// Set once by the constructor and read only by Init; it is kept after the connection point
        /// is released, so Init can run again.
        /// </summary>
        private global::System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer = null;
        /// <summary>
        /// Null until the first add and again after the last helper is removed. It holds helpers of
        /// all six event kinds together, which is why each remove tests only its own delegate
        /// field.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers = null;
        /// <summary>
        /// Null means not connected: every add checks this and calls Init, and the remove path sets
        /// it back to null after releasing it.
        /// </summary>
        private global::System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint = null;
        /// <summary>
        /// Asks the container for the connection point of the interface named by the byte GUID and
        /// starts an empty helper list. It runs under the calling accessor's lock, so two adds
        /// cannot both initialize.
        /// </summary>
        private void Init()
        {
            global::System.Guid IID_TrayIconEvents = new global::System.Guid(new byte[] {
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
            // The out argument writes straight into the field; if the call throws, the exception
            // leaves through the add accessor's finally and the helper list stays null.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref IID_TrayIconEvents, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }
        public void add_MouseUp(TrayIconEvents_MouseUpEventHandler value)
        {
            // Locking on the provider lets each add and remove see the helper list and the
            // connection point in step with each other; the finally releases the lock even when
            // Advise throws.
            global::System.Threading.Monitor.Enter(this);
            try
            {
                // True on first use and again after the last handler was removed, so subscribing
                // after a full unsubscribe reconnects.
                if (this.m_ConnectionPoint == null)
                    this.Init();
                // One helper per handler, each with its own Advise, so the source calls every
                // helper on every event and each one forwards only the delegate set here.
                global::Dralevia.TrayIconEvents_SinkHelper SinkHelper = new global::Dralevia.TrayIconEvents_SinkHelper();
                int cookie = 0;
                // Advise runs before the delegate is attached, so a MouseUp arriving in between
                // reaches a helper with a null delegate and is dropped. If Advise throws, the
                // helper never enters the list.
                this.m_ConnectionPoint.Advise(SinkHelper, out cookie);
                SinkHelper.m_dwCookie = cookie;
                SinkHelper.m_MouseUpDelegate = value;
                this.m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        public void remove_MouseUp(TrayIconEvents_MouseUpEventHandler value)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                // A null list means nothing is subscribed, so count is 0, the loop does not run,
                // and removing an unknown handler changes nothing.
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    global::Dralevia.TrayIconEvents_SinkHelper SinkHelper = (global::Dralevia.TrayIconEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    // Example: with the list [Click B, MouseUp A], remove_MouseUp(A) skips index 0
                    // because its MouseUp field is null, then matches index 1; since count is 2,
                    // the connection stays open for B.
                    if ((SinkHelper.m_MouseUpDelegate != null) && (SinkHelper.m_MouseUpDelegate.Equals(value)))
                    {
                        // Only the first match is removed, so a handler added twice stays
                        // subscribed once.
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        // The cookie saved at add time is what identifies this helper's
                        // subscription to the source.
                        this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                        // count was read before RemoveAt, so count 1 means the list is now empty.
                        // The connection point is then released and both fields are nulled, so the
                        // next add calls Init again.
                        if (count <= 1)
                        {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        // Stops after one match; continuing would use a count taken from the list
                        // as it was before RemoveAt.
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
        /// Same steps as add_MouseUp, but the handler goes into the helper's MouseMove field;
        /// MouseMove helpers count in the shared list, so they keep the connection open for the
        /// other events too.
        /// </summary>
        public void add_MouseMove(TrayIconEvents_MouseMoveEventHandler value)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                global::Dralevia.TrayIconEvents_SinkHelper SinkHelper = new global::Dralevia.TrayIconEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(SinkHelper, out cookie);
                SinkHelper.m_dwCookie = cookie;
                SinkHelper.m_MouseMoveDelegate = value;
                this.m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Matches only on the MouseMove field; helpers made for other events have that field null
        /// and are skipped.
        /// </summary>
        public void remove_MouseMove(TrayIconEvents_MouseMoveEventHandler value)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    global::Dralevia.TrayIconEvents_SinkHelper SinkHelper = (global::Dralevia.TrayIconEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    if ((SinkHelper.m_MouseMoveDelegate != null) && (SinkHelper.m_MouseMoveDelegate.Equals(value)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                        // Example: with one MouseMove helper and one Click helper, count is 2, so
                        // removing the MouseMove handler keeps the connection for the Click
                        // helper; removing that one afterwards sees count 1 and releases it.
                        if (count <= 1)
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
        /// Same pattern for MouseDown; the helper's MouseDown method forwards Button, Shift, X and
        /// Y to this handler.
        /// </summary>
        public void add_MouseDown(TrayIconEvents_MouseDownEventHandler value)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                global::Dralevia.TrayIconEvents_SinkHelper SinkHelper = new global::Dralevia.TrayIconEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(SinkHelper, out cookie);
                SinkHelper.m_dwCookie = cookie;
                SinkHelper.m_MouseDownDelegate = value;
                this.m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first helper whose MouseDown field equals value; with no list or no match,
        /// nothing changes.
        /// </summary>
        public void remove_MouseDown(TrayIconEvents_MouseDownEventHandler value)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    global::Dralevia.TrayIconEvents_SinkHelper SinkHelper = (global::Dralevia.TrayIconEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    if ((SinkHelper.m_MouseDownDelegate != null) && (SinkHelper.m_MouseDownDelegate.Equals(value)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                        if (count <= 1)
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
        /// Same pattern for RightClick, whose handler takes no arguments.
        /// </summary>
        public void add_RightClick(TrayIconEvents_RightClickEventHandler value)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                global::Dralevia.TrayIconEvents_SinkHelper SinkHelper = new global::Dralevia.TrayIconEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(SinkHelper, out cookie);
                SinkHelper.m_dwCookie = cookie;
                SinkHelper.m_RightClickDelegate = value;
                this.m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Matches only on the RightClick field; the connection is released only when this helper
        /// was the last of any event kind.
        /// </summary>
        public void remove_RightClick(TrayIconEvents_RightClickEventHandler value)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    global::Dralevia.TrayIconEvents_SinkHelper SinkHelper = (global::Dralevia.TrayIconEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    if ((SinkHelper.m_RightClickDelegate != null) && (SinkHelper.m_RightClickDelegate.Equals(value)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                        if (count <= 1)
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
        /// Same pattern for DblClick; the new helper reacts only to DblClick even though the source
        /// calls all its methods.
        /// </summary>
        public void add_DblClick(TrayIconEvents_DblClickEventHandler value)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                global::Dralevia.TrayIconEvents_SinkHelper SinkHelper = new global::Dralevia.TrayIconEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(SinkHelper, out cookie);
                SinkHelper.m_dwCookie = cookie;
                SinkHelper.m_DblClickDelegate = value;
                this.m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one DblClick subscription; a null list or a handler never added leaves
        /// everything unchanged.
        /// </summary>
        public void remove_DblClick(TrayIconEvents_DblClickEventHandler value)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    global::Dralevia.TrayIconEvents_SinkHelper SinkHelper = (global::Dralevia.TrayIconEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    if ((SinkHelper.m_DblClickDelegate != null) && (SinkHelper.m_DblClickDelegate.Equals(value)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                        if (count <= 1)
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
        /// Same pattern for Click; a failed Advise leaves the list unchanged, and the lock is still
        /// released.
        /// </summary>
        public void add_Click(TrayIconEvents_ClickEventHandler value)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                global::Dralevia.TrayIconEvents_SinkHelper SinkHelper = new global::Dralevia.TrayIconEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(SinkHelper, out cookie);
                SinkHelper.m_dwCookie = cookie;
                SinkHelper.m_ClickDelegate = value;
                this.m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Matches only on the Click field, and breaks after the first match as the other removes
        /// do.
        /// </summary>
        public void remove_Click(TrayIconEvents_ClickEventHandler value)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    global::Dralevia.TrayIconEvents_SinkHelper SinkHelper = (global::Dralevia.TrayIconEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    if ((SinkHelper.m_ClickDelegate != null) && (SinkHelper.m_ClickDelegate.Equals(value)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                        if (count <= 1)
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
        /// Only stores the container, which must support the connection point container interface
        /// or the cast throws; no connection is made until the first add.
        /// </summary>
        public TrayIconEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (global::System.Runtime.InteropServices.UCOMIConnectionPointContainer)container;
        }

        /// <summary>
        /// Invokes the non-public instance Finalize method that reflection finds on the runtime
        /// type, then SuppressFinalize stops the garbage collector from running finalization again.
        /// </summary>
        public void Dispose()
        {
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    #endregion
}
