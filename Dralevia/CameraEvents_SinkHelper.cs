/*
 * Receives camera events from the COM source and forwards them to .NET delegates. The event
 * provider creates one instance per added handler, sets one delegate field and the cookie, and
 * then advises it. Captured and DeviceChanged each invoke their delegate when it is set and return
 * without effect otherwise.
 */
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;
using System;

namespace Dralevia
{

    [ClassInterface(ClassInterfaceType.None)]
    public sealed class CameraEvents_SinkHelper : CameraEvents
    {
        // Fields

        public CameraEvents_DeviceChangedEventHandler m_DeviceChangedDelegate;
        public CameraEvents_CapturedEventHandler m_CapturedDelegate;

        /// <summary>
        /// Holds the cookie from Advise. The provider passes it to Unadvise when this sink's
        /// handler is removed.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// A sink carries only the delegate for the event it was added for. The null check is what
        /// lets it receive the other event without throwing.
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
}
