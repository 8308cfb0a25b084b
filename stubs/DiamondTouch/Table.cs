// Stand-in for the DiamondTouch table and its driver, a device this machine lacks; a plain
// replacement, not a rebuild. Its surface covers the primary screen. Touches come from code
// (Press, Lift) or, between Start and Stop, from the mouse: the left button is receiver 0, the
// right 1, the middle 2; the hand is one finger, five spread fingers with Shift held, or the side
// of a hand (a chop) with Ctrl held. Each contact puts a signal on the X and Y antennas it covers;
// the segments, box and centre are worked out from those signals.
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DIAMONDTOUCHLib;

namespace DiamondTouchStandIn
{
    public enum Hand { OneFinger, FiveFingers, Chop }

    public class Table : DiamondTouch
    {
        const int Receivers = 4, XAntennas = 160, YAntennas = 120, PitchUm = 4000;
        const int XThreshold = 20, YThreshold = 20, Peak = 120;

        class Receiver
        {
            public bool Down;
            public string XSignal = new string((char)0, XAntennas), YSignal = new string((char)0, YAntennas);
            public int[,] XSegments = new int[0, 3], YSegments = new int[0, 3];
            public int Left, Right, Top, Bottom;
            public Point Screen;
        }

        Receiver[] receivers = new Receiver[Receivers];
        Hand[] mouseHands = new Hand[3];
        bool[] mouseDown = new bool[3];
        Timer mouseTimer;

        public Table()
        {
            for (int i = 0; i < Receivers; i++)
                receivers[i] = new Receiver();
        }

        public bool EventSignalEnable { get; set; }
        public bool EventSegmentEnable { get; set; }
        public bool ScreenCoordinatesEnable { get; set; }

        public event _DDiamondTouchEvents_TouchAEventHandler TouchA;
        public event _DDiamondTouchEvents_TouchEventHandler Touch;

        /// <summary>
        /// Presses a hand of a receiver at a screen point, or moves it there while it is held.
        /// </summary>
        public void Press(int receiverId, Hand hand, Point screenPoint)
        {
            Receiver r = receivers[receiverId];
            Rectangle screen = Screen.PrimaryScreen.Bounds;
            double cx = (screenPoint.X - screen.Left) * (double)XAntennas / screen.Width;
            double cy = (screenPoint.Y - screen.Top) * (double)YAntennas / screen.Height;
            // Contacts: centre offset and half length on each axis, in antennas.
            double[][] contacts;
            if (hand == Hand.FiveFingers)
                contacts = new double[][] { new double[] { -12, 2, 1, 1 }, new double[] { -6, -1, 1, 1 }, new double[] { 0, -2, 1, 1 }, new double[] { 6, -1, 1, 1 }, new double[] { 12, 2, 1, 1 } };
            else if (hand == Hand.Chop)
                contacts = new double[][] { new double[] { 0, 0, 1, 12 } };
            else
                contacts = new double[][] { new double[] { 0, 0, 1, 1 } };
            int[] x = new int[XAntennas], y = new int[YAntennas];
            foreach (double[] c in contacts)
            {
                AddContact(x, Math.Max(14, Math.Min(XAntennas - 15, cx)) + c[0], c[2]);
                AddContact(y, Math.Max(14, Math.Min(YAntennas - 15, cy)) + c[1], c[3]);
            }
            r.XSignal = ToSignalString(x);
            r.YSignal = ToSignalString(y);
            r.XSegments = Segments(x, XThreshold);
            r.YSegments = Segments(y, YThreshold);
            r.Left = r.XSegments[0, 0];
            r.Right = r.XSegments[r.XSegments.GetLength(0) - 1, 1];
            r.Top = r.YSegments[0, 0];
            r.Bottom = r.YSegments[r.YSegments.GetLength(0) - 1, 1];
            r.Screen = screenPoint;
            Raise(receiverId, r.Down ? 2 : 1);
            r.Down = true;
        }

        /// <summary>
        /// Lifts a receiver's hand: the lift is reported with the last signals, which then clear.
        /// </summary>
        public void Lift(int receiverId)
        {
            Receiver r = receivers[receiverId];
            if (!r.Down) return;
            Raise(receiverId, 3);
            receivers[receiverId] = new Receiver();
        }

        /// <summary>
        /// Adds a contact's signal: highest at its centre, falling off linearly past its half length.
        /// </summary>
        static void AddContact(int[] signal, double centre, double halfLength)
        {
            double reach = halfLength + 1;
            for (int i = (int)Math.Ceiling(centre - reach); i <= centre + reach; i++)
                if (i >= 0 && i < signal.Length && Math.Abs(i - centre) < reach)
                    signal[i] = Math.Min(255, signal[i] + (int)Math.Round(Peak * (1 - Math.Abs(i - centre) / reach)));
        }

        static string ToSignalString(int[] signal)
        {
            StringBuilder sb = new StringBuilder(signal.Length);
            foreach (int level in signal)
                sb.Append((char)level);
            return sb.ToString();
        }

        /// <summary>
        /// Runs above the threshold: start, stop (inclusive) and index of the maximum of each.
        /// </summary>
        static int[,] Segments(int[] signal, int threshold)
        {
            System.Collections.ArrayList runs = new System.Collections.ArrayList();
            for (int i = 0; i < signal.Length; i++)
            {
                if (signal[i] <= threshold) continue;
                int start = i, max = i;
                for (; i + 1 < signal.Length && signal[i + 1] > threshold; i++)
                    if (signal[i + 1] > signal[max]) max = i + 1;
                runs.Add(new int[] { start, i, max });
            }
            int[,] segments = new int[runs.Count, 3];
            for (int i = 0; i < runs.Count; i++)
                for (int j = 0; j < 3; j++)
                    segments[i, j] = ((int[])runs[i])[j];
            return segments;
        }

