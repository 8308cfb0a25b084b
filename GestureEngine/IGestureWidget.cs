/*
 * Contract for gesture targets: report a bounding rectangle and receive gesture moves with their
 * touch event.
 */
using System.Drawing;
using AxDIAMONDTOUCHLib;

namespace GestureEngine
{
    public interface IGestureWidget
    {
        Rectangle GestureBounds();
        void GestureMove(GestureEventArgs gesture, _DDiamondTouchEvents_TouchEvent e);
    }
}
