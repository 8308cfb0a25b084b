/*
 * Forwards each SocketEvents call it receives to the delegate field for that event and drops the
 * call when the field is null. The socket event provider fills one field per sink and stores the
 * Advise cookie in m_dwCookie for its later Unadvise.
 */
namespace Dralevia
{

    #region object implementing source interface SocketEvents

    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class SocketEvents_SinkHelper : SocketEvents
    {
        public int m_dwCookie;
        public SocketEvents_UnframedEventHandler m_UnframedDelegate;
        public SocketEvents_ClosedEventHandler m_ClosedDelegate;
        public SocketEvents_AcceptingEventHandler m_AcceptingDelegate;
        public SocketEvents_OpenedEventHandler m_OpenedDelegate;
        public SocketEvents_RecvingEventHandler m_RecvingDelegate;

        public void Unframed(Buffer data)
        {
            if (m_UnframedDelegate != null)
                m_UnframedDelegate(data);
        }

        /// <summary>
        /// cancel comes in by reference but is handed to an out delegate parameter, so a handler
        /// must assign it and that value returns to the caller; with no handler it keeps the
        /// caller's value.
        /// </summary>
        public void Closed(string clientId, bool isRequested, bool willReconnect, ConnectionStatus status, string clientStatus, ref int cancel)
        {
            if (m_ClosedDelegate != null)
                m_ClosedDelegate(clientId, isRequested, willReconnect, status, clientStatus, out cancel);
        }
        public void Accepting()
        {
            if (m_AcceptingDelegate != null)
                m_AcceptingDelegate();
        }
        public void Opened(string clientId, bool reopened)
        {
            if (m_OpenedDelegate != null)
                m_OpenedDelegate(clientId, reopened);
        }
        public void Recving(int bytes)
        {
            if (m_RecvingDelegate != null)
                m_RecvingDelegate(bytes);
        }

        /// <summary>
        /// Only code in this assembly can create a sink, as each add in SocketEvents_EventProvider
        /// does.
        /// </summary>
        internal SocketEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_UnframedDelegate = null;
            m_ClosedDelegate = null;
            m_AcceptingDelegate = null;
            m_OpenedDelegate = null;
            m_RecvingDelegate = null;
        }
    }
    #endregion
}