        static string SegmentString(int[,] segments)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < segments.GetLength(0); i++)
                sb.AppendFormat("{0},{1},{2};", segments[i, 0], segments[i, 1], segments[i, 2]);
            return sb.ToString();
        }

        void Raise(int receiverId, int eventType)
        {
            Receiver r = receivers[receiverId];
            int x = ScreenCoordinatesEnable ? r.Screen.X : (r.Left + r.Right) / 2;
            int y = ScreenCoordinatesEnable ? r.Screen.Y : (r.Top + r.Bottom) / 2;
            string xSignal = EventSignalEnable ? r.XSignal : "", ySignal = EventSignalEnable ? r.YSignal : "";
            string xSegments = EventSegmentEnable ? SegmentString(r.XSegments) : "", ySegments = EventSegmentEnable ? SegmentString(r.YSegments) : "";
            int xCount = r.XSegments.GetLength(0), yCount = r.YSegments.GetLength(0);
            if (Touch != null)
                Touch(receiverId, eventType, x, y, r.Left, r.Right, r.Top, r.Bottom, xCount, yCount, Environment.TickCount, xSignal, ySignal, xSegments, ySegments);
            if (TouchA != null && (EventSignalEnable || EventSegmentEnable))
                TouchA(receiverId, eventType, x, y, r.Left, r.Right, r.Top, r.Bottom, xCount, yCount, Environment.TickCount, xSignal, ySignal, xSegments, ySegments);
        }

        /// <summary>
        /// Starts sampling the mouse on a Windows Forms timer; 0 when the board exists, else -1.
        /// </summary>
        public int Start(int BoardIndex)
        {
            if (BoardIndex < 0 || BoardIndex >= getBoardCount()) return -1;
            if (mouseTimer == null)
            {
                mouseTimer = new Timer();
                mouseTimer.Interval = 30;
                mouseTimer.Tick += new EventHandler(SampleMouse);
            }
            mouseTimer.Start();
            return 0;
        }

        public void Stop()
        {
            if (mouseTimer != null) mouseTimer.Stop();
        }

        void SampleMouse(object sender, EventArgs e)
        {
            MouseButtons[] buttons = { MouseButtons.Left, MouseButtons.Right, MouseButtons.Middle };
            for (int i = 0; i < buttons.Length; i++)
            {
                if ((Control.MouseButtons & buttons[i]) != 0)
                {
                    if (!mouseDown[i])
                        mouseHands[i] = (Control.ModifierKeys & Keys.Shift) != 0 ? Hand.FiveFingers
                            : (Control.ModifierKeys & Keys.Control) != 0 ? Hand.Chop : Hand.OneFinger;
                    mouseDown[i] = true;
                    Press(i, mouseHands[i], Control.MousePosition);
                }
                else if (mouseDown[i])
                {
                    mouseDown[i] = false;
                    Lift(i);
                }
            }
        }

        public int getYAntennaCount() { return YAntennas; }
        public int getXAntennaCount() { return XAntennas; }
        public int getAntennaPitchUm() { return PitchUm; }
        public int getXThreshold() { return XThreshold; }
        public int getYThreshold() { return YThreshold; }
        public int getReceiverIdCount() { return Receivers; }
        public int getBoardCount() { return 1; }
        public string getBoardDescription(int BoardIndex)
        {
            return string.Format("Stand-in table {0}: {1} x {2} antennas, {3} receivers", BoardIndex, XAntennas, YAntennas, Receivers);
        }
        public void AboutBox() { MessageBox.Show(getBoardDescription(0)); }

        public int getXSignalA(int ReceiverId, int index) { return receivers[ReceiverId].XSignal[index]; }
        public int getYSignalA(int ReceiverId, int index) { return receivers[ReceiverId].YSignal[index]; }
        public string getXSignalStringA(int ReceiverId) { return receivers[ReceiverId].XSignal; }
        public string getYSignalStringA(int ReceiverId) { return receivers[ReceiverId].YSignal; }
        public int getXSegmentStartA(int ReceiverId, int index) { return receivers[ReceiverId].XSegments[index, 0]; }
        public int getXSegmentStopA(int ReceiverId, int index) { return receivers[ReceiverId].XSegments[index, 1]; }
        public int getXSegmentMaxA(int ReceiverId, int index) { return receivers[ReceiverId].XSegments[index, 2]; }
        public int getYSegmentStartA(int ReceiverId, int index) { return receivers[ReceiverId].YSegments[index, 0]; }
        public int getYSegmentStopA(int ReceiverId, int index) { return receivers[ReceiverId].YSegments[index, 1]; }
        public int getYSegmentMaxA(int ReceiverId, int index) { return receivers[ReceiverId].YSegments[index, 2]; }
        public int getXSegmentStart(int ReceiverId, int index) { return getXSegmentStartA(ReceiverId, index); }
        public int getXSegmentStop(int ReceiverId, int index) { return getXSegmentStopA(ReceiverId, index); }
        public int getXSegmentMax(int ReceiverId, int index) { return getXSegmentMaxA(ReceiverId, index); }
        public int getYSegmentStart(int ReceiverId, int index) { return getYSegmentStartA(ReceiverId, index); }
        public int getYSegmentStop(int ReceiverId, int index) { return getYSegmentStopA(ReceiverId, index); }
        public int getYSegmentMax(int ReceiverId, int index) { return getYSegmentMaxA(ReceiverId, index); }
    }
}
