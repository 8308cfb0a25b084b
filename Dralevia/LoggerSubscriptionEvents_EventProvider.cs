/*
 * Bridges COM connection-point events to .NET handlers for the Notified event. The constructor
 * only stores the container. The first add_Notified calls Init to find the connection point, and
 * each handler then gets its own sink, Advise cookie and list entry. remove_Notified unadvises the
 * matching sink; when it was the last one, it releases the connection point so the next add begins
 * again. Both accessors lock on the provider instance while they touch the shared fields.
 */
namespace Dralevia
{

    #region event provider implementation

    internal sealed partial class LoggerSubscriptionEvents_EventProvider : LoggerSubscriptionEvents_Event, global::System.IDisposable
    {
        /// <summary>
        /// Set once by the constructor and kept for any later Init call.
        /// </summary>
        private global::System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer = null;
        private global::System.Collections.ArrayList m_aEventSinkHelpers = null;
        /// <summary>
        /// Null until the first add and again after the last sink is removed; add_Notified treats
        /// null as its cue to call Init.
        /// </summary>
        private global::System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint = null;
        /// <summary>
        /// Looks up the connection point for this interface's IID and resets the sink list.
        /// </summary>
        private void Init()
        {
            // The event interface ID; it must match the component's event interface for the
            // connection point lookup to succeed.
            global::System.Guid IID_LoggerSubscriptionEvents = new global::System.Guid(new byte[] {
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
            this.m_ConnectionPointContainer.FindConnectionPoint(ref IID_LoggerSubscriptionEvents, out this.m_ConnectionPoint);
            // A fresh list replaces any old one, which holds no sinks because Init runs only when
            // no connection point is held.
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
                int cookie = 0;
                // If Advise throws, the sink is never listed, and the finally block still releases
                // the lock.
                this.m_ConnectionPoint.Advise(SinkHelper, out cookie);
                SinkHelper.m_dwCookie = cookie;
                // The handler is stored after Advise, so a notification arriving in between finds
                // a null delegate and is dropped.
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
                // A null list, before any add or after the last removal, counts as zero, so the
                // loop does nothing.
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    global::Dralevia.LoggerSubscriptionEvents_SinkHelper SinkHelper = (global::Dralevia.LoggerSubscriptionEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    if ((SinkHelper.m_NotifiedDelegate != null) && (SinkHelper.m_NotifiedDelegate.Equals(value)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        // Unadvise uses the cookie this sink received from Advise in add_Notified.
                        this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                        // This was the only sink. The connection point is released and the fields
                        // are nulled, so a later add starts over through Init.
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

        public LoggerSubscriptionEvents_EventProvider(object container)
        {
            // The cast throws InvalidCastException if the object is not a connection-point
            // container; no connection point is looked up until the first add.
            this.m_ConnectionPointContainer = (global::System.Runtime.InteropServices.UCOMIConnectionPointContainer)container;
        }

        public void Dispose()
        {
            // Runs Finalize through reflection, then suppresses finalization so the collector does
            // not run it a second time.
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    #endregion
}
