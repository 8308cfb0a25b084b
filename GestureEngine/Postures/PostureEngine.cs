/*
 * Turns the touch driver's raw signal events into per-user posture events. TouchA data goes to a
 * FeatureExtractor, and each feature event it raises is scored by that user's PostureExaminer. The
 * winner is then compared with the posture whose score is closest to it, and PostureEvent fires
 * with the winner's index or -1. The touch event passed along is the latest Touch event that
 * m_dt_Touch stored for that receiver, stamped with the feature's event type. Each receiver has
 * its own PostureSet and examiner, which setPostureFile replaces and setFilter narrows.
 */
using System;
using GestureEngine.Features;
using MathNet.Numerics.LinearAlgebra;
using AxDIAMONDTOUCHLib;

namespace GestureEngine.Postures
{
    public class PostureEngine
    {
        AxDiamondTouch m_dt;
        FeatureExtractor m_fe;
        /// <summary>
        /// Holds one examiner per receiver id, indexed by the id carried on events; it is public
        /// because GestureEngine reads PostureResults from it.
        /// </summary>
        public PostureExaminer[] m_pe;
        int[] m_EventType;
        int m_TotalUsers = 0;
        /// <summary>
        /// Holds the latest Touch event per receiver; it must already hold an event for a receiver
        /// before that receiver's first feature event arrives, because the feature handler writes
        /// into it.
        /// </summary>
        AxDIAMONDTOUCHLib._DDiamondTouchEvents_TouchEvent[] m_TouchEvent;
       
        const int TOUCHNONE = 0;
        const int TOUCHDOWN = 1;
        const int TOUCHMOVE = 2;
        const int TOUCHUP = 3;
        /// <summary>
        /// On a move, the winner is reported only when the runner-up's score divided by the
        /// winner's score is below this value.
        /// </summary>
        const double POSTURETHRESHOLD = 1.0f;

        public PostureEngine (string PostureFileName, AxDiamondTouch DiamondTouch, int BoardIndex)
        {
            m_dt = DiamondTouch;
            m_dt.Touch += new _DDiamondTouchEvents_TouchEventHandler(m_dt_Touch);
            m_dt.TouchA += new _DDiamondTouchEvents_TouchAEventHandler(m_dt_TouchA);

            // Polls the driver until it reports at least one receiver; that count sizes every
            // per-user array below.
            while (m_TotalUsers <= 0)
                m_TotalUsers = m_dt.getReceiverIdCount();

            m_pe = new PostureExaminer[m_TotalUsers];
            m_TouchEvent = new _DDiamondTouchEvents_TouchEvent[m_TotalUsers];
            m_EventType = new int[m_TotalUsers];
            for (int i = 0; i < m_TotalUsers; i++)
            {
                m_EventType[i] = TOUCHNONE;
                // Each user loads a separate copy of the file, so setFilter on one user leaves the
                // others unchanged.
                PostureSet postures = new PostureSet(PostureFileName);
                m_pe[i] = new PostureExaminer(postures);
            }

            m_fe = new FeatureExtractor(m_dt);
            m_fe.FeatureEvent += new FeatureEventHandler(m_fe_FeatureEvent);
        }

        //sets the minimum time interval at which feature events are generated based on TouchA events
        //this interval in turns determines the temporal resolution of posture gestures 
        public int EventIntervalMs { get { return m_fe.EventIntervalMs; } set { m_fe.EventIntervalMs = value; } }

        //All users will use the same file
        public bool setPostureFile(string PostureFileName)
        {
            // Replaces every user's examiner, which discards earlier filters; the method always
            // returns true, and a missing or malformed file surfaces as an exception from the
            // PostureSet constructor instead.
            for (int i = 0; i < m_TotalUsers; i++)
            {
                PostureSet postures = new PostureSet(PostureFileName);
                m_pe[i] = new PostureExaminer(postures);
            }
            return true;
        }

        //User specific posture file
        public bool setPostureFile(int user, string PostureFileName)
        {
            // An id at or beyond the receiver count returns false and leaves the current examiner
            // in place.
            if (user < m_TotalUsers)
            {
                PostureSet postures = new PostureSet(PostureFileName);
                m_pe[user] = new PostureExaminer(postures);
                return true;
            }
            else
            {
                return false;
            }
        }
        //allows you to filter specific post for using in posture recognizer
        public bool setFilter(int user, bool[] Filter)
        {
            // The filter needs exactly one flag per posture in that user's set; otherwise nothing
            // changes and false is returned. A false flag makes the examiner score that posture
            // -1.
            if (user < m_TotalUsers && Filter.Length == m_pe[user].m_postures.m_Postures.Length)
            {
                for(int i = 0; i < Filter.Length; i++)
                    m_pe[user].m_postures.m_Postures[i].Enabled = Filter[i];

                return true;
            }
            else
            {
                return false;
            }
        }
        /////////////////////////////////////////////////////////////////////////////////////////////////////////////
        //  \event TouchEvent
        //  Exposes the underlying event from the DiamondTouch driver.
        /////////////////////////////////////////////////////////////////////////////////////////////////////////////
        public event _DDiamondTouchEvents_TouchEventHandler TouchEvent;

