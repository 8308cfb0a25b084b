/*
 * Receives the Acquired call from the COM source and forwards it to the stored delegate, doing
 * nothing when none is set; the cookie holds the value from Advise that is used to detach this
 * sink.
 */
namespace Dralevia
{

    #region object implementing source interface SDMutexEvents

    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class SDMutexEvents_SinkHelper : SDMutexEvents
    {
        public int m_dwCookie;
        public SDMutexEvents_AcquiredEventHandler m_AcquiredDelegate;

        public void Acquired()
        {
            if (m_AcquiredDelegate != null)
                m_AcquiredDelegate();
        }

        internal SDMutexEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_AcquiredDelegate = null;
        }
    }
    #endregion
}
