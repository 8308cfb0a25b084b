/*
 * Receives six event calls on the SharedDictionaryEvents interface and forwards each, with its
 * arguments unchanged, to the delegate field for that event; a call whose field is null is
 * dropped. The delegate fields are public, so whatever holds a sink attaches handlers by assigning
 * them directly.
 */
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;
using System;

namespace Dralevia
{

    /// <summary>
    /// ClassInterfaceType.None means COM sees no class interface for this type, only the interfaces
    /// it implements, so callers reach it through SharedDictionaryEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class SharedDictionaryEvents_SinkHelper : SharedDictionaryEvents
    {
        /// <summary>
        /// One delegate per event; each starts null and any of them may stay null, in which case
        /// its event is ignored.
        /// </summary>
        public SharedDictionaryEvents_LoggerExitedEventHandler m_LoggerExitedDelegate;
        public SharedDictionaryEvents_LoggerEnteredEventHandler m_LoggerEnteredDelegate;
        public SharedDictionaryEvents_ExitedEventHandler m_ExitedDelegate;
        public SharedDictionaryEvents_EnteredEventHandler m_EnteredDelegate;
        public SharedDictionaryEvents_ClosedEventHandler m_ClosedDelegate;
        public SharedDictionaryEvents_OpenedEventHandler m_OpenedDelegate;

        /// <summary>
        /// Starts at 0. In the socket provider, the matching field keeps the cookie returned by
        /// Advise so the sink can later be passed to Unadvise.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The three strings arrive as BSTRs and are converted to managed strings before the
        /// handler sees them.
        /// </summary>
        public void LoggerExited([In, MarshalAs(UnmanagedType.BStr)] string key, [In, MarshalAs(UnmanagedType.BStr)] string prevuser, [In, MarshalAs(UnmanagedType.BStr)] string currentuser)
        {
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
        /// videosharescreated comes in by reference but is handed to a delegate that takes it as
        /// out, so the handler must assign it and that value goes back to the caller; with no
        /// handler the caller's value stays as it was.
        /// </summary>
        public void Closed([In, MarshalAs(UnmanagedType.BStr)] string name, bool loggingon, bool running, ConnectionStatus status, [In, MarshalAs(UnmanagedType.BStr)] string key, [In, Out] ref int videosharescreated)
        {
            if (this.m_ClosedDelegate != null)
            {
                this.m_ClosedDelegate(name, loggingon, running, status, key, out videosharescreated);
            }
            else
            {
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
        /// Only code in this assembly can create a sink.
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
}
