/*
 * Makes a Windows Forms control usable as a gesture target: its Bounds serve as the gesture area,
 * and GestureMove passes each gesture to GestureEvent subscribers.
 */
using System.Drawing;
using System.Windows.Forms;
using AxDIAMONDTOUCHLib;

namespace GestureEngine
{
    public class GestureControl : Control, IGestureWidget
    {
        #region IGestureWidget Members

        private GestureEventHandler gestureEvent;

        public Rectangle GestureBounds()
        {
            return Bounds;
        }

        public void GestureMove(GestureEventArgs gesture, _DDiamondTouchEvents_TouchEvent e)
        {
            // Skipped when no handler is subscribed, so a move without listeners does nothing.
            if (gestureEvent != null)
                gestureEvent(gesture, e);
        }

        public event GestureEventHandler GestureEvent
        {
            add { gestureEvent += value; }
            remove { gestureEvent -= value; }
        }

        #endregion
    }
}
