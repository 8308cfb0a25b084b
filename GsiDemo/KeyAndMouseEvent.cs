/*
 * Stores one recorded input step (a mouse action, a key action or a wait) and converts it to and
 * from an eleven-field, comma-terminated line. Print and FromString use the same field order.
 * FromString relies on every field, including the last, ending in a comma. Each of the three
 * constructors that take arguments fills the fields its kind of step uses and sets the others to
 * -1, zero or empty.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Imaging;
using GestureEngine;


namespace GsiDemo
{
    public class KeyAndMouseEvent
    {
        public int X;
        public int Y;
        public System.Windows.Forms.MouseButtons Button;
        public KeyAndMouseEventType Type;
        public bool WheelDown;
        public win32old.MOUSEEVENTF MouseEventFlag;
        public int WaitTimeMs;
        public int ScanCode;
        public uint WindowHandle;
        public String RelativeToPath;

        public Keys Key;

        /// <summary>
        /// Mouse step: WaitTimeMs and ScanCode are set to -1 and Key to Keys.None.
        /// </summary>
        public KeyAndMouseEvent(int x, int y, MouseButtons button, bool wheeldown, 
                                win32old.MOUSEEVENTF mouseeventflag, KeyAndMouseEventType type, uint windowhandle,
                                String relativeto)
        {
            this.X = x;
            this.Y = y;
            this.Button = button;
            this.Type = type;
            this.WheelDown = wheeldown;
            this.Key = Keys.None;
            this.MouseEventFlag = mouseeventflag;
            this.WaitTimeMs = -1;
            this.ScanCode = -1;
            this.WindowHandle = windowhandle;
            this.RelativeToPath = relativeto;
        }

        /// <summary>
        /// Key step: there is no mouse position, button or wheel. MouseEventFlag keeps its zero
        /// default, and RelativeToPath is empty rather than null.
        /// </summary>
        public KeyAndMouseEvent(Keys key, KeyAndMouseEventType type, int scancode, uint windowhandle)
        {
            this.X = 0;
            this.Y = 0;
            this.Button = new MouseButtons();
            this.WheelDown = false;
            this.Type = type;
            this.Key = key;
            this.ScanCode = scancode;
            this.WaitTimeMs = -1;
            this.WindowHandle = windowhandle;
            this.RelativeToPath = "";
        }



        /// <summary>
        /// Wait step: only Type and WaitTimeMs carry data, and MouseEventFlag keeps its zero
        /// default.
        /// </summary>
        public KeyAndMouseEvent(int waittimems, KeyAndMouseEventType type)
        {
            this.X = 0;
            this.Y = 0;
            this.Button = new MouseButtons();
            this.WheelDown = false;
            this.Key = Keys.None;
            this.ScanCode = -1;
            this.Type = type;
            this.WaitTimeMs = waittimems;
            this.WindowHandle = 0;
            this.RelativeToPath = "";
        }

        /// <summary>
        /// Leaves RelativeToPath null, so FromString or the caller must set it before Copy is used.
        /// </summary>
        public KeyAndMouseEvent()
        {
        }

        public String Print()
        {
            // Enums are written as their integer values and WheelDown as True or False. An empty
            // RelativeToPath shows up as two commas in a row just before the Key, e.g.
            // "...,0,,65,".
            String printed = 
                              ((int)this.Type).ToString() + "," +
                              this.X + "," +
                              this.Y + "," +
                              ((int)this.Button).ToString() + "," +
                              this.WheelDown.ToString() + "," +
                              ((int)this.MouseEventFlag).ToString() + "," +
                              this.WaitTimeMs + "," +
                              this.ScanCode + "," +
                              this.WindowHandle + "," +
                              this.RelativeToPath + "," +
                              ((int)this.Key).ToString() + ",";
            return printed;
        }

        /// <summary>
        /// Reads the eleven fields in Print order. Each field runs from start to the next comma,
        /// and start then moves one past that comma.
        /// </summary>
        public static KeyAndMouseEvent FromString(String s)
        {

            KeyAndMouseEvent e = new KeyAndMouseEvent();
            int start = 0;
            int end = 0;
            for (int i = 0; i < 11; i++)
            {
                end = s.IndexOf(',', start);
                String substr = s.Substring(start, end - start);
                switch (i)
                {
                    case 0:
                        e.Type = (KeyAndMouseEventType)int.Parse(substr);
                        break;
                    case 1:
                        e.X = int.Parse(substr);
                        break;
                    case 2:
                        e.Y = int.Parse(substr);
                        break;
                    case 3:
                        e.Button = (MouseButtons)int.Parse(substr);
                        break;
                    case 4:
                        e.WheelDown = bool.Parse(substr);
                        break;
                    case 5:
                        e.MouseEventFlag = (win32old.MOUSEEVENTF)int.Parse(substr);
                        break;
                    case 6:
                        e.WaitTimeMs = int.Parse(substr);
                        break;
                    case 7:
                        e.ScanCode = int.Parse(substr);
                        break;
                    case 8:
                        e.WindowHandle = uint.Parse(substr);
                        break;
                    case 9:
                        // RelativeToPath may contain a comma. If the text after this comma doesn't
                        // begin with a digit, as the numeric Key field would, the field is widened
                        // to the next comma. For "...,7,C:\a,b,65," the path becomes "C:\a,b". At
                        // most one such comma is absorbed.
                        if (s[end + 1] < '0' || s[end + 1] > '9')
                        {
                            end = s.IndexOf(',', end + 1);
                            substr = s.Substring(start, end - start);
                        }
                        e.RelativeToPath = substr;
                        break;
                    case 10:
                        e.Key = (Keys)int.Parse(substr);
                        break;
                }
                start = end+1;
            }
            return e;
        }

        public KeyAndMouseEvent Copy()
        {
            KeyAndMouseEvent c = new KeyAndMouseEvent();
            c.Button = this.Button;
            c.Key = this.Key;
            c.MouseEventFlag = this.MouseEventFlag;
            c.ScanCode = this.ScanCode;
            c.Type = this.Type;
            c.WaitTimeMs = this.WaitTimeMs;
            c.WheelDown = this.WheelDown;
            c.WindowHandle = this.WindowHandle;
            c.X = this.X;
            c.Y = this.Y;
            // String.ToString returns the same immutable instance, so the copy shares it. A null
            // path here throws NullReferenceException.
            c.RelativeToPath = this.RelativeToPath.ToString();

            return c;
        }

    }
}
