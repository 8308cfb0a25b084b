// Stand-in for the speech engine's automation interface (SAPI's SpeechLib), which no registry
// serves: only the members the program calls. Its audio inputs are microphones that hear the lines
// typed on standard input as "<microphone> <words>", and the words given to Hear. It matches what it
// hears against the rules of a SAPI XML grammar (GRAMMAR, RULE with ID, P and L elements).
using System;
using System.Collections;
using System.Threading;
using System.Xml;

namespace SpeechLib
{
    public enum SpeechRecoEvents { SRERecognition = 16, SREHypothesis = 32, SREAudioLevel = 65536 }

    public enum SpeechLoadOption { SLOStatic = 0, SLODynamic = 1 }

    public enum SpeechRuleState { SGDSInactive = 0, SGDSActive = 1 }

    public enum SpeechRecognitionType { SRTStandard = 0 }

    public delegate void _ISpeechRecoContextEvents_RecognitionEventHandler(int StreamNumber, object StreamPosition, SpeechRecognitionType RecognitionType, ISpeechRecoResult Result);

    public delegate void _ISpeechRecoContextEvents_HypothesisEventHandler(int StreamNumber, object StreamPosition, ISpeechRecoResult Result);

    public delegate void _ISpeechRecoContextEvents_AudioLevelEventHandler(int StreamNumber, object StreamPosition, int AudioLevel);

    /// <summary>A microphone.</summary>
    public class SpObjectToken
    {
        internal int Microphone;
    }

    public class ISpeechObjectTokens
    {
        internal ArrayList tokens = new ArrayList();

        public int Count { get { return tokens.Count; } }

        public SpObjectToken Item(int Index) { return (SpObjectToken)tokens[Index]; }
    }

    public class SpInprocRecognizer
    {
        /// <summary>The microphones this stand-in offers, one a user of the table.</summary>
        public const int Microphones = 4;

        internal static ArrayList contexts = ArrayList.Synchronized(new ArrayList());
        static Thread typedLines;

        public SpObjectToken AudioInput { get; set; }

        public ISpeechObjectTokens GetAudioInputs(string RequiredAttributes, string OptionalAttributes)
        {
            ISpeechObjectTokens inputs = new ISpeechObjectTokens();
            for (int i = 0; i < Microphones; i++)
            {
                SpObjectToken token = new SpObjectToken();
                token.Microphone = i;
                inputs.tokens.Add(token);
            }
            return inputs;
        }

        /// <summary>
        /// A context raises its events from typed lines on the thread that created it.
        /// </summary>
        public SpInProcRecoContext CreateRecoContext()
        {
            SpInProcRecoContext context = new SpInProcRecoContext(this, SynchronizationContext.Current);
            contexts.Add(context);
            lock (contexts)
                if (typedLines == null)
                {
                    typedLines = new Thread(ReadTypedLines);
                    typedLines.IsBackground = true;
                    typedLines.Start();
                }
            return context;
        }

        static void ReadTypedLines()
        {
            string line;
            while ((line = Console.In.ReadLine()) != null)
            {
                string[] parts = line.Trim().Split(new char[] { ' ' }, 2);
                int microphone;
                if (parts.Length == 2 && int.TryParse(parts[0], out microphone))
                    foreach (SpInProcRecoContext context in contexts.ToArray())
                        if (context.Hears(microphone))
                            context.Post(parts[1]);
            }
        }

        /// <summary>
        /// The microphone hears the words: every context listening to it raises its events on the
        /// caller's thread.
        /// </summary>
        public static void Hear(int microphone, string words)
        {
            foreach (SpInProcRecoContext context in contexts.ToArray())
                if (context.Hears(microphone))
                    context.Utter(words);
        }
    }

    public class SpInProcRecoContext
    {
        SpInprocRecognizer recognizer;
        SynchronizationContext thread;
        ArrayList grammars = new ArrayList();

        internal SpInProcRecoContext(SpInprocRecognizer recognizer, SynchronizationContext thread)
        {
            this.recognizer = recognizer;
            this.thread = thread;
        }

        public SpeechRecoEvents EventInterests { get; set; }

        public event _ISpeechRecoContextEvents_RecognitionEventHandler Recognition;
        public event _ISpeechRecoContextEvents_HypothesisEventHandler Hypothesis;
        public event _ISpeechRecoContextEvents_AudioLevelEventHandler AudioLevel;

        public ISpeechRecoGrammar CreateGrammar(object GrammarId)
        {
            ISpeechRecoGrammar grammar = new ISpeechRecoGrammar();
            grammars.Add(grammar);
            return grammar;
        }

        internal bool Hears(int microphone)
        {
            return recognizer.AudioInput != null && recognizer.AudioInput.Microphone == microphone;
        }

