/*
 * Receives the Starting and Stopped callbacks of the SpeakerEvents interface and hands each one to
 * its own delegate field, skipping the call when that field is null.
 */
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;
using System;

namespace Dralevia
{

    [ClassInterface(ClassInterfaceType.None)]
    public sealed class SpeakerEvents_SinkHelper : SpeakerEvents
    {
        public SpeakerEvents_StartingEventHandler m_StartingDelegate;
        public SpeakerEvents_StoppedEventHandler m_StoppedDelegate;
        /// <summary>
        /// Registration cookie kept on the instance for whoever advises it; it stays zero until
        /// that caller stores the real one.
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

        /// <summary>
        /// Both delegates start null, so every callback is a no-op until a delegate is assigned.
        /// </summary>
        internal SpeakerEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_StartingDelegate = null;
            this.m_StoppedDelegate = null;
        }

    }
}
