using System;
using System.Drawing;
using GestureEngine;

namespace GsiDemo
{
    public partial class SpeechAndGestureEvent
    {
        /// <summary>
        /// Reads back the 10 comma-ended fields that Print writes, in the same order.
        /// </summary>
        public static SpeechAndGestureEvent FromString(String s)
        {
            SpeechAndGestureEvent e = new SpeechAndGestureEvent();
            int[] bounds = new int[4];
            int start = 0;
            int end = 0;
            // Each of the 10 fields must end in a comma, the last one too. A missing comma makes
            // IndexOf return -1, and Substring then throws.
            for (int i = 0; i < 10; i++)
            {
                end = s.IndexOf(',', start);
                String substr = s.Substring(start, end - start);
                switch (i)
                {
                    case 0:
                        e.Type = (SpeechAndGestureEventType)int.Parse(substr);
                        break;
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                        // Fields 1 to 4 go to bounds[0..3] as X, Y, width and height. For example,
                        // "2,10,20,30,40,…" gives Bounds (10, 20, 30, 40).
                        bounds[i - 1] = int.Parse(substr);
                        break;
                    case 5:
                        e.Location.X = int.Parse(substr);
                        break;
                    case 6:
                        e.Location.Y = int.Parse(substr);
                        break;
                    case 7:
                        e.Gesture = (GestureType)int.Parse(substr);
                        break;
                    case 8:
                        // A comma inside the speech text ends this field early and shifts every
                        // later field.
                        e.Speech = substr;
                        break;
                    case 9:
                        e.Sizing = (GestureSizing)int.Parse(substr);
                        break;
                }
                start = end + 1;
            }
            e.Bounds = new Rectangle(bounds[0], bounds[1], bounds[2], bounds[3]);
            return e;
        }

        public SpeechAndGestureEvent Copy()
        {
            SpeechAndGestureEvent c = new SpeechAndGestureEvent();
            c.Type = this.Type;
            c.Bounds = this.Bounds;
            c.Location = this.Location;
            c.Gesture = this.Gesture;
            c.Speech = this.Speech;
            c.Sizing = this.Sizing;
            return c;
        }
    }
}
