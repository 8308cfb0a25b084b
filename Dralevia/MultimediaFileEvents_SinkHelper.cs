/*
 * Receives calls from the COM source on the multimedia event interface and forwards each one to
 * the .NET delegate in the matching field. The event provider creates one instance per added
 * handler, fills one delegate field plus the cookie, and keeps the instance in its list. The other
 * fields stay null, and each method checks for null first, so calls for events this sink was not
 * created for are dropped.
 */
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;
using System;

namespace Dralevia
{

    /// <summary>
    /// ClassInterfaceType.None exposes only the implemented event interface to COM, with no
    /// generated class interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class MultimediaFileEvents_SinkHelper : MultimediaFileEvents
    {

        public MultimediaFileEvents_StoppedEventHandler m_StoppedDelegate;
        public MultimediaFileEvents_StartingEventHandler m_StartingDelegate;
        public MultimediaFileEvents_AudioEventHandler m_AudioDelegate;
        public MultimediaFileEvents_VideoEventHandler m_VideoDelegate;

        /// <summary>
        /// Holds the cookie from Advise; the provider passes it to Unadvise when this sink's
        /// handler is removed.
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
}
