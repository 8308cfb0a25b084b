/*
 * Holds one named mapping: four flags, plus a key-mouse event list and a speech-gesture event list
 * that the mapping owns as its own copies. The full constructor and Copy duplicate every event
 * through that event's Copy method. Print produces the header line that GsiFileSystem writes
 * before a mapping's event lines.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Imaging;
using GestureEngine;


namespace GsiDemo
{
    public class GsiMapping
    {
        public String Name;
        public bool isContinuous;
        public bool isSizing;
        public bool isBimanualSelection;
        public bool InvertInput;
        public KeyAndMouseEvent[] KeyAndMouseHistory;
        public SpeechAndGestureEvent[] SpeechAndGestureHistory;

        /// <summary>
        /// Copies only the first TotalKeyMouseEvents and TotalSpeechGestureEvents entries, so the
        /// passed arrays may be larger buffers. Each entry within those counts must be non-null.
        /// </summary>
        public GsiMapping(String name, bool fContinuous, bool fSizing, 
            bool fInvertInput, bool fBimanualSelection,
            int TotalKeyMouseEvents, KeyAndMouseEvent[] KeyMouseHistory,
            int TotalSpeechGestureEvents, SpeechAndGestureEvent[] SpeechGestureHistory)
        {
            Console.WriteLine("Gsi Mapping Constructor");
            this.Name = name;
            this.isContinuous = fContinuous;
            this.isSizing = fSizing;
            this.InvertInput = fInvertInput;
            this.isBimanualSelection = fBimanualSelection;

            this.KeyAndMouseHistory = new KeyAndMouseEvent[TotalKeyMouseEvents];
            for (int i = 0; i < TotalKeyMouseEvents; i++)
            {
                Console.WriteLine("Copying Key Mouse Event " + i);
                this.KeyAndMouseHistory[i] = KeyMouseHistory[i].Copy();
            }

            this.SpeechAndGestureHistory = new SpeechAndGestureEvent[TotalSpeechGestureEvents];
            for (int i = 0; i < TotalSpeechGestureEvents; i++)
            {
                Console.WriteLine("Copying Speech Gesture Event " + i);
                this.SpeechAndGestureHistory[i] = SpeechGestureHistory[i].Copy();
            }
        }

        /// <summary>
        /// Leaves both event arrays null; LoadMappingsFromFile sets every field before Print or
        /// Copy are called on the mapping.
        /// </summary>
        public GsiMapping()
        { }

        public String Print()
        {
            // Writes seven fields, each followed by a comma, in the order LoadMappingsFromFile
            // parses them. The two counts come from the array lengths and tell the loader how many
            // event lines follow.
            String printed = 
                  this.InvertInput.ToString() + "," +
                  this.isContinuous.ToString() + "," +
                  this.isSizing.ToString() + "," +
                  this.isBimanualSelection.ToString() + "," +
                  this.Name + "," +
                  this.SpeechAndGestureHistory.Length + "," +
                  this.KeyAndMouseHistory.Length + ",";
            return printed;
        }

        /// <summary>
        /// Makes a deep copy, so the slots RemoveMapping shifts down share no event objects with
        /// the mappings they were copied from.
        /// </summary>
        public GsiMapping Copy()
        {
            GsiMapping c = new GsiMapping();
            c.Name = this.Name;
            c.isContinuous = this.isContinuous;
            c.isSizing = this.isSizing;
            c.InvertInput = this.InvertInput;
            c.isBimanualSelection = this.isBimanualSelection;
            c.KeyAndMouseHistory = new KeyAndMouseEvent[this.KeyAndMouseHistory.Length];
            for (int i = 0; i < this.KeyAndMouseHistory.Length; i++)
                c.KeyAndMouseHistory[i] = this.KeyAndMouseHistory[i].Copy();
            c.SpeechAndGestureHistory = new SpeechAndGestureEvent[this.SpeechAndGestureHistory.Length];
            for (int i = 0; i < this.SpeechAndGestureHistory.Length; i++)
                c.SpeechAndGestureHistory[i] = this.SpeechAndGestureHistory[i].Copy();
            return c;
        }
    }
}
