/*
 * Holds per-receiver state for GestureEngine; IsTouching, LastPoint and LastSize carry the
 * previous sample so that the next sample's movement and sizing can be measured.
 */
using System.Drawing;

namespace GestureEngine
{
    class GestureUserInfo
    {
        public bool DownEventFired;
        public Postures.PostureSet PostureSet;
        public Color UserColor;
        public Color UserLightColor; 
        public bool IsTouching;

        public Point LastPoint;
        public Size LastSize;
        public Point LastModePoint;
        public Size LastModeSize;
        public GestureMovement LastMovement;
        public GestureSizing LastSizing;
    }
}
