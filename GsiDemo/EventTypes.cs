using System;

namespace GsiDemo
{
    /// <summary>
    /// The kind of a recorded key and mouse step.
    /// </summary>
    public enum KeyAndMouseEventType { Key = 0, Mouse = 1, Wait = 2 }

    /// <summary>
    /// The kind of a speech and gesture event.
    /// </summary>
    public enum SpeechAndGestureEventType { Speech = 0, Gesture = 1 }

    /// <summary>
    /// The hand posture of a gesture event, by the names the posture examiner knows.
    /// </summary>
    public enum GestureType { NoGesture = 0, OneFinger = 1, FiveFinger = 2, OneChop = 3 }

    public class win32old
    {
        /// <summary>
        /// The Win32 mouse_event flags.
        /// </summary>
        [Flags]
        public enum MOUSEEVENTF
        {
            MOVE = 0x0001,
            LEFTDOWN = 0x0002,
            LEFTUP = 0x0004,
            RIGHTDOWN = 0x0008,
            RIGHTUP = 0x0010,
            MIDDLEDOWN = 0x0020,
            MIDDLEUP = 0x0040,
            XDOWN = 0x0080,
            XUP = 0x0100,
            WHEEL = 0x0800,
            HWHEEL = 0x1000,
            ABSOLUTE = 0x8000
        }
    }
}
