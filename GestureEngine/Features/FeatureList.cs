/////////////////////////////////////////////////////////////////////////////////////////////////////////////
//  \namespace GestureEngine.Features
//  Defines the set of objects that converts TouchA data into definitive feature sets which are used to 
//	classify gestures or postures.
/////////////////////////////////////////////////////////////////////////////////////////////////////////////
namespace GestureEngine.Features
{
    /////////////////////////////////////////////////////////////////////////////////////////////////////////////
    //  \enumeration FeatureList
    //  Lists the set of features the system can detect.
    /////////////////////////////////////////////////////////////////////////////////////////////////////////////
    public enum FeatureList
    {
        /// <summary>
        /// Values are indices into the feature vector; the posture file must list Mu and Sigma
        /// columns in this same order, and the examiner's rules read BoxLength1, BoxLength2 and
        /// SegmentCountTot.
        /// </summary>
        SegmentMaxLength1 = 0,
        SegmentMaxLength2 = 1,
        SegmentAvgLength1 = 2,
        SegmentAvgLength2 = 3,
        MaxDistBetweenSegments1 = 4,
        MaxDistBetweenSegments2 = 5,
        SegmentCount1 = 6,
        SegmentCount2 = 7,
        /// <summary>
        /// Used by the five-finger rule, which zeroes that posture's score when fewer than 6
        /// segments are seen.
        /// </summary>
        SegmentCountTot = 8,
        SegmentMaxEdgeDist1 = 9,
        SegmentMaxEdgeDist2 = 10,
        /// <summary>
        /// Index 11 is what the arm rule tests against 300000.
        /// </summary>
        BoxLength1 = 11,
        /// <summary>
        /// Index 12 is what the chop rule tests against 85000.
        /// </summary>
        BoxLength2 = 12,
        BoxLengthRatio = 13,
        BoxArea = 14,
        BoxSignalDensity1 = 15,
        BoxSignalDensity2 = 16,
        BoxSignalDensityAvg = 17,
        TotalAboveThreshold1 = 18,
        TotalAboveThreshold2 = 19,
        SegmentSignalDensity1 = 20,
        SegmentSignalDensity2 = 21,
        SegmentSignalDensityAvg = 22,
        MinSignalInSegment1 = 23,
        MinSignalInSegment2 = 24
    }

    /////////////////////////////////////////////////////////////////////////////////////////////////////////////
    //  \delegate FeatureEventHandler
    //  Defines a delegate to handle feature events. 
    /////////////////////////////////////////////////////////////////////////////////////////////////////////////
    public delegate void FeatureEventHandler(object sender, FeatureEventArgs e);
}
