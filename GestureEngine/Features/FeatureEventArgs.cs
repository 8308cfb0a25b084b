/*
 * Carries one touch sample's id, its event type and a fixed vector of 25 gesture features. The
 * constructor packs the features into m_features in the order of its parameters.
 */
namespace GestureEngine.Features
{
    public class FeatureEventArgs
    {
        /// <summary>
        /// Fixes the length of m_features; TotalFeatures reports this same value for every
        /// instance.
        /// </summary>
        public const int TOTALFEATURES = 25;
        /// <summary>
        /// Public so callers can copy the values out directly; index 0 holds SegML1 and index 24
        /// holds MSigIS2.
        /// </summary>
        public double[] m_features;
        int m_id;
        int m_eventType;

        public int EventType
        {
            get { return m_eventType; }
        }

        public int TotalFeatures
        {
            get { return TOTALFEATURES; }
        }

        public int Id
        {
            get { return m_id; }
        }
        
        /// <summary>
        /// Takes the id and event type, then the 25 features. Each feature lands in the slot
        /// matching its position after EventType, so adding or reordering a feature means changing
        /// TOTALFEATURES and every index below.
        /// </summary>
        public FeatureEventArgs(int ID, int EventType, double SegML1, double SegML2, double SegAL1, double SegAL2, double MDBSeg1, double MDBSeg2, double SegC1, double SegC2, double SegCT, double SegMED1, double SegMED2, double BoxL1, double BoxL2,double BoxLR, double BoxA, double BoxSD1, double BoxSD2, double BoxSDA, double TAT1, double TAT2, double SegSD1, double SegSD2, double SegSDA, double MSigIS1, double MSigIS2)
        {
            m_id = ID;
            m_eventType = EventType;
            m_features = new double[TOTALFEATURES];

            m_features[0] = SegML1;
            m_features[1] = SegML2;
            m_features[2] = SegAL1;
            m_features[3] = SegAL2;
            m_features[4] = MDBSeg1;
            m_features[5] = MDBSeg2;
            m_features[6] = SegC1;
            m_features[7] = SegC2;
            m_features[8] = SegCT;
            m_features[9] = SegMED1;
            m_features[10] = SegMED2;
            m_features[11] = BoxL1;
            m_features[12] = BoxL2;
            m_features[13] = BoxLR;
            m_features[14] = BoxA;
            m_features[15] = BoxSD1;
            m_features[16] = BoxSD2;
            m_features[17] = BoxSDA;
            m_features[18] = TAT1;
            m_features[19] = TAT2;
            m_features[20] = SegSD1;
            m_features[21] = SegSD2;
            m_features[22] = SegSDA;
            m_features[23] = MSigIS1;
            m_features[24] = MSigIS2;
        }
    }
}
