using System.Windows.Forms;
using GestureEngine.Postures;
using AxDIAMONDTOUCHLib;

namespace GestureEngine
{
    /// <summary>
    /// Turns the posture engine's posture events into gesture events, with the movement and sizing
    /// of each user's touch since that user's previous sample, and routes them to the gesture
    /// widgets under the touch.
    /// </summary>
    public class GestureEngine
    {
        PostureEngine m_PostureEngine;
        GestureUserInfo[] m_Users;
        System.Collections.ArrayList m_Widgets = new System.Collections.ArrayList();

        public GestureEngine(string PostureFileName, AxDiamondTouch DiamondTouch)
        {
            m_PostureEngine = new PostureEngine(PostureFileName, DiamondTouch, 0);
            m_Users = new GestureUserInfo[DiamondTouch.getReceiverIdCount()];
            for (int i = 0; i < m_Users.Length; i++)
                m_Users[i] = new GestureUserInfo();
            m_PostureEngine.PostureEvent += new PostureEventHandler(m_PostureEngine_PostureEvent);
        }

        public event GestureEventHandler GestureEvent;

        /// <summary>
        /// Registers a widget; it gets GestureMove for each gesture inside its GestureBounds.
        /// </summary>
        public void AddWidget(IGestureWidget widget)
        {
            m_Widgets.Add(widget);
        }

        private void m_PostureEngine_PostureEvent(int PostureDetected, _DDiamondTouchEvents_TouchEvent e)
        {
            GestureUserInfo user = m_Users[e.receiverId];
            System.Drawing.Point point = new System.Drawing.Point(e.x, e.y);
            System.Drawing.Size size = new System.Drawing.Size(e.right - e.left, e.bottom - e.top);
            GestureMovement movement = GestureMovement.None;
            GestureSizing sizing = GestureSizing.None;

            // A press starts a new touch: movement and sizing are measured from the second sample.
            if (e.eventType != (int)EventTypes.TOUCHDOWN && user.IsTouching)
            {
                int dx = point.X - user.LastPoint.X;
                int dy = point.Y - user.LastPoint.Y;
                if (dx != 0 && System.Math.Abs(dx) >= System.Math.Abs(dy))
                    movement = dx > 0 ? GestureMovement.East : GestureMovement.West;
                else if (dy != 0)
                    movement = dy < 0 ? GestureMovement.North : GestureMovement.South;

                int grown = (size.Width + size.Height) - (user.LastSize.Width + user.LastSize.Height);
                if (grown > 0) sizing = GestureSizing.Expand;
                else if (grown < 0) sizing = GestureSizing.Shrink;
            }
            user.LastPoint = point;
            user.LastSize = size;
            user.IsTouching = e.eventType != (int)EventTypes.TOUCHUP;

            double[] results = m_PostureEngine.m_pe[e.receiverId].PostureResults;
            GestureEventArgs gesture = new GestureEventArgs(PostureDetected,
                m_PostureEngine.PostureNameFromIndex(e.receiverId, PostureDetected), sizing, movement,
                results == null ? new double[0] : results);

            if (GestureEvent != null)
                GestureEvent(gesture, e);

            foreach (IGestureWidget widget in m_Widgets)
                if (widget.GestureBounds().Contains(e.x, e.y))
                    widget.GestureMove(gesture, e);
        }
    }
}
