/*
 * Bridges COM connection-point events to .NET delegates for the TouchA and Touch events of a
 * wrapped object. The constructor keeps the object as an IConnectionPointContainer, and the first
 * add looks up the connection point through Init. Each add then creates a sink helper, advises it,
 * and stores it in a list with its cookie and delegate. Each remove finds a sink holding an equal
 * delegate and unadvises it by cookie. When that sink was the last one, the connection point is
 * released and the list dropped, so the next add starts over. Every add and remove locks on the
 * instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace DIAMONDTOUCHLib
{
    sealed partial class _DDiamondTouchEvents_EventProvider : _DDiamondTouchEvents_Event, IDisposable
    {
        /// <summary>
        /// Source of the connection point, set once by the constructor.
        /// </summary>
        IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One sink helper per subscribed handler, shared by both event kinds; null until the first
        /// add and again after the last remove.
        /// </summary>
        System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until Init runs and again after the last sink is removed; add methods test it to
        /// decide whether to call Init.
        /// </summary>
        IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            // Interface identifier of the event interface whose connection point is requested from
            // the container.
            Guid eventsGuid = new
        Guid(new byte[]{191,155,60,37,119,23,129,71,173,232,39,12,217,189,194,88});
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out m_ConnectionPoint);
            // A fresh list is created on every Init, so sinks from an earlier released connection
            // point are never reused.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public void add_TouchA(_DDiamondTouchEvents_TouchAEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init( );
                int dwCookie = 0;
                _DDiamondTouchEvents_SinkHelper sinkhelper = new _DDiamondTouchEvents_SinkHelper();
                // Advise hands back a cookie, which is the only handle remove has for unadvising
                // this sink.
                m_ConnectionPoint.Advise(sinkhelper, out dwCookie);
                sinkhelper.m_dwCookie = dwCookie;
                // Only the TouchA delegate is set, so remove_Touch never matches this sink.
                sinkhelper.m_TouchADelegate = handler;
                m_aEventSinkHelpers.Add(sinkhelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        public void remove_TouchA(_DDiamondTouchEvents_TouchAEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null list means nothing is subscribed, so the loop is skipped and removing is
                // a no-op.
                int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DDiamondTouchEvents_SinkHelper sh = (_DDiamondTouchEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Only the first sink with an equal delegate is removed, so a handler added
                    // twice needs two removes.
                    if ((sh.m_TouchADelegate != null) && (sh.m_TouchADelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sh.m_dwCookie);
                        // count is the list size before RemoveAt. For example, count 1 means the
                        // list is now empty, and since both event kinds share it, release happens
                        // only when no sink of either kind remains.
                        if( count <= 1 )
                        {
                            // Release and set to null.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Stopping here also keeps the loop from indexing past the list, which
                        // shrank while count did not.
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void add_Touch(_DDiamondTouchEvents_TouchEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                int dwCookie = 0;
                _DDiamondTouchEvents_SinkHelper sinkhelper = new _DDiamondTouchEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkhelper, out dwCookie);
                sinkhelper.m_dwCookie = dwCookie;
                sinkhelper.m_TouchDelegate = handler;
                m_aEventSinkHelpers.Add(sinkhelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        public void remove_Touch(_DDiamondTouchEvents_TouchEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DDiamondTouchEvents_SinkHelper sh = (_DDiamondTouchEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((sh.m_TouchDelegate != null) && (sh.m_TouchDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sh.m_dwCookie);
                        // Same rule as for TouchA: count was taken before removal, so this fires
                        // only when the removed sink was the last of either kind.
                        if (count <= 1)
                        {
                            // Release and set to null.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public _DDiamondTouchEvents_EventProvider(Object objToConvert)
        {
            // The cast throws if the object does not expose IConnectionPointContainer; no
            // connection point is looked up yet.
            m_ConnectionPointContainer = (IConnectionPointContainer)objToConvert;
        }

        public void Dispose()
        {
            this.Finalize();
            // Suppressing finalization stops the finalizer from running again after this explicit
            // call.
            System.GC.SuppressFinalize(this);
        }
    }
}
