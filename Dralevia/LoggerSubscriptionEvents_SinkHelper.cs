/*
 * Receives LoggerSubscriptionEvents callbacks from COM and passes each Notified call, with all six
 * arguments, to a single delegate. The constructor starts it with a zero cookie and no delegate.
 */
namespace Dralevia
{

    #region object implementing source interface LoggerSubscriptionEvents

    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class LoggerSubscriptionEvents_SinkHelper : LoggerSubscriptionEvents
    {
        /// <summary>
        /// The caller sets this field and reads it back; the helper itself only initializes it to
        /// 0.
        /// </summary>
        public int m_dwCookie;
        public LoggerSubscriptionEvents_NotifiedEventHandler m_NotifiedDelegate;

        public void Notified(string Channel, string Publisher, object Data, SubscriptionNotifyStyle Style, object Origin, ISharedDictionary CallbackInfo)
        {
            // If no delegate is assigned, the callback returns without doing anything, so that
            // notification is dropped.
            if (m_NotifiedDelegate != null)
                m_NotifiedDelegate(Channel, Publisher, Data, Style, Origin, CallbackInfo);
        }

        internal LoggerSubscriptionEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_NotifiedDelegate = null;
        }
    }
    #endregion
}
