/*
 * Packages one posture result for gesture listeners: the posture index and name, the movement and
 * sizing since the user's last sample, and a copy of the per-posture scores. EventTypes mirrors
 * the driver's touch event type codes that the engines compare against.
 */
using System;

namespace GestureEngine
{
    public enum EventTypes
    {
        TOUCHNONE = 0,
        TOUCHDOWN = 1,
        TOUCHMOVE = 2,
        TOUCHUP = 3
    }

    public class GestureEventArgs
    {
        public int Index;
        public string Name;
        public GestureSizing Sizing;
        public GestureMovement Movement;
        public double[] Probabilities;

        public GestureEventArgs(int gestureIndex, string gestureName, GestureSizing sizing, GestureMovement movement, double[] probabilities)
        {
            Index = gestureIndex;
            Name = gestureName;
            Sizing = sizing;
            Movement = movement;
            // The scores are copied element by element, so the args hold their own array; a null
            // argument throws here, which is why callers pass an empty array instead.
            Probabilities = new double[probabilities.Length];
            for (int i = 0; i < probabilities.Length; i++)
                Probabilities[i] = probabilities[i];
        }
    }
    
    public enum GestureMovement
    {
        None = 0,
        North = 1,
        South = 2,
        West = 3,
        East = 4
    }

    public enum GestureSizing
    {
        None = 0,
        Expand = 1,
        Shrink = 2
    }

    public delegate void GestureEventHandler(GestureEventArgs gesture, AxDIAMONDTOUCHLib._DDiamondTouchEvents_TouchEvent e);
}
