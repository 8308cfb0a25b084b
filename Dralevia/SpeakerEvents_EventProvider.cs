/*
 * Lets managed code subscribe to the Starting and Stopped events of a COM object through its
 * connection point, with one SpeakerEvents_SinkHelper advised per added handler. Both events share
 * one sink list and one connection point, looked up on the first add and released when the last
 * sink of either kind is removed. Adds and removes lock on the provider itself, so they run one at
 * a time against these shared fields.
 */
namespace Dralevia
{
    internal sealed partial class SpeakerEvents_EventProvider : SpeakerEvents_Event, global::System.IDisposable
    {
        private global::System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer = null;
        /// <summary>
        /// Null before the first add and after the last remove; otherwise holds every advised sink
        /// of both events.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers = null;
        private global::System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint = null;
        /// <summary>
        /// Builds the event interface IID from its 16 bytes, asks the container for that connection
        /// point, then starts an empty list. It runs only from an add, under the lock, while
        /// m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            global::System.Guid IID_SpeakerEvents = new global::System.Guid(new byte[] {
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
            this.m_ConnectionPointContainer.FindConnectionPoint(ref IID_SpeakerEvents, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        /// <summary>
        /// Adds a new sink on each call, even for a handler already added. The handler is stored
        /// only after Advise returns, and if Advise throws the sink is never listed while the
        /// finally block still releases the lock.
        /// </summary>
        public void add_Starting(SpeakerEvents_StartingEventHandler value)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                global::Dralevia.SpeakerEvents_SinkHelper SinkHelper = new global::Dralevia.SpeakerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(SinkHelper, out cookie);
                SinkHelper.m_dwCookie = cookie;
                SinkHelper.m_StartingDelegate = value;
                this.m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        public void remove_Starting(SpeakerEvents_StartingEventHandler value)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                // count covers sinks of both events and is taken before RemoveAt; a null list
                // gives 0, so removing before any add does nothing.
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    global::Dralevia.SpeakerEvents_SinkHelper SinkHelper = (global::Dralevia.SpeakerEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    // Delegate.Equals compares target and method, so a separately built delegate
                    // for the same method on the same object also matches.
                    if ((SinkHelper.m_StartingDelegate != null) && (SinkHelper.m_StartingDelegate.Equals(value)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                        // When count is at most 1, the list held only this sink and is now empty.
                        // The connection point is released and both fields are cleared, so the
                        // next add starts over through Init.
                        if (count <= 1)
                        {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        // Only the first match is removed, and leaving here keeps the loop, whose
                        // count is now one too high, from reading past the list.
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
        /// Shares the list and connection point with Starting, so if a Starting sink is already
        /// advised this call skips Init and reuses the same connection point.
        /// </summary>
        public void add_Stopped(SpeakerEvents_StoppedEventHandler value)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                global::Dralevia.SpeakerEvents_SinkHelper SinkHelper = new global::Dralevia.SpeakerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(SinkHelper, out cookie);
                SinkHelper.m_dwCookie = cookie;
                SinkHelper.m_StoppedDelegate = value;
                this.m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        public void remove_Stopped(SpeakerEvents_StoppedEventHandler value)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    global::Dralevia.SpeakerEvents_SinkHelper SinkHelper = (global::Dralevia.SpeakerEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    if ((SinkHelper.m_StoppedDelegate != null) && (SinkHelper.m_StoppedDelegate.Equals(value)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                        // With one Starting and one Stopped sink, count is 2, so removing the
                        // Stopped handler keeps the connection point for the remaining sink.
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
        /// Casting throws InvalidCastException if the container does not support
        /// UCOMIConnectionPointContainer; the connection point is not looked up until the first
        /// add.
        /// </summary>
        public SpeakerEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (global::System.Runtime.InteropServices.UCOMIConnectionPointContainer)container;
        }

        /// <summary>
        /// Invokes the type's nonpublic instance Finalize through reflection, then suppresses
        /// finalization so the runtime will not call it again.
        /// </summary>
        public void Dispose()
        {
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
