/*
 * Holds one recorded speech or gesture step and prints it as a ten-field, comma-terminated line.
 * This is the format GsiFileSystem writes for a mapping's speech-gesture lines and reads back
 * through FromString.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using GestureEngine;


namespace GsiDemo
{
    public partial class SpeechAndGestureEvent
    {
        public SpeechAndGestureEventType Type;
        public Rectangle Bounds;
        public Point Location;
        public GestureType Gesture;
        public String Speech;
        public GestureSizing Sizing;

        public SpeechAndGestureEvent(Rectangle bounds, Point location, GestureType gesture, GestureSizing sizing, SpeechAndGestureEventType type)
        {
            this.Type = type;
            this.Bounds = bounds;
            this.Location = location;
            this.Gesture = gesture;
            this.Sizing = sizing;
            this.Speech = "";
        }

        /// <summary>
        /// Speech step: Gesture is NoGesture and Sizing is its zero value. Bounds and Location keep
        /// their all-zero defaults, so they print as zeros.
        /// </summary>
        public SpeechAndGestureEvent(String speech, SpeechAndGestureEventType type)
        {
            this.Type = type;
            this.Gesture = GestureType.NoGesture;
            this.Speech = speech;
            this.Sizing = new GestureSizing();
        }

        public SpeechAndGestureEvent()
        {
        }

        public String Print()
        {
            // Bounds is written as left, top, width and height, and the enums as integers. Speech
            // sits between Gesture and Sizing with no quoting.
            String printed = 
                               ((int)this.Type).ToString() + "," +
                               this.Bounds.Left + "," +
                               this.Bounds.Top + "," +
                               this.Bounds.Width + "," +
                               this.Bounds.Height + "," +
                               this.Location.X + "," +
                               this.Location.Y + "," +
                               ((int)this.Gesture).ToString() + "," +
                               this.Speech + "," +
                               ((int)this.Sizing).ToString() + ",";
            return printed;
        }
    }
}
