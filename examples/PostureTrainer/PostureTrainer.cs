// The GestureEngine library's example: presses each hand of the stand-in table at many points,
// records the features of each press, and writes the posture file from their models.
// Usage: PostureTrainer.exe [posture file]   (default Postures.txt)
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using AxDIAMONDTOUCHLib;
using DiamondTouchStandIn;
using GestureEngine.Features;

class PostureTrainer
{
    [STAThread]
    static void Main(string[] args)
    {
        string postureFile = args.Length > 0 ? args[0] : "Postures.txt";
        Table table = new Table();
        AxDiamondTouch dt = new AxDiamondTouch(table);
        // The table raises TouchA only while signal or segment events are enabled, so these
        // settings are what let the extractor receive any event.
        dt.EventSignalEnable = true;
        dt.EventSegmentEnable = true;
        dt.ScreenCoordinatesEnable = true;
        FeatureExtractor extractor = new FeatureExtractor(dt);
        dt.TouchA += delegate(object sender, _DDiamondTouchEvents_TouchAEvent e) { extractor.AddEvent(e); };

        Hand[] hands = { Hand.OneFinger, Hand.FiveFingers, Hand.Chop };
        string[] names = { "One Finger", "Five Finger", "One Chop" };
        // The header line holds the number of postures and the number of features per vector, and
        // each posture's model text is appended after it.
        string postures = hands.Length + " " + FeatureEventArgs.TOTALFEATURES + " \r\n";
        Rectangle screen = Screen.PrimaryScreen.Bounds;
        // With the fixed seed of 1, every run presses the same 200 points per hand, so the same
        // file is written each time.
        Random random = new Random(1);
        for (int h = 0; h < hands.Length; h++)
        {
            // Each hand gets a new recorder, and its handler is detached after the presses, so
            // each model is built only from that hand's feature vectors.
            FeatureRecorder recorder = new FeatureRecorder(0);
            FeatureEventHandler record = delegate(object sender, FeatureEventArgs e) { recorder.AddEvent(e); };
            extractor.FeatureEvent += record;
            for (int n = 0; n < 200; n++)
            {
                // Lifting after each press makes every press a new touch rather than a move of a
                // held one.
                table.Press(0, hands[h], new Point(screen.Left + random.Next(screen.Width), screen.Top + random.Next(screen.Height)));
                table.Lift(0);
            }
            extractor.FeatureEvent -= record;

            // For example, "Postures.txt" and "One Finger" give "Postures.OneFinger.features".
            string rawFile = Path.ChangeExtension(postureFile, null) + "." + names[h].Replace(" ", "") + ".features";
            // The loop below polls FileIoFinished every 10 ms before the analyzer reads the
            // recorded features.
            recorder.SaveRawData(rawFile);
            while (!recorder.FileIoFinished) Thread.Sleep(10);

            FeatureAnalyzer analyzer = new FeatureAnalyzer(recorder.m_RecordedFeatures, FeatureEventArgs.TOTALFEATURES);
            postures += names[h] + "\r\n" + analyzer.ToString();
            Console.WriteLine("{0}: {1} feature vectors, saved in {2}", names[h], recorder.Count, rawFile);
        }
        File.WriteAllText(postureFile, postures);
        Console.WriteLine("Wrote " + postureFile);
    }
}
