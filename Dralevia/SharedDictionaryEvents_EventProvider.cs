/*
 * Turns a shared dictionary's COM connection-point events into .NET add and remove handler methods
 * for six events: LoggerExited, LoggerEntered, Exited, Entered, Closed and Opened. Init gets one
 * connection point from the container given to the constructor and creates a list of sink helpers.
 * Every add creates a separate sink, advises it and stores it with its cookie, and every remove
 * finds the matching sink, unadvises it and drops it. All six events share that connection point,
 * that list and the lock on this instance, so removing the last sink of any kind releases the
 * connection point and the next add of any kind runs Init again.
 */
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;
using System;

namespace Dralevia
{

    internal sealed class SharedDictionaryEvents_EventProvider : SharedDictionaryEvents_Event, IDisposable
    {
        // Fields
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds every advised sink for all six events in the order they were added; it is null
        /// until the first add and after the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Non-null exactly while the list is non-null; each add checks it to decide whether to
        /// call Init.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;

        // Methods
        private void Init()
        {
            UCOMIConnectionPoint oCP = null;
            // The interface ID of the event source, passed to Guid unchanged and used only for the
            // connection point lookup.
            Guid IID_SharedDictionaryEvents = new Guid(new byte[] { 0x6c, 0x6c, 0x6f, 0x43, 0x62, 0x61, 0x61, 0x72, 0x72, 0x79, 0x10, 0, 0, 0, 0, 9 });
            // The lookup goes through the container cast in the constructor, and the result is
            // stored in the field only after the call returns.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref IID_SharedDictionaryEvents, out oCP);
            this.m_ConnectionPoint = oCP;
            // Created alongside the connection point, so later adds can append without a null
            // check.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Each LoggerExited handler gets its own sink and cookie, so the source calls every sink
        /// in turn, and a handler added twice runs twice per event.
        /// </summary>
        public void add_LoggerExited(SharedDictionaryEvents_LoggerExitedEventHandler value)
        {
            try
            {
                // This is the same lock on this instance that every other add and remove takes,
                // because they all change the shared fields.
                Monitor.Enter(this);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                SharedDictionaryEvents_SinkHelper oSink = new SharedDictionaryEvents_SinkHelper();
                int dwCookie = 0;
                // Advise hands the sink to the COM source and returns the cookie needed to detach
                // this one sink later.
                this.m_ConnectionPoint.Advise(oSink, out dwCookie);
                oSink.m_dwCookie = dwCookie;
                // The sink's field starts null, so Combine returns value itself; the other five
                // delegate fields of this sink stay null.
                oSink.m_LoggerExitedDelegate = (SharedDictionaryEvents_LoggerExitedEventHandler)Delegate.Combine(oSink.m_LoggerExitedDelegate, value);
                this.m_aEventSinkHelpers.Add(oSink);

            }
            finally
            {
                Monitor.Exit(this);
            }
            return;
        }

        /// <summary>
        /// Removes the first sink whose LoggerExited delegate equals value. Delegate equality
        /// compares target and method, so a delegate built from the same method on another object
        /// does not match.
        /// </summary>
        public void remove_LoggerExited(SharedDictionaryEvents_LoggerExitedEventHandler value)
        {
            try
            {
                Monitor.Enter(this);
                // Captured before any removal. A null list gives 0 and the loop body never runs,
                // so removing from a provider with no handlers changes nothing.
                int lastHelpIndex = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int Index = 0;
                if (Index < lastHelpIndex)
                {
                    do
                    {
                        SharedDictionaryEvents_SinkHelper eventSink = (SharedDictionaryEvents_SinkHelper)this.m_aEventSinkHelpers[Index];
                        if ((eventSink.m_LoggerExitedDelegate != null) && eventSink.m_LoggerExitedDelegate.Equals(value))
                        {
                            // Removing inside the loop is harmless because the method breaks right
                            // after, so later indexes are never read.
                            this.m_aEventSinkHelpers.RemoveAt(Index);
                            this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                            // For example, with three sinks for different events, the first two
                            // removals see counts of 3 and then 2 and keep the connection point.
                            // The third sees 1, releases the COM object and nulls both fields.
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
        /// LoggerEntered subscription follows the same steps as add_LoggerExited but fills the
        /// LoggerEntered field.
        /// </summary>
        public void add_LoggerEntered(SharedDictionaryEvents_LoggerEnteredEventHandler value)
        {
            try
            {
                Monitor.Enter(this);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                SharedDictionaryEvents_SinkHelper oSink = new SharedDictionaryEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(oSink, out dwCookie);
                oSink.m_dwCookie = dwCookie;
                oSink.m_LoggerEnteredDelegate = (SharedDictionaryEvents_LoggerEnteredEventHandler)Delegate.Combine(oSink.m_LoggerEnteredDelegate, value);
                this.m_aEventSinkHelpers.Add(oSink);
            }
            finally
            {
                Monitor.Exit(this);
            }
            return;
        }

        /// <summary>
        /// Matches only sinks created by add_LoggerEntered, because all other sinks leave this
        /// field null.
        /// </summary>
        public void remove_LoggerEntered(SharedDictionaryEvents_LoggerEnteredEventHandler value)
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
                        SharedDictionaryEvents_SinkHelper eventSink = (SharedDictionaryEvents_SinkHelper)this.m_aEventSinkHelpers[Index];
                        if ((eventSink.m_LoggerEnteredDelegate != null) && eventSink.m_LoggerEnteredDelegate.Equals(value))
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
        /// Exited handlers follow the same one-sink-per-handler scheme.
        /// </summary>
        public void add_Exited(SharedDictionaryEvents_ExitedEventHandler value)
        {
            try
            {
                Monitor.Enter(this);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                SharedDictionaryEvents_SinkHelper oSink = new SharedDictionaryEvents_SinkHelper();
                int dwCookie = 0;
                // If Advise throws, the sink is never added to the list, and the finally block
                // still releases the lock.
                this.m_ConnectionPoint.Advise(oSink, out dwCookie);
                oSink.m_dwCookie = dwCookie;
                oSink.m_ExitedDelegate = (SharedDictionaryEvents_ExitedEventHandler)Delegate.Combine(oSink.m_ExitedDelegate, value);
                this.m_aEventSinkHelpers.Add(oSink);
            }
            finally
            {
                Monitor.Exit(this);
            }
            return;
        }

        /// <summary>
        /// Unsubscribes an Exited handler; if value was never added, the loop runs to the end
        /// without changing anything.
        /// </summary>
        public void remove_Exited(SharedDictionaryEvents_ExitedEventHandler value)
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
                        SharedDictionaryEvents_SinkHelper eventSink = (SharedDictionaryEvents_SinkHelper)this.m_aEventSinkHelpers[Index];
                        if ((eventSink.m_ExitedDelegate != null) && eventSink.m_ExitedDelegate.Equals(value))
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
        /// Entered subscription fills the Entered field of a new sink.
        /// </summary>
        public void add_Entered(SharedDictionaryEvents_EnteredEventHandler value)
        {
            try
            {
                Monitor.Enter(this);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                SharedDictionaryEvents_SinkHelper oSink = new SharedDictionaryEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(oSink, out dwCookie);
                oSink.m_dwCookie = dwCookie;
                oSink.m_EnteredDelegate = (SharedDictionaryEvents_EnteredEventHandler)Delegate.Combine(oSink.m_EnteredDelegate, value);
                this.m_aEventSinkHelpers.Add(oSink);
            }
            finally
            {
                Monitor.Exit(this);
            }
            return;
        }

        /// <summary>
        /// Same search on the Entered field. Only the first matching sink is removed, so a handler
        /// added twice needs two removes.
        /// </summary>
        public void remove_Entered(SharedDictionaryEvents_EnteredEventHandler value)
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
                        SharedDictionaryEvents_SinkHelper eventSink = (SharedDictionaryEvents_SinkHelper)this.m_aEventSinkHelpers[Index];
                        if ((eventSink.m_EnteredDelegate != null) && eventSink.m_EnteredDelegate.Equals(value))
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
        /// Closed subscription gets its own sink and cookie like every other event.
        /// </summary>
        public void add_Closed(SharedDictionaryEvents_ClosedEventHandler value)
        {
            try
            {
                Monitor.Enter(this);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                SharedDictionaryEvents_SinkHelper oSink = new SharedDictionaryEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(oSink, out dwCookie);
                oSink.m_dwCookie = dwCookie;
                oSink.m_ClosedDelegate = (SharedDictionaryEvents_ClosedEventHandler)Delegate.Combine(oSink.m_ClosedDelegate, value);
                this.m_aEventSinkHelpers.Add(oSink);
            }
            finally
            {
                Monitor.Exit(this);
            }
            return;
        }

        public void remove_Closed(SharedDictionaryEvents_ClosedEventHandler value)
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
                        SharedDictionaryEvents_SinkHelper eventSink = (SharedDictionaryEvents_SinkHelper)this.m_aEventSinkHelpers[Index];
                        if ((eventSink.m_ClosedDelegate != null) && eventSink.m_ClosedDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(Index);
                            this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                            // The connection point is released when the list empties, whichever
                            // event the last sink served.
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
        /// Opened subscription is the last of the six add methods and uses the same steps.
        /// </summary>
        public void add_Opened(SharedDictionaryEvents_OpenedEventHandler value)
        {
            try
            {
                Monitor.Enter(this);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                SharedDictionaryEvents_SinkHelper oSink = new SharedDictionaryEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(oSink, out dwCookie);
                oSink.m_dwCookie = dwCookie;
                oSink.m_OpenedDelegate = (SharedDictionaryEvents_OpenedEventHandler)Delegate.Combine(oSink.m_OpenedDelegate, value);
                this.m_aEventSinkHelpers.Add(oSink);
            }
            finally
            {
                Monitor.Exit(this);
            }
            return;
        }

        /// <summary>
        /// Unsubscribes an Opened handler using the same count-then-search logic.
        /// </summary>
        public void remove_Opened(SharedDictionaryEvents_OpenedEventHandler value)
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
                        SharedDictionaryEvents_SinkHelper eventSink = (SharedDictionaryEvents_SinkHelper)this.m_aEventSinkHelpers[Index];
                        if ((eventSink.m_OpenedDelegate != null) && eventSink.m_OpenedDelegate.Equals(value))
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
        /// The cast runs at construction, so a container lacking the connection point container
        /// interface fails with InvalidCastException before any handler is added.
        /// </summary>
        public SharedDictionaryEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer)container;
        }

        /// <summary>
        /// Only suppresses finalization; advised sinks and the connection point remain until their
        /// remove methods run.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
            return;
        }

    }
}
