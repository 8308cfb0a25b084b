/*
 * Manages subscriptions to the Acquired event over a COM connection point taken from the container
 * passed to the constructor. Each add creates an SDMutexEvents_SinkHelper, advises it and keeps it
 * in a list. Each remove finds the first sink holding an equal delegate and unadvises it. The
 * connection point and the list are created together on the first add and dropped together after
 * the last remove. Add and remove both lock on this instance, so they never interleave.
 */
namespace Dralevia
{

    #region event provider implementation

    internal sealed partial class SDMutexEvents_EventProvider : SDMutexEvents_Event, global::System.IDisposable
    {
        /// <summary>
        /// Set only by the constructor's cast and queried only from Init.
        /// </summary>
        private global::System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer = null;
        /// <summary>
        /// Null before the first add and again after the last remove, always alongside
        /// m_ConnectionPoint.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers = null;
        private global::System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint = null;
        /// <summary>
        /// Same lookup as the other providers, with this interface's IID.
        /// </summary>
        private void Init()
        {
            // This interface ID must match the component's event interface, or FindConnectionPoint
            // finds no connection point.
            global::System.Guid IID_SDMutexEvents = new global::System.Guid(new byte[] {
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
            this.m_ConnectionPointContainer.FindConnectionPoint(ref IID_SDMutexEvents, out this.m_ConnectionPoint);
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
                // Null both before any add and after the last sink was removed, so either case
                // builds a fresh connection point and list.
                if (this.m_ConnectionPoint == null)
                    this.Init();
                global::Dralevia.SDMutexEvents_SinkHelper SinkHelper = new global::Dralevia.SDMutexEvents_SinkHelper();
                int cookie = 0;
                // If Advise throws, the sink is never listed and the finally block still releases
                // the lock.
                this.m_ConnectionPoint.Advise(SinkHelper, out cookie);
                SinkHelper.m_dwCookie = cookie;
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
                // A null list gives 0, so the loop is skipped and removing a handler that was
                // never added does nothing.
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    global::Dralevia.SDMutexEvents_SinkHelper SinkHelper = (global::Dralevia.SDMutexEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    // Delegate equality compares target and method, so a separately built delegate
                    // for the same method matches. A handler added twice has two sinks and needs
                    // two removes.
                    if ((SinkHelper.m_AcquiredDelegate != null) && (SinkHelper.m_AcquiredDelegate.Equals(value)))
                    {
                        // The sink leaves the list before Unadvise, so it is gone from the list
                        // even if Unadvise throws.
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                        // count was read before RemoveAt, so a value of 1 means the list is now
                        // empty.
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

        public SDMutexEvents_EventProvider(object container)
        {
            // Throws InvalidCastException if container lacks the connection point container
            // interface. No lookup happens until the first add.
            this.m_ConnectionPointContainer = (global::System.Runtime.InteropServices.UCOMIConnectionPointContainer)container;
        }

        public void Dispose()
        {
            // Calls the nonpublic instance Finalize found by reflection on this object, then
            // suppresses the runtime's own finalizer call.
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    #endregion
}
