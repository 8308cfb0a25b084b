/*
 * Lets .NET code attach and detach camera event handlers by managing COM connection-point
 * subscriptions. The constructor stores the source object as a connection-point container, and the
 * first add locates the connection point through Init. Every add then creates a new
 * CameraEvents_SinkHelper, advises it, and keeps it in a list together with its cookie. A remove
 * finds the first sink whose delegate equals the handler and unadvises it. If that was the last
 * sink, the connection point is released so the next add starts over. Adds and removes all lock on
 * this instance.
 */
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;
using System;

namespace Dralevia
{

    internal sealed class CameraEvents_EventProvider : CameraEvents_Event, IDisposable
    {
        // Fields
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink per added handler, in the order they were added. It is null until Init
        /// runs, and null again after the last sink is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means no subscription is active, and each add tests it to decide whether Init must
        /// run first.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;

        // Methods
        private void Init()
        {
            UCOMIConnectionPoint oCP = null;
            // The connection point is looked up by the interface ID built from these bytes. If
            // FindConnectionPoint fails, the failing HRESULT surfaces as an exception and neither
            // field is set, so the next add tries Init again.
            Guid IID_CameraEvents = new Guid(new byte[] { 0x6c, 0x6c, 0x6f, 0x43, 0x62, 0x61, 0x61, 0x72, 0x72, 0x79, 0x10, 0, 0, 0, 0, 0x12 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref IID_CameraEvents, out oCP);
            this.m_ConnectionPoint = oCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public void add_DeviceChanged(CameraEvents_DeviceChangedEventHandler value)
        {
            try
            {
                Monitor.Enter(this);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // Each handler gets its own sink and cookie. Adding the same delegate twice
                // therefore creates two advisements, and the source can call each of them.
                CameraEvents_SinkHelper oSink = new CameraEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(oSink, out dwCookie);
                // Unadvise identifies a subscription only by this cookie, so it is stored on the
                // sink that the remove methods later read it from.
                oSink.m_dwCookie = dwCookie;
                // The sink's field is still null here, so Combine simply yields value.
                oSink.m_DeviceChangedDelegate = (CameraEvents_DeviceChangedEventHandler)Delegate.Combine(oSink.m_DeviceChangedDelegate, value);
                this.m_aEventSinkHelpers.Add(oSink);
            }
            finally
            {
                Monitor.Exit(this);
            }
            return;
        }

        public void remove_DeviceChanged(CameraEvents_DeviceChangedEventHandler value)
        {
            try
            {
                Monitor.Enter(this);
                // A null list, meaning nothing has been added yet or everything has been removed,
                // counts as zero sinks. The loop is then skipped, and removing an unknown handler
                // does nothing.
                int lastHelpIndex = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int Index = 0;
                if (Index < lastHelpIndex)
                {
                    do
                    {
                        CameraEvents_SinkHelper eventSink = (CameraEvents_SinkHelper)this.m_aEventSinkHelpers[Index];
                        // Delegate equality compares target and method, so removal needs a
                        // delegate equal to the one added, such as one built from the same method
                        // on the same object. Each call removes only the first match.
                        if ((eventSink.m_DeviceChangedDelegate != null) && eventSink.m_DeviceChangedDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(Index);
                            this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                            // lastHelpIndex is the count taken before RemoveAt, so a value of 1 or
                            // less means the list is now empty. With one sink, the count is 1 and
                            // the connection point is released. With two sinks, the count is 2 and
                            // the connection point is kept for the remaining sink.
                            if (lastHelpIndex <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        Index += 1;
                    }
                    while (Index < lastHelpIndex);
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
            return;
        }

        public void add_Captured(CameraEvents_CapturedEventHandler value)
        {
            try
            {
                Monitor.Enter(this);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                CameraEvents_SinkHelper oSink = new CameraEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(oSink, out dwCookie);
                oSink.m_dwCookie = dwCookie;
                oSink.m_CapturedDelegate = (CameraEvents_CapturedEventHandler)Delegate.Combine(oSink.m_CapturedDelegate, value);
                this.m_aEventSinkHelpers.Add(oSink);
            }
            finally
            {
                Monitor.Exit(this);
            }
            return;
        }

        public void remove_Captured(CameraEvents_CapturedEventHandler value)
        {
            try
            {
                Monitor.Enter(this);
                int lastHelpIndex = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int Index = 0;
                if (Index < lastHelpIndex)
                {
                    do
                    {
                        CameraEvents_SinkHelper eventSink = (CameraEvents_SinkHelper)this.m_aEventSinkHelpers[Index];
                        if ((eventSink.m_CapturedDelegate != null) && eventSink.m_CapturedDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(Index);
                            this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                            if (lastHelpIndex <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        Index += 1;
                    }
                    while (Index < lastHelpIndex);
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
            return;
        }

        /// <summary>
        /// The cast happens at once. For a COM object it queries for the interface, so a source
        /// without it fails here with InvalidCastException rather than on the first add.
        /// </summary>
        public CameraEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer)container;
        }

        /// <summary>
        /// Dispose calls GC.SuppressFinalize and nothing else, so subscriptions end only through
        /// the remove methods.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
            return;
        }

    }
}
