using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;
using System;

namespace Dralevia
{

    /// <summary>
    /// Receives calls from the COM connection point and passes each one to the matching delegate
    /// field. Each instance is advised once and holds at most one non-null delegate, set by the
    /// provider's add method for one event. Calls for every other event find a null field and
    /// return without effect. ClassInterfaceType.None stops COM from getting a generated class
    /// interface, so COM reaches this object only through the event interface it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class SharedDictionaryEvents_SinkHelper : SharedDictionaryEvents
    {
        /// <summary>
        /// These fields are public so the provider can assign them and compare them directly. A
        /// remove method picks a sink by comparing one of these fields with the handler it was
        /// given.
        /// </summary>
        public SharedDictionaryEvents_LoggerExitedEventHandler m_LoggerExitedDelegate;
        public SharedDictionaryEvents_LoggerEnteredEventHandler m_LoggerEnteredDelegate;
        public SharedDictionaryEvents_ExitedEventHandler m_ExitedDelegate;
        public SharedDictionaryEvents_EnteredEventHandler m_EnteredDelegate;
        public SharedDictionaryEvents_ClosedEventHandler m_ClosedDelegate;
        public SharedDictionaryEvents_OpenedEventHandler m_OpenedDelegate;

        /// <summary>
        /// Holds the cookie returned by Advise, which the remove methods pass to Unadvise. It stays
        /// zero until the provider stores the value returned by Advise.
        /// </summary>
        public int m_dwCookie;

        public void LoggerExited([In, MarshalAs(UnmanagedType.BStr)] string key, [In, MarshalAs(UnmanagedType.BStr)] string prevuser, [In, MarshalAs(UnmanagedType.BStr)] string currentuser)
        {
            // This null check lets a sink created for another event ignore this one. An event that
            // arrives after Advise but before the provider assigns the delegate also ends here and
            // is dropped.
            if (this.m_LoggerExitedDelegate != null)
            {
                this.m_LoggerExitedDelegate(key, prevuser, currentuser);
            }
            else
            {
                return;
            }
        }

        public void LoggerEntered([In, MarshalAs(UnmanagedType.BStr)] string key, [In, MarshalAs(UnmanagedType.BStr)] string prevuser, [In, MarshalAs(UnmanagedType.BStr)] string currentuser)
        {
            if (this.m_LoggerEnteredDelegate != null)
            {
                this.m_LoggerEnteredDelegate(key, prevuser, currentuser);
            }
            else
            {
                return;
            }
        }

        public void Exited([In, MarshalAs(UnmanagedType.BStr)] string key)
        {
            if (this.m_ExitedDelegate != null)
            {
                this.m_ExitedDelegate(key);
            }
            else
            {
                return;
            }
        }

        public void Entered([In, MarshalAs(UnmanagedType.BStr)] string key)
        {
            if (this.m_EnteredDelegate != null)
            {
                this.m_EnteredDelegate(key);
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// COM passes videosharescreated in and out. The handler gets it as an out parameter, so it
        /// cannot read the incoming value, and whatever it assigns is what goes back to COM.
        /// </summary>
        public void Closed([In, MarshalAs(UnmanagedType.BStr)] string name, bool loggingon, bool running, ConnectionStatus status, [In, MarshalAs(UnmanagedType.BStr)] string key, [In, Out] ref int videosharescreated)
        {
            if (this.m_ClosedDelegate != null)
            {
                this.m_ClosedDelegate(name, loggingon, running, status, key, out videosharescreated);
            }
            else
            {
                // With no handler, the ref value goes back to COM unchanged.
                return;
            }
        }

        public void Opened([In, MarshalAs(UnmanagedType.BStr)] string name, bool shared)
        {
            if (this.m_OpenedDelegate != null)
            {
                this.m_OpenedDelegate(name, shared);
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// These assignments restate the field defaults. Only code in this assembly can create
        /// sinks.
        /// </summary>
        internal SharedDictionaryEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_LoggerExitedDelegate = null;
            this.m_LoggerEnteredDelegate = null;
            this.m_ExitedDelegate = null;
            this.m_EnteredDelegate = null;
            this.m_ClosedDelegate = null;
            this.m_OpenedDelegate = null;
        }
    }

    /// <summary>
    /// Exposes the SharedDictionaryEvents events as add/remove pairs over one connection point
    /// taken from the container. Every subscription gets its own sink and cookie, so n handlers
    /// mean n Advise connections. For example, two LoggerExited handlers and one Opened handler
    /// give three sinks in m_aEventSinkHelpers. All add and remove calls lock on this instance.
    /// </summary>
    internal sealed class SharedDictionaryEvents_EventProvider : SharedDictionaryEvents_Event, IDisposable
    {
        // Fields
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// This is null until the first add and again after the last remove. It is set and cleared
        /// together with m_ConnectionPoint.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private UCOMIConnectionPoint m_ConnectionPoint;

        // Methods
        private void Init()
        {
            UCOMIConnectionPoint oCP = null;
            // This is the ID of the event interface whose connection point is requested. It must
            // match the ID the component exposes, or FindConnectionPoint reports that no
            // connection point exists.
            Guid IID_SharedDictionaryEvents = new Guid(new byte[] { 0x6c, 0x6c, 0x6f, 0x43, 0x62, 0x61, 0x61, 0x72, 0x72, 0x79, 0x10, 0, 0, 0, 0, 9 });
            // Init is called only from an add, so the container is not queried until someone
            // subscribes.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref IID_SharedDictionaryEvents, out oCP);
            this.m_ConnectionPoint = oCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Connects a new sink for this handler. Advise runs before the sink enters the list, so if
        /// Advise throws, nothing is recorded and the finally block still releases the lock.
        /// </summary>
        public void add_LoggerExited(SharedDictionaryEvents_LoggerExitedEventHandler value)
        {
            try
            {
                Monitor.Enter(this);
                if (this.m_ConnectionPoint == null)
                {
                    // This also runs again after the last handler was removed, because remove
                    // clears the connection point.
                    this.Init();
                }
                SharedDictionaryEvents_SinkHelper oSink = new SharedDictionaryEvents_SinkHelper();
                int dwCookie = 0;
                // The connection point now holds the sink, and its cookie is kept so it can be
                // unadvised later.
                this.m_ConnectionPoint.Advise(oSink, out dwCookie);
                oSink.m_dwCookie = dwCookie;
                // Combining with a null field returns value itself, so the field holds exactly
                // this handler.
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
        /// Detaches the first sink whose LoggerExited delegate equals value. Delegate equality
        /// compares target and method, so a separately built delegate for the same method and
        /// target still matches. A handler added twice has two sinks, and each remove detaches only
        /// one of them.
        /// </summary>
        public void remove_LoggerExited(SharedDictionaryEvents_LoggerExitedEventHandler value)
        {
            try
            {
                Monitor.Enter(this);
                // This is the count before removal, which the check after RemoveAt depends on.
                int lastHelpIndex = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int Index = 0;
                if (Index < lastHelpIndex)
                {
                    do
                    {
                        SharedDictionaryEvents_SinkHelper eventSink = (SharedDictionaryEvents_SinkHelper)this.m_aEventSinkHelpers[Index];
                        if ((eventSink.m_LoggerExitedDelegate != null) && eventSink.m_LoggerExitedDelegate.Equals(value))
                        {
                            // The sink leaves the list before Unadvise runs, so it is gone from
                            // the list even if Unadvise throws.
                            this.m_aEventSinkHelpers.RemoveAt(Index);
                            this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                            // lastHelpIndex is the count before RemoveAt, so a value of 1 means
                            // the list is now empty. The connection point is then released and the
                            // list dropped, and the next add runs Init again.
                            if (lastHelpIndex <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // The loop stops after one match, since the list has just shrunk by
                            // one.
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
        /// This works the same way as add_LoggerExited, for the LoggerEntered event.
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
        /// This works the same way as remove_LoggerExited: it removes the first match only and
        /// releases everything when the last sink goes.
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
        /// This works the same way as add_LoggerExited, for the Exited event.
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
        /// This works the same way as remove_LoggerExited, matching on m_ExitedDelegate.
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
        /// This works the same way as add_LoggerExited, for the Entered event.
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
        /// This works the same way as remove_LoggerExited, matching on m_EnteredDelegate.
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
        /// This works the same way as add_LoggerExited. The handler must assign its out parameter,
        /// which travels back through the sink's ref argument.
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

        /// <summary>
        /// This works the same way as remove_LoggerExited, matching on m_ClosedDelegate.
        /// </summary>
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
        /// This works the same way as add_LoggerExited, for the Opened event.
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
        /// This works the same way as remove_LoggerExited, matching on m_OpenedDelegate.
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
        /// The container must implement the connection point container interface, or the cast
        /// throws InvalidCastException. No connection point is looked up here; that waits for the
        /// first add.
        /// </summary>
        public SharedDictionaryEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer)container;
        }

        /// <summary>
        /// This only suppresses finalization. Sinks stay advised until each handler is removed.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
            return;
        }

    }
}
namespace Dralevia
{

    /// <summary>
    /// Forwards playback events to the delegate set for this sink. Each instance serves one
    /// subscription, so every other field stays null and its calls are ignored.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class MultimediaFileEvents_SinkHelper : MultimediaFileEvents
    {

        public MultimediaFileEvents_StoppedEventHandler m_StoppedDelegate;
        public MultimediaFileEvents_StartingEventHandler m_StartingDelegate;
        public MultimediaFileEvents_AudioEventHandler m_AudioDelegate;
        public MultimediaFileEvents_VideoEventHandler m_VideoDelegate;

        /// <summary>
        /// Holds the cookie from Advise, which the remove methods use for Unadvise.
        /// </summary>
        public int m_dwCookie;

        public void Stopped()
        {
            if (this.m_StoppedDelegate != null)
            {
                this.m_StoppedDelegate();
            }
            else
            {
                return;
            }
        }

        public void Starting()
        {
            if (this.m_StartingDelegate != null)
            {
                this.m_StartingDelegate();
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// samples and waveForm are handed to the handler as received.
        /// </summary>
        public void Audio(int samples, [In, MarshalAs(UnmanagedType.Interface)] IWaveform waveForm)
        {
            if (this.m_AudioDelegate != null)
            {
                this.m_AudioDelegate(samples, waveForm);
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// frames and pPhoto are handed to the handler as received.
        /// </summary>
        public void Video(int frames, [In, MarshalAs(UnmanagedType.Interface)] IPhoto pPhoto)
        {
            if (this.m_VideoDelegate != null)
            {
                this.m_VideoDelegate(frames, pPhoto);
            }
            else
            {
                return;
            }
        }

        internal MultimediaFileEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_StoppedDelegate = null;
            this.m_StartingDelegate = null;
            this.m_AudioDelegate = null;
            this.m_VideoDelegate = null;
        }
    }

    /// <summary>
    /// Exposes the MultimediaFileEvents events with one sink and one Advise connection per handler.
    /// It locks on this instance and sets up and tears down the connection point lazily, in the
    /// same way as the shared dictionary provider.
    /// </summary>
    internal sealed class MultimediaFileEvents_EventProvider : MultimediaFileEvents_Event, IDisposable
    {
        // Fields
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private UCOMIConnectionPoint m_ConnectionPoint;

        // Methods
        private void Init()
        {
            UCOMIConnectionPoint oCP = null;
            // This is the ID of the event interface whose connection point is requested. It must
            // match the one the component exposes.
            Guid IID_MultimediaFileEvents = new Guid(new byte[] { 0x6c, 0x6c, 0x6f, 0x43, 0x62, 0x61, 0x61, 0x72, 0x72, 0x79, 0x10, 0, 0, 0, 0, 0x20 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref IID_MultimediaFileEvents, out oCP);
            this.m_ConnectionPoint = oCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Init runs only when no connection point is held. The sink is listed only after Advise
        /// succeeds, and its delegate is assigned after Advise.
        /// </summary>
        public void add_Stopped(MultimediaFileEvents_StoppedEventHandler value)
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
        /// Detaches the first sink whose Stopped delegate equals value. When the count read before
        /// removal was 1, the connection point is released and the list set to null.
        /// </summary>
        public void remove_Stopped(MultimediaFileEvents_StoppedEventHandler value)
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
                        if ((eventSink.m_StoppedDelegate != null) && eventSink.m_StoppedDelegate.Equals(value))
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
        /// This works the same way as add_Stopped, for the Starting event.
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
        /// This works the same way as remove_Stopped, matching on m_StartingDelegate.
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
        /// This works the same way as add_Stopped. The new sink forwards only Audio calls.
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

        /// <summary>
        /// This works the same way as remove_Stopped, matching on m_AudioDelegate.
        /// </summary>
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
                        if ((eventSink.m_AudioDelegate != null) && eventSink.m_AudioDelegate.Equals(value))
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
        /// This works the same way as add_Stopped. The new sink forwards only Video calls.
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
        /// This works the same way as remove_Stopped, matching on m_VideoDelegate.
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
        /// The cast throws InvalidCastException if the container is not a connection point
        /// container. The lookup waits for the first add.
        /// </summary>
        public MultimediaFileEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer)container;
        }

        /// <summary>
        /// This only suppresses finalization. Sinks stay advised until their handlers are removed.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
            return;
        }

    }
}
namespace Dralevia
{

    /// <summary>
    /// Forwards camera events to whichever single delegate the provider set on this sink. Calls for
    /// the other event find a null field and are ignored.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class CameraEvents_SinkHelper : CameraEvents
    {
        // Fields

        public CameraEvents_DeviceChangedEventHandler m_DeviceChangedDelegate;
        public CameraEvents_CapturedEventHandler m_CapturedDelegate;

        /// <summary>
        /// Holds the cookie from Advise, which the remove methods use for Unadvise.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// bVideoCamera is handed on as received.
        /// </summary>
        public void DeviceChanged(bool bVideoCamera)
        {
            if (this.m_DeviceChangedDelegate != null)
            {
                this.m_DeviceChangedDelegate(bVideoCamera);
            }
            else
            {
                return;
            }
        }

        public void Captured([In, MarshalAs(UnmanagedType.Interface)] IPhoto pPhoto)
        {
            if (this.m_CapturedDelegate != null)
            {
                this.m_CapturedDelegate(pPhoto);
            }
            else
            {
                return;
            }
        }

        internal CameraEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_DeviceChangedDelegate = null;
            this.m_CapturedDelegate = null;
        }
    }

    /// <summary>
    /// Exposes the CameraEvents events with the same model: one sink per handler, a lock on this
    /// instance, and a connection point found lazily and released when the last sink is removed.
    /// </summary>
    internal sealed class CameraEvents_EventProvider : CameraEvents_Event, IDisposable
    {
        // Fields
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private UCOMIConnectionPoint m_ConnectionPoint;

        // Methods
        private void Init()
        {
            UCOMIConnectionPoint oCP = null;
            // This is the ID of the event interface whose connection point is requested. It must
            // match the one the component exposes.
            Guid IID_CameraEvents = new Guid(new byte[] { 0x6c, 0x6c, 0x6f, 0x43, 0x62, 0x61, 0x61, 0x72, 0x72, 0x79, 0x10, 0, 0, 0, 0, 0x12 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref IID_CameraEvents, out oCP);
            this.m_ConnectionPoint = oCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Advise runs before the sink is listed, so a failed Advise leaves the list unchanged.
        /// </summary>
        public void add_DeviceChanged(CameraEvents_DeviceChangedEventHandler value)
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
                oSink.m_DeviceChangedDelegate = (CameraEvents_DeviceChangedEventHandler)Delegate.Combine(oSink.m_DeviceChangedDelegate, value);
                this.m_aEventSinkHelpers.Add(oSink);
            }
            finally
            {
                Monitor.Exit(this);
            }
            return;
        }

        /// <summary>
        /// Only the first equal delegate is detached. A count of 1 before removal releases the
        /// connection point and drops the list.
        /// </summary>
        public void remove_DeviceChanged(CameraEvents_DeviceChangedEventHandler value)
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
                        if ((eventSink.m_DeviceChangedDelegate != null) && eventSink.m_DeviceChangedDelegate.Equals(value))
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
        /// This works the same way as add_DeviceChanged. The new sink forwards only Captured calls.
        /// </summary>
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

        /// <summary>
        /// This works the same way as remove_DeviceChanged, matching on m_CapturedDelegate.
        /// </summary>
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
        /// The cast throws InvalidCastException if the container does not implement the connection
        /// point container interface.
        /// </summary>
        public CameraEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer)container;
        }

        /// <summary>
        /// This only suppresses finalization. Sinks stay advised until their handlers are removed.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
            return;
        }

    }
}
namespace Dralevia
{

    /// <summary>
    /// Forwards speaker start and stop calls to whichever delegate is set. A null field makes the
    /// call return without effect.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class SpeakerEvents_SinkHelper : SpeakerEvents
    {
        public SpeakerEvents_StartingEventHandler m_StartingDelegate;
        public SpeakerEvents_StoppedEventHandler m_StoppedDelegate;
        /// <summary>
        /// Holds the cookie from Advise, kept with the sink for Unadvise.
        /// </summary>
        public int m_dwCookie;
        public void Starting()
        {
            if (this.m_StartingDelegate != null)
            {
                this.m_StartingDelegate();
            }
            else
            {
                return;
            }
        }

        public void Stopped()
        {
            if (this.m_StoppedDelegate != null)
            {
                this.m_StoppedDelegate();
            }
            else
            {
                return;
            }
        }

        internal SpeakerEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_StartingDelegate = null;
            this.m_StoppedDelegate = null;
        }

    }
}
