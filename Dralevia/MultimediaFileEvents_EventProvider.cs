/*
 * Adapts the COM connection-point event model to .NET add and remove handler methods for four
 * multimedia events: Stopped, Starting, Audio and Video. Init asks the container given to the
 * constructor for one connection point and creates the list of sink helpers. Each add call builds
 * a fresh sink, advises it on that connection point and stores it with its cookie. Each remove
 * call finds the sink by delegate, unadvises it and drops it. The connection point, the list and
 * the lock on this instance are shared by all four events, so removing the last sink of any kind
 * releases the connection point for all of them.
 */
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;
using System;

namespace Dralevia
{

    internal sealed class MultimediaFileEvents_EventProvider : MultimediaFileEvents_Event, IDisposable
    {
        // Fields
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Every advised sink, across all four events; it is null before the first add and again
        /// after the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Set by Init and cleared after the last sink is removed; each add tests it for null to
        /// decide whether Init must run again.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;

        // Methods
        private void Init()
        {
            UCOMIConnectionPoint oCP = null;
            // Identifies the event interface whose connection point is requested; the bytes are
            // passed to Guid unchanged.
            Guid IID_MultimediaFileEvents = new Guid(new byte[] { 0x6c, 0x6c, 0x6f, 0x43, 0x62, 0x61, 0x61, 0x72, 0x72, 0x79, 0x10, 0, 0, 0, 0, 0x20 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref IID_MultimediaFileEvents, out oCP);
            this.m_ConnectionPoint = oCP;
            // The list is created together with the connection point, so the two are null or
            // non-null at the same time.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribes a Stopped handler by giving it its own sink and cookie; adding the same
        /// handler twice creates two sinks, so it runs twice per event.
        /// </summary>
        public void add_Stopped(MultimediaFileEvents_StoppedEventHandler value)
        {
            try
            {
                // The lock on this instance serializes every add and remove, because all of them
                // read and replace the shared connection point and list.
                Monitor.Enter(this);
                if (this.m_ConnectionPoint == null)
                {
                    // This is the first subscriber, or the first since the list was emptied, so
                    // the connection point is looked up again.
                    this.Init();
                }
                MultimediaFileEvents_SinkHelper oSink = new MultimediaFileEvents_SinkHelper();
                int dwCookie = 0;
                // Advise registers the sink with the COM source and returns the cookie that
                // Unadvise later needs to detach exactly this sink.
                this.m_ConnectionPoint.Advise(oSink, out dwCookie);
                oSink.m_dwCookie = dwCookie;
                // Combining with the sink's null field yields value itself, so this sink holds one
                // Stopped handler and null for the other three events.
                oSink.m_StoppedDelegate = (MultimediaFileEvents_StoppedEventHandler)Delegate.Combine(oSink.m_StoppedDelegate, value);
                this.m_aEventSinkHelpers.Add(oSink);
            }
            finally
            {
                Monitor.Exit(this);
            }
            return;
        }

        /// <summary>
        /// Unsubscribes the first sink whose Stopped delegate equals value, where delegate equality
        /// compares target and method. If no sink matches, or nothing was ever added and the list
        /// is null, nothing changes.
        /// </summary>
        public void remove_Stopped(MultimediaFileEvents_StoppedEventHandler value)
        {
            try
            {
                Monitor.Enter(this);
                // The count is taken before removal, so a value of 1 below means the list has just
                // become empty.
                int lastHelpIndex = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int Index = 0;
                if (Index < lastHelpIndex)
                {
                    do
                    {
                        MultimediaFileEvents_SinkHelper eventSink = (MultimediaFileEvents_SinkHelper)this.m_aEventSinkHelpers[Index];
                        if ((eventSink.m_StoppedDelegate != null) && eventSink.m_StoppedDelegate.Equals(value))
                        {
                            // Removing inside the loop is harmless because the loop breaks right
                            // after, so the shifted indexes are never read.
                            this.m_aEventSinkHelpers.RemoveAt(Index);
                            this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                            // For example, with two sinks advised, the first removal sees a count
                            // of 2 and keeps the connection point. The second sees 1, releases the
                            // COM connection point and nulls both fields, so the next add calls
                            // Init.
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
        /// Same scheme as add_Stopped, but the handler goes into the sink's Starting field.
        /// </summary>
        public void add_Starting(MultimediaFileEvents_StartingEventHandler value)
        {
            try
            {
                Monitor.Enter(this);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                MultimediaFileEvents_SinkHelper oSink = new MultimediaFileEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(oSink, out dwCookie);
                oSink.m_dwCookie = dwCookie;
                oSink.m_StartingDelegate = (MultimediaFileEvents_StartingEventHandler)Delegate.Combine(oSink.m_StartingDelegate, value);
                this.m_aEventSinkHelpers.Add(oSink);
            }
            finally
            {
                Monitor.Exit(this);
            }
            return;
        }

        /// <summary>
        /// Same search as remove_Stopped, matching on the Starting field; a sink made for another
        /// event has null here and is skipped.
        /// </summary>
        public void remove_Starting(MultimediaFileEvents_StartingEventHandler value)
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
                        MultimediaFileEvents_SinkHelper eventSink = (MultimediaFileEvents_SinkHelper)this.m_aEventSinkHelpers[Index];
                        if ((eventSink.m_StartingDelegate != null) && eventSink.m_StartingDelegate.Equals(value))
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
        /// Audio handlers receive the sample count and waveform passed by the source; subscription
        /// works as for the other events.
        /// </summary>
        public void add_Audio(MultimediaFileEvents_AudioEventHandler value)
        {
            try
            {
                Monitor.Enter(this);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                MultimediaFileEvents_SinkHelper oSink = new MultimediaFileEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(oSink, out dwCookie);
                oSink.m_dwCookie = dwCookie;
                oSink.m_AudioDelegate = (MultimediaFileEvents_AudioEventHandler)Delegate.Combine(oSink.m_AudioDelegate, value);
                this.m_aEventSinkHelpers.Add(oSink);
            }
            finally
            {
                Monitor.Exit(this);
            }
            return;
        }

        public void remove_Audio(MultimediaFileEvents_AudioEventHandler value)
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
                        MultimediaFileEvents_SinkHelper eventSink = (MultimediaFileEvents_SinkHelper)this.m_aEventSinkHelpers[Index];
                        // Only sinks created by add_Audio have a non-null Audio field, so sinks
                        // for other events never match here.
                        if ((eventSink.m_AudioDelegate != null) && eventSink.m_AudioDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(Index);
                            this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                            // The release happens when the last sink of any kind leaves, not only
                            // the last Audio sink.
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
        /// Video subscription follows the same pattern, storing the handler in the Video field.
        /// </summary>
        public void add_Video(MultimediaFileEvents_VideoEventHandler value)
        {
            try
            {
                Monitor.Enter(this);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                MultimediaFileEvents_SinkHelper oSink = new MultimediaFileEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(oSink, out dwCookie);
                oSink.m_dwCookie = dwCookie;
                oSink.m_VideoDelegate = (MultimediaFileEvents_VideoEventHandler)Delegate.Combine(oSink.m_VideoDelegate, value);
                this.m_aEventSinkHelpers.Add(oSink);
            }
            finally
            {
                Monitor.Exit(this);
            }
            return;
        }

        /// <summary>
        /// Unsubscribes a Video handler with the same count-then-search logic as the other remove
        /// methods.
        /// </summary>
        public void remove_Video(MultimediaFileEvents_VideoEventHandler value)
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
                        MultimediaFileEvents_SinkHelper eventSink = (MultimediaFileEvents_SinkHelper)this.m_aEventSinkHelpers[Index];
                        if ((eventSink.m_VideoDelegate != null) && eventSink.m_VideoDelegate.Equals(value))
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
        /// The cast runs at construction, so an object that does not implement the container
        /// interface fails here with InvalidCastException, before any handler is added.
        /// </summary>
        public MultimediaFileEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer)container;
        }

        /// <summary>
        /// Only suppresses finalization; advised sinks and the connection point stay in place until
        /// their remove methods run.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
            return;
        }

    }
}