        internal void Post(string words)
        {
            if (thread == null) Utter(words);
            else thread.Post(delegate { Utter(words); }, null);
        }

        /// <summary>
        /// The audio level (louder for more letters), the words heard so far word by word, then the
        /// recognition of the first active rule whose phrase the words match.
        /// </summary>
        internal void Utter(string said)
        {
            string[] words = said.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            if ((EventInterests & SpeechRecoEvents.SREAudioLevel) != 0 && AudioLevel != null)
                AudioLevel(1, 0, Math.Min(100, 10 * said.Replace(" ", "").Length / Math.Max(1, words.Length)));
            for (int i = 1; i <= words.Length; i++)
                if ((EventInterests & SpeechRecoEvents.SREHypothesis) != 0 && Hypothesis != null)
                    Hypothesis(1, 0, new ISpeechRecoResult(string.Join(" ", words, 0, i), null));
            foreach (ISpeechRecoGrammar grammar in grammars)
            {
                ISpeechPhraseRule rule = grammar.Match(string.Join(" ", words));
                if (rule != null)
                {
                    if ((EventInterests & SpeechRecoEvents.SRERecognition) != 0 && Recognition != null)
                        Recognition(1, 0, SpeechRecognitionType.SRTStandard, new ISpeechRecoResult(string.Join(" ", words), rule));
                    return;
                }
            }
        }
    }

    public class ISpeechRecoGrammar
    {
        ArrayList rules = new ArrayList();

        /// <summary>
        /// LoadOption is ignored here; in SAPI it chooses between a static grammar and one whose
        /// rules can be changed after loading.
        /// </summary>
        public void CmdLoadFromFile(string FileName, SpeechLoadOption LoadOption)
        {
            XmlDocument document = new XmlDocument();
            document.Load(FileName);
            rules.Clear();
            foreach (XmlElement element in document.DocumentElement.SelectNodes("RULE"))
            {
                ISpeechPhraseRule rule = new ISpeechPhraseRule();
                rule.Id = element.HasAttribute("ID") ? int.Parse(element.GetAttribute("ID")) : 0;
                rule.Phrases = Expand(element);
                rules.Add(rule);
            }
        }

        /// <summary>Rule id 0 sets the state of every rule.</summary>
        public void CmdSetRuleIdState(int RuleId, SpeechRuleState State)
        {
            foreach (ISpeechPhraseRule rule in rules)
                if (RuleId == 0 || rule.Id == RuleId)
                    rule.Active = State == SpeechRuleState.SGDSActive;
        }

        internal ISpeechPhraseRule Match(string words)
        {
            foreach (ISpeechPhraseRule rule in rules)
                if (rule.Active)
                    foreach (string phrase in rule.Phrases)
                        if (string.Equals(phrase, words, StringComparison.OrdinalIgnoreCase))
                            return rule;
            return null;
        }

        /// <summary>
        /// The phrases a node says: an L says any one of its children, other elements say their
        /// children in sequence.
        /// </summary>
        static ArrayList Expand(XmlNode node)
        {
            ArrayList phrases = new ArrayList();
            if (node is XmlText)
            {
                phrases.Add(string.Join(" ", node.Value.Split(new char[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)));
                return phrases;
            }
            if (node.Name == "L")
            {
                foreach (XmlNode child in node.ChildNodes)
                    phrases.AddRange(Expand(child));
                return phrases;
            }
            phrases.Add("");
            foreach (XmlNode child in node.ChildNodes)
            {
                if (!(child is XmlElement || child is XmlText)) continue;
                ArrayList joined = new ArrayList();
                foreach (string head in phrases)
                    foreach (string tail in Expand(child))
                        joined.Add((head + " " + tail).Trim());
                phrases = joined;
            }
            return phrases;
        }
    }

    public class ISpeechPhraseRule
    {
        public int Id;
        internal ArrayList Phrases;
        internal bool Active;
    }

    public class ISpeechPhraseInfo
    {
        string text;

        internal ISpeechPhraseInfo(string text, ISpeechPhraseRule rule)
        {
            this.text = text;
            Rule = rule;
        }

        public ISpeechPhraseRule Rule;

        /// <summary>
        /// Every argument is ignored and the whole text is returned, whereas SAPI returns only
        /// Elements elements starting at StartElement, applying replacements when UseReplacements
        /// is true.
        /// </summary>
        public string GetText(int StartElement, int Elements, bool UseReplacements)
        {
            return text;
        }
    }

    public class ISpeechRecoResult
    {
        internal ISpeechRecoResult(string text, ISpeechPhraseRule rule)
        {
            PhraseInfo = new ISpeechPhraseInfo(text, rule);
        }

        public ISpeechPhraseInfo PhraseInfo;
    }
}
