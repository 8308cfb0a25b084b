/*
 * Turns DiamondTouch touch events into 25-value feature vectors and raises FeatureEvent with them.
 * A thread-pool timer reopens a sampling window at each interval. AddEvent always processes
 * touch-down and touch-up events, but lets move events through only while the window is open. For
 * each accepted event it reads per-receiver segment, signal and antenna data from the device
 * control and reduces them to lengths, gaps, averages and counts per axis. It then scales
 * distances by the antenna pitch, orders each pair so the larger value comes first, and builds a
 * FeatureEventArgs.
 */
using System;
using AxDIAMONDTOUCHLib;
using System.Threading;

namespace GestureEngine.Features
{
    public class FeatureExtractor 
    {
        AxDiamondTouch m_dt;
        /// <summary>
        /// Fires TimerEvent on a pool thread, so m_fFireEvent and m_previousId are written there
        /// and read in AddEvent without a lock.
        /// </summary>
        System.Threading.Timer m_TimeOutput;

        const int TOUCHDOWN = 1;
        const int TOUCHMOVE = 2;
        const int TOUCHUP = 3;
        /// <summary>
        /// Offset into each segment where signal scanning starts, and also the minimum span for
        /// that scan.
        /// </summary>
        const int MAXCHANCES = 1;

        int m_TimerInterval = 0;
        int m_IdLimit = 0;
        /// <summary>
        /// Open-window flag. Each timer tick sets it, and it is cleared once the first receiver
        /// seen in the window sends another move.
        /// </summary>
        bool m_fFireEvent = false;
        /// <summary>
        /// -1 means no move has been taken since the last tick.
        /// </summary>
        int m_previousId = 0;

        #region Event
        public event FeatureEventHandler FeatureEvent;
        /// <summary>
        /// Setting the interval restarts the timer with no delay, so a window opens at once and
        /// then every value milliseconds.
        /// </summary>
        public int EventIntervalMs
        {
            get
            {
                return m_TimerInterval;
            }
            set
            {
                m_TimerInterval = value;
                m_TimeOutput.Change(0,m_TimerInterval);
            }
        }
        #endregion Event

        public FeatureExtractor(AxDiamondTouch dt)
        {
            m_dt = dt;
            // Default of 67 ms between windows. The timer starts immediately, so the first window
            // is open right away.
            m_TimerInterval = 67;
            m_fFireEvent = false;
                m_TimeOutput = new Timer(new TimerCallback(TimerEvent), null, 0, m_TimerInterval);
            m_IdLimit = dt.getReceiverIdCount();
        }

        void TimerEvent(Object sender)
        {
            m_previousId = -1;
            m_fFireEvent = true;
        }

