using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using AxDIAMONDTOUCHLib;
using SpeechLib;

namespace GsiDemo
{
    public delegate void SpeechAudioLevelEventHandler(int UserId, int AudioLevel);
    public delegate void SpeechHypothesisEventHandler(int UserId, string Hypothesis);
    public delegate void SpeechRecognitionEventHandler(int UserId, int SpeechIndex);

    /// <summary>
    /// Joins the table's gestures and one speech recognizer a user, and raises them with the
    /// user's index.
    /// </summary>
    public class MultiModalMultiUserIntegrator : UserControl
    {
        private AxDiamondTouch m_DiamondTouch;
        private GestureEngine.GestureEngine m_GestureEngine;
        private SpInProcRecoContext[] m_RecoContexts;

        public event GestureEngine.GestureEventHandler GestureDown;
        public event GestureEngine.GestureEventHandler GestureMove;
        public event GestureEngine.GestureEventHandler GestureUp;
        public event SpeechAudioLevelEventHandler SpeechAudioLevel;
        public event SpeechHypothesisEventHandler SpeechHypothesis;
        public event SpeechRecognitionEventHandler SpeechRecognition;
        public event EventHandler Started;

        public void Start()
        {
            // The control class comes from App.config: the table's own, or a stand-in.
            Type controlType = Type.GetType(ConfigurationManager.AppSettings["DiamondTouchControl"], true);
            // Hosts the created control in an AxDiamondTouch wrapper.
            m_DiamondTouch = new AxDiamondTouch((DIAMONDTOUCHLib.DiamondTouch)Activator.CreateInstance(controlType));
            m_DiamondTouch.EventSignalEnable = true;
            m_DiamondTouch.EventSegmentEnable = true;
            m_DiamondTouch.ScreenCoordinatesEnable = true;
            // This must run before GetTotalGestureClients, which reads from m_DiamondTouch.
            m_DiamondTouch.Start(0);

            m_GestureEngine = new GestureEngine.GestureEngine(Path.Combine(Application.StartupPath, "Postures.txt"), m_DiamondTouch);
            m_GestureEngine.GestureEvent += new GestureEngine.GestureEventHandler(m_GestureEngine_GestureEvent);

            // One recognizer for each receiver the table reports.
            int users = GetTotalGestureClients();
            m_RecoContexts = new SpInProcRecoContext[users];
            for (int user = 0; user < users; user++)
            {
                SpInprocRecognizer recognizer = new SpInprocRecognizer();
                ISpeechObjectTokens inputs = recognizer.GetAudioInputs("", "");
                // With fewer audio inputs than receivers, the loop stops here and the later
                // m_RecoContexts entries stay null.
                if (user >= inputs.Count) break;
                recognizer.AudioInput = inputs.Item(user);

                SpInProcRecoContext context = recognizer.CreateRecoContext();
                context.EventInterests = SpeechRecoEvents.SRERecognition | SpeechRecoEvents.SREHypothesis | SpeechRecoEvents.SREAudioLevel;
                // The grammar id is the user's index.
                ISpeechRecoGrammar grammar = context.CreateGrammar(user);
                grammar.CmdLoadFromFile(Path.Combine(Application.StartupPath, "Grammar.xml"), SpeechLoadOption.SLODynamic);
                grammar.CmdSetRuleIdState(0, SpeechRuleState.SGDSActive);

                // A fresh copy is made on each pass, so each handler reports its own user rather
                // than the loop variable's final value.
                int userId = user;
                context.AudioLevel += delegate(int StreamNumber, object StreamPosition, int AudioLevel)
                {
                    if (SpeechAudioLevel != null) SpeechAudioLevel(userId, AudioLevel);
                };
                context.Hypothesis += delegate(int StreamNumber, object StreamPosition, ISpeechRecoResult Result)
                {
                    if (SpeechHypothesis != null) SpeechHypothesis(userId, Result.PhraseInfo.GetText(0, -1, true));
                };
                context.Recognition += delegate(int StreamNumber, object StreamPosition, SpeechRecognitionType RecognitionType, ISpeechRecoResult Result)
                {
                    if (SpeechRecognition != null) SpeechRecognition(userId, Result.PhraseInfo.Rule.Id);
                };
                // Holding the context keeps it and its handlers reachable for the life of this
                // control.
                m_RecoContexts[user] = context;
            }

            // Raised only after every context has been set up.
            if (Started != null)
                Started(this, EventArgs.Empty);
        }

        public int GetTotalGestureClients()
        {
            // Throws NullReferenceException if called before Start has created m_DiamondTouch.
            return m_DiamondTouch.getReceiverIdCount();
        }

        private void m_GestureEngine_GestureEvent(GestureEngine.GestureEventArgs gesture, _DDiamondTouchEvents_TouchEvent e)
        {
            // Touch events other than down, move and up are dropped.
            switch (e.eventType)
            {
                case (int)TouchType.TouchDown:
                    if (GestureDown != null) GestureDown(gesture, e);
                    break;
                case (int)TouchType.TouchMove:
                    if (GestureMove != null) GestureMove(gesture, e);
                    break;
                case (int)TouchType.TouchUp:
                    if (GestureUp != null) GestureUp(gesture, e);
                    break;
            }
        }
    }
}
