/*
 * Implements the TrayIconEvents source interface as a sink that forwards each of its six callbacks
 * to the matching delegate field. The provider sets one delegate and the cookie on each instance,
 * so an instance reacts to one event kind and ignores the rest.
 */
namespace Dralevia
{

    #region object implementing source interface TrayIconEvents

    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class TrayIconEvents_SinkHelper : TrayIconEvents
    {
        /// <summary>
        /// Cookie returned by Advise and stored by the provider, which passes it to Unadvise when
        /// the handler is removed.
        /// </summary>
        public int m_dwCookie;
        public TrayIconEvents_MouseUpEventHandler m_MouseUpDelegate;
        public TrayIconEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public TrayIconEvents_MouseDownEventHandler m_MouseDownDelegate;
        public TrayIconEvents_RightClickEventHandler m_RightClickDelegate;
        public TrayIconEvents_DblClickEventHandler m_DblClickDelegate;
        public TrayIconEvents_ClickEventHandler m_ClickDelegate;
        /// <summary>
        /// The three mouse methods pass Button, Shift, X and Y through unchanged, and do nothing
        /// when their delegate is null.
        /// </summary>
        public void MouseUp(short Button, short Shift, float X, float Y)
        {
            if (m_MouseUpDelegate != null)
                m_MouseUpDelegate(Button, Shift, X, Y);
        }
        public void MouseMove(short Button, short Shift, float X, float Y)
        {
            if (m_MouseMoveDelegate != null)
                m_MouseMoveDelegate(Button, Shift, X, Y);
        }
        public void MouseDown(short Button, short Shift, float X, float Y)
        {
            if (m_MouseDownDelegate != null)
                m_MouseDownDelegate(Button, Shift, X, Y);
        }
        /// <summary>
        /// RightClick, DblClick and Click carry no arguments and likewise do nothing without a
        /// delegate.
        /// </summary>
        public void RightClick()
        {
            if (m_RightClickDelegate != null)
                m_RightClickDelegate();
        }
        public void DblClick()
        {
            if (m_DblClickDelegate != null)
                m_DblClickDelegate();
        }
        public void Click()
        {
            if (m_ClickDelegate != null)
                m_ClickDelegate();
        }

        /// <summary>
        /// Every delegate starts null, so a new helper forwards nothing until the provider assigns
        /// one.
        /// </summary>
        internal TrayIconEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_MouseUpDelegate = null;
            m_MouseMoveDelegate = null;
            m_MouseDownDelegate = null;
            m_RightClickDelegate = null;
            m_DblClickDelegate = null;
            m_ClickDelegate = null;
        }
    }
    #endregion
}