        /// <summary>
        /// Called for each touch event. Example: after a tick, moves from receivers 2, 5, 2 produce
        /// features for 2 and 5, then the second 2 closes the window until the next tick.
        /// </summary>
        public void AddEvent( _DDiamondTouchEvents_TouchAEvent e )
        {
            if ((e.eventType == TOUCHUP) || (e.eventType == TOUCHDOWN))
            { }
            else
            {
                if( !m_fFireEvent)
                    return;

                if (m_previousId == -1)
                    m_previousId = e.receiverId;
                else if (e.receiverId == m_previousId)
                {
                    m_fFireEvent = false;
                    return;
                }
            }

            // Every feature starts at zero, so an axis with no segments contributes zeros. SegN
            // counts the signal samples later averaged into SegSDA.
            double SegML1 = 0, SegML2 = 0, SegAL1 = 0, SegAL2 = 0, MDBSeg1 = 0, MDBSeg2 = 0, SegC1 = 0, SegC2 = 0, SegCT = 0; 
            double SegMED1 = 0, SegMED2 = 0;
            double BoxL1 = 0, BoxL2 = 0, BoxLR = 0, BoxA = 0;
            double BoxSD1 = 0, BoxSD2 = 0, BoxSDA = 0;
            double TAT1 = 0, TAT2 = 0;
            double SegSD1 = 0, SegSD2 = 0, SegSDA = 0;
            double SegN = 0;
            double MSigIS1 = 0, MSigIS2 = 0;
            // The Y signal string feeds BulkX and the X signal string feeds BulkY. Each
            // character's code is one antenna's signal value, and BulkY is indexed by X segment
            // positions below.
            string BulkX = m_dt.getYSignalStringA(e.receiverId);
            string BulkY = m_dt.getXSignalStringA(e.receiverId);
            int prev = 0;
            SegC1 = e.xSegmentCount;

            //Calulating for X1-Hand
            #region X1
            for (int i = 0; i < e.xSegmentCount; i++)
            {
                // Segment start, stop and peak are antenna indices into BulkY; LenY is the span in
                // antennas.
                int begin = m_dt.getXSegmentStartA(e.receiverId, i);
                int end = m_dt.getXSegmentStopA(e.receiverId, i);
                int max = m_dt.getXSegmentMaxA(e.receiverId, i);
                int LenY = end - begin;
                int MaxX = BulkY[max];
                double LenYD = LenY;
                if (LenYD > SegML1) SegML1 = LenYD;
                SegAL1 += LenYD;

                // Distance from the peak to the farther end. SegMED1 keeps the largest over all
                // segments and is later divided by the segment count.
                int xDiff1 = max - begin;
                int xDiff2 = end - max;
                int big;
                if (xDiff1 >= xDiff2) big = xDiff1; else big = xDiff2;
                if (big > SegMED1) SegMED1 = big;

                // Gap from the previous segment's end to this one's start; the largest gap becomes
                // MDBSeg1. The first segment has no predecessor, so it is skipped.
                if (i > 0)
                {
                    int Sxd = begin - prev;
                    if (Sxd > MDBSeg1) MDBSeg1 = Sxd;
                }

                prev = end;
                // Starting value for med, kept only when the scan below finds no samples.
                double med = BulkY[begin + 1];
                // For a span of at least one antenna, BulkY over begin+1 to end-1 is averaged into
                // SegSD1 and that count is added to SegN. If the range holds samples, med becomes
                // the peak value MaxX. With LenY of 1 the range is empty, so med stays at
                // BulkY[begin+1] and zero is added.
                if (LenY >= MAXCHANCES)
                {
                    double TempBD = 0;
                    int Count = 0;
                    for (int k = begin + MAXCHANCES; k < end; k++)
                    {
                        if (BulkY[k] < med)
                            med = BulkY[k];
                        TempBD += BulkY[k];
                        Count++;
                    }
                    if (Count > 0)
                    {
                        TempBD /= Count;
                        med = MaxX;
                    }
                    SegSD1 += TempBD;
                    SegN += Count;
                }
                else
                {
                    // A zero or negative span uses the peak signal as med and as a single averaged
                    // sample.
                    med = MaxX;
                    SegSD1 += MaxX;
                    SegN++;
                }

                // MSigIS1 ends as the smallest med over the X segments.
                if (i == 0) 
                    MSigIS1 = med;
                else
                {
                    if (med < MSigIS1) 
                        MSigIS1 = med;
                }
                // The running SegSD1 total is added after each segment, so averages 10 then 20 add
                // 10 and then 30. The division by SegN comes further below.
                SegSDA += SegSD1;
            }

            // Divides SegSD1, SegMED1 and SegAL1 by the segment count. With no segments they stay
            // zero and no division happens.
            if (e.xSegmentCount > 0)
            {
                SegSD1 /= SegC1;
                SegMED1 /= SegC1;
                SegAL1 /= SegC1;
            }
            #endregion X1

            //Calulating for Y1-Hand
            #region Y1
            prev = 0;
            SegC2 = e.ySegmentCount;
            // Repeats the same steps for the Y segments against BulkX, filling the second value of
            // each pair. prev was reset, so the first Y gap is skipped too.
            for (int i = 0; i < e.ySegmentCount; i++)
            {
                int begin = m_dt.getYSegmentStartA(e.receiverId, i);
                int end = m_dt.getYSegmentStopA(e.receiverId, i);
                int max = m_dt.getYSegmentMaxA(e.receiverId, i);
                int LenY = end - begin;
                int MaxX = BulkX[max];

                double LenXD = LenY;
                if (LenXD > SegML2) SegML2 = LenXD;
                SegAL2 += LenXD;

                int xDiff1 = max - begin;
                int xDiff2 = end - max;
                int big;
                if (xDiff1 >= xDiff2) big = xDiff1; else big = xDiff2;
                if (big > SegMED2) SegMED2 = big;

                if (i > 0)
                {
                    int Sxd = begin - prev;
                    if (Sxd > MDBSeg2) MDBSeg2 = Sxd;
                }

                prev = end;
                double med = BulkX[begin + 1];
                if (LenY >= MAXCHANCES)
                {
                    double TempBD = 0;
                    int Count = 0;
                    for (int k = begin + MAXCHANCES; k < end; k++)
                    {
                        if (BulkX[k] < med)
                            med = BulkX[k];
                        TempBD += BulkX[k];
                        Count++;
                    }
                    if (Count > 0)
                    {
                        TempBD /= Count;
                        med = MaxX;
                    }
                    SegSD2 += TempBD;
                    SegN += Count;
                }
                else
                {
                    med = MaxX;
                    SegSD2 += MaxX;
                    SegN++;
                }

                if (i == 0) MSigIS2 = med;
                else
                {
                    if (med < MSigIS2) MSigIS2 = med;
                }
                SegSDA += SegSD2;
            }
            if (e.ySegmentCount > 0)
            {
                SegSD2 /= SegC2;
                SegMED2 /= SegC2;
                SegAL2 /= SegC2;
            }
            // SegN totals the samples from both axes; with none, SegSDA keeps its undivided sum.
            if (0 < SegN)
                SegSDA /= SegN;
            #endregion Y1
            // Bounding-box sides in antennas. The loops include both ends, hence the +1 and +2
            // divisors: left 3 to right 7 gives BoxL1 = 4 over 5 antennas.
            BoxL1 = e.right - e.left;
            BoxL2 = e.bottom - e.top;
            for (int i = e.left; i <= e.right; i++)
            {
                BoxSD1 += BulkY[i];
                BoxSDA += BulkY[i];
            }
            BoxSD1 /= BoxL1 + 1;
            for (int i = e.top; i <= e.bottom; i++)
            {
                BoxSD2 += BulkX[i];
                BoxSDA += BulkX[i];
            }
            BoxSD2 /= BoxL2 + 1;
            // BoxSDA is the mean signal over all antennas inside the box, taken on both axes
            // together.
            BoxSDA /= (BoxL1 + BoxL2 + 2);

            // TAT1 and TAT2 count antennas on each axis whose signal exceeds that axis's device
            // threshold.
            int XAntennaCount = m_dt.getXAntennaCount();
            int XThreshold = m_dt.getXThreshold();
            for (int i = 0; i < XAntennaCount; i++)
            {
                int Val = BulkY[i];
                if (Val > XThreshold)
                    TAT1 = TAT1 + 1;
            }
            int YAntennaCount = m_dt.getYAntennaCount();
            int YThreshold = m_dt.getYThreshold();
            for (int i = 0; i < YAntennaCount; i++)
            {
                int Val = BulkX[i];
                if (Val > YThreshold)
                    TAT2 = TAT2 + 1;
            }
            // Distances are converted from antenna counts to micrometres by the pitch. Counts and
            // signal values stay unscaled.
            double Pitch = m_dt.getAntennaPitchUm();
            SegML1 = Pitch * SegML1;
            SegML2 = Pitch * SegML2;
            SegAL1 = Pitch * SegAL1;
            SegAL2 = Pitch * SegAL2;
            MDBSeg1 = Pitch * MDBSeg1;
            MDBSeg2 = Pitch * MDBSeg2;
            SegMED1 = Pitch * SegMED1;
            SegMED2 = Pitch * SegMED2;
            BoxL1 = Pitch * BoxL1;
            BoxL2 = Pitch * BoxL2;
            // BoxA is taken before the swaps; the product does not depend on their order.
            BoxA = BoxL1 * BoxL2;
            // Each pair is ordered so its first member is the larger, making features independent
            // of which axis dominates. For example, BoxL1 8 and BoxL2 16 become 16 and 8.
            MaxSwap(ref SegML1, ref SegML2);
            MaxSwap(ref SegAL1, ref SegAL2);
            MaxSwap(ref MDBSeg1, ref MDBSeg2);
            MaxSwap(ref SegC1, ref SegC2);
            MaxSwap(ref SegMED1, ref SegMED2);
            MaxSwap(ref BoxL1, ref BoxL2);
            MaxSwap(ref BoxSD1, ref BoxSD2);
            MaxSwap(ref TAT1, ref TAT2);
            MaxSwap(ref SegSD1, ref SegSD2);
            MaxSwap(ref MSigIS1, ref MSigIS2);
            // After the swap BoxLR is at least 1; a zero short side leaves it at 0.
            if (BoxL2 > 0)
                BoxLR = BoxL1 / BoxL2;

            // The vector is only built when a handler is attached. SegCT is the combined segment
            // count of both axes.
            if (FeatureEvent != null)
            {
                SegCT = SegC1 + SegC2;
                FeatureEvent(this,new FeatureEventArgs(e.receiverId, e.eventType, SegML1, SegML2, SegAL1, SegAL2, MDBSeg1, MDBSeg2, SegC1, SegC2, SegCT, SegMED1, SegMED2, BoxL1, BoxL2, BoxLR, BoxA, BoxSD1, BoxSD2, BoxSDA, TAT1, TAT2, SegSD1, SegSD2, SegSDA, MSigIS1, MSigIS2));
            }
        }

        /// <summary>
        /// Exchanges the two values only when x2 is larger; equal values stay where they are.
        /// </summary>
        void MaxSwap(ref double x1, ref double x2)
        {
            if (x2 > x1)
            {
                double temp = x1;
                x1 = x2;
                x2 = temp;
            }
        }
    }
}