        /////////////////////////////////////////////////////////////////////////////////////////////////////////////
        //  \method TouchEventHandler
        //  Handler for the DiamondTouch driver's touch event. Surfaces a TouchEvent by passing the event up
        //  to the calling objects.
        /////////////////////////////////////////////////////////////////////////////////////////////////////////////
        private void m_dt_Touch(object sender, _DDiamondTouchEvents_TouchEvent e)
        {
            // Negative receiver ids are dropped before being passed on or stored, since they would
            // index the per-user arrays.
            if (e.receiverId < 0) return;

            if (TouchEvent != null)
                TouchEvent(sender, e);

            if (m_TouchEvent[e.receiverId] != null) m_TouchEvent[e.receiverId] = null;
            m_TouchEvent[e.receiverId] = e;
        }

        /////////////////////////////////////////////////////////////////////////////////////////////////////////////
        //  \method TouchAEventHandler
        //  Handler for the DiamondTouch driver's low level touchA signal data. This eventually generates high level
        //  feature events.
        /////////////////////////////////////////////////////////////////////////////////////////////////////////////
        private void m_dt_TouchA(object sender, _DDiamondTouchEvents_TouchAEvent e)
        {
            if (e.receiverId < 0) return;

            m_fe.AddEvent(e);
        }



        /////////////////////////////////////////////////////////////////////////////////////////////////////////////
        //  \method PostureNameFromIndex
        //  Return the name of a posture given an index.
        /////////////////////////////////////////////////////////////////////////////////////////////////////////////
        public string PostureNameFromIndex(int Index)
        {
            // Uses user 0's set, so the names match other users only when they load the same file.
            // Any out-of-range index, including the -1 used for no posture, gives "Gesture
            // Unknown".
            if (Index >= 0 && Index < m_pe[0].m_postures.m_Postures.Length)
                return m_pe[0].m_postures.m_Postures[Index].Name;
            else
                return "Gesture Unknown";
        }

        public string PostureNameFromIndex(int user, int Index)
        {
            if (Index >= 0 && Index < m_pe[user].m_postures.m_Postures.Length)
                return m_pe[user].m_postures.m_Postures[Index].Name;
            else
                return "Gesture Unknown";
        }

        /////////////////////////////////////////////////////////////////////////////////////////////////////////////
        //  \method m_fe_FeatureEvent
        //  Handler for the FeatureExtractor's feature events. Process these events to translate into postures.
        /////////////////////////////////////////////////////////////////////////////////////////////////////////////
        private void m_fe_FeatureEvent(object sender, FeatureEventArgs e)
        {            
            // Stamps the stored touch event with the feature's phase, so the TOUCHDOWN and TOUCHUP
            // checks below and in posture listeners see it.
            m_TouchEvent[e.Id].eventType = e.EventType;
            int maxResult = m_pe[e.Id].PostureFromFeatures(e);
            
            //--- Filtering based on probability
            double[] resultArray = m_pe[e.Id].PostureResults;
            // Finds the runner-up, the other posture whose score is nearest the winner's, with -1
            // marking that none has been seen yet. With a single posture no other is found, so
            // runnerUpIndex stays 0, which is the winner itself.
            double dblDistance = -1.0;
            int runnerUpIndex = 0;
            for (int i = 0; i < resultArray.Length; i++)
            {
                if (i != maxResult)
                {
                    double dtmpDistance = Math.Abs(resultArray[i] - resultArray[maxResult]);
                    if (-1 == dblDistance)
                    {
                        dblDistance = dtmpDistance;
                        runnerUpIndex = i;
                    }
                    else if (dtmpDistance < dblDistance)
                    {
                        dblDistance = dtmpDistance;
                        runnerUpIndex = i;
                    }
                }
            }

            // With both scores positive, the ratio lies in (0, 1]. For example, a runner-up of 0.2
            // against a winner of 0.8 gives 0.25, which is below the threshold, so the winner
            // fires. A tie, or a single posture compared with itself, gives 1.0 and fires -1
            // unless the touch is going down or up.
            if (resultArray[maxResult] > 0 && resultArray[runnerUpIndex] > 0)
            {
                double dblRatio = Math.Min(resultArray[maxResult], resultArray[runnerUpIndex]) /
                                  Math.Max(resultArray[maxResult], resultArray[runnerUpIndex]);
                if (dblRatio < POSTURETHRESHOLD ||
                    e.EventType == TOUCHUP || e.EventType == TOUCHDOWN) 
                {
                    FirePostureEvent(maxResult, m_TouchEvent[e.Id]);
                }
                else
                {
                    FirePostureEvent(-1, m_TouchEvent[e.Id]);
                }
            }
            else if (resultArray[maxResult] > 0)
            {
                FirePostureEvent(maxResult, m_TouchEvent[e.Id]);
            }
            else
            {
                // No positive score remains, as when every posture is disabled at -1, zeroed by
                // the examiner's rules, or has a singular covariance, so no posture is reported.
                FirePostureEvent(-1, m_TouchEvent[e.Id]);
            }            
        }

        /////////////////////////////////////////////////////////////////////////////////////////////////////////////
        //  \method FirePostureEvent
        //  Fires a posture event with the given result.
        /////////////////////////////////////////////////////////////////////////////////////////////////////////////
        public void FirePostureEvent(int Result, _DDiamondTouchEvents_TouchEvent TouchEvent)
        {
            // Result is a posture index into that user's set, or -1 for none.
            if (PostureEvent != null)
            {
                PostureEvent(Result, TouchEvent);
            }
        }
        public event PostureEventHandler PostureEvent;
    }
}
