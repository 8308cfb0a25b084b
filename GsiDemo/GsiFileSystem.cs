/*
 * Keeps up to 300 mappings in a fixed array and moves them between that array, the caller's event
 * buffers and a text file. AddNewMapping and RemoveMapping keep the used slots packed at indices 0
 * to TotalMappings-1, and the other methods read only that range. LoadMapping copies one stored
 * mapping's events back into arrays the caller owns. SaveMappingsToFile writes a count line, then
 * for each mapping its GsiMapping.Print header, its speech-gesture lines and its key-mouse lines.
 * LoadMappingsFromFile reads that same layout back in the same order, so the two methods must
 * change together.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.IO;
using GestureEngine;


namespace GsiDemo
{
    public class GsiFileSystem
    {
        /// <summary>
        /// Capacity of Mappings. AddNewMapping writes at index TotalMappings, so adding a 301st
        /// mapping throws IndexOutOfRangeException.
        /// </summary>
        public const int MAXMAPPINGS = 300;
        public GsiMapping[] Mappings;
        /// <summary>
        /// Number of used slots at the front of Mappings, and also the index the next AddNewMapping
        /// writes to.
        /// </summary>
        public int TotalMappings;

        public GsiFileSystem()
        {
            this.TotalMappings = 0;
            this.Mappings = new GsiMapping[GsiFileSystem.MAXMAPPINGS];
        }

        /// <summary>
        /// Appends at slot TotalMappings. The GsiMapping constructor deep-copies only the first
        /// TotalKeyMouseEvents and TotalSpeechGestureEvents entries, so the caller may go on
        /// reusing its history buffers afterwards.
        /// </summary>
        public void AddNewMapping(String name, bool isContinuous, bool isSizing, bool invertInput, 
            bool bimanualSelection,
            int TotalKeyMouseEvents, KeyAndMouseEvent[] KeyMouseHistory,
            int TotalSpeechGestureEvents, SpeechAndGestureEvent[] SpeechGestureHistory)
        {
            this.Mappings[this.TotalMappings] = new GsiMapping(name, isContinuous, isSizing, 
                invertInput, bimanualSelection, TotalKeyMouseEvents, KeyMouseHistory,
                TotalSpeechGestureEvents, SpeechGestureHistory);
            this.TotalMappings++;
        }

        /// <summary>
        /// Overwrites the caller's buffers from index 0 with copies of the events of mapping index,
        /// and sets the two counts to the stored array lengths. The buffers must already be at
        /// least that long; entries past the counts keep whatever they held.
        /// </summary>
        public void LoadMapping(int index, 
            ref int TotalKeyMouseEvents, ref KeyAndMouseEvent[] KeyMouseHistory, 
            ref int TotalSpeechGestureEvents, ref SpeechAndGestureEvent[] SpeechGestureHistory)
        {
            // Load the KeyMouse History
            TotalKeyMouseEvents = this.Mappings[index].KeyAndMouseHistory.Length;
            for (int i = 0; i < TotalKeyMouseEvents; i++)
            {
                KeyMouseHistory[i] = null;
                KeyMouseHistory[i] = this.Mappings[index].KeyAndMouseHistory[i].Copy();
            }

            // Load the Speech Gesture History
            TotalSpeechGestureEvents = this.Mappings[index].SpeechAndGestureHistory.Length;
            for (int i = 0; i < this.Mappings[index].SpeechAndGestureHistory.Length; i++)
            {
                Console.WriteLine("Loading Speech Gesture "+i);
                SpeechGestureHistory[i] = null;
                SpeechGestureHistory[i] = this.Mappings[index].SpeechAndGestureHistory[i].Copy();
            }
            GC.Collect();
        }

        /// <summary>
        /// Closes the gap by copying each later mapping down one slot. For example, with three
        /// mappings, removing 0 puts a copy of 1 in slot 0 and a copy of 2 in slot 1, and
        /// TotalMappings becomes 2. index must be below TotalMappings.
        /// </summary>
        public void RemoveMapping(int index)
        {
            for (int i = index; i < this.TotalMappings-1; i++)
            {
                this.Mappings[i] = null;
                this.Mappings[i] = this.Mappings[i+1].Copy();
            }

            this.TotalMappings--;
            GC.Collect();
        }


        public void SaveMappingsToFile(String fileName)
        {
            // The file starts with the mapping count and a comma on its own line, e.g. "2,\r\n";
            // LoadMappingsFromFile reads that count up to the first comma.
            String dat = this.TotalMappings.ToString() + ",\r\n";

            for (int i = 0; i < this.TotalMappings; i++)
            {
                dat += this.Mappings[i].Print() + "\r\n";

                // Speech-gesture lines come before key-mouse lines. The loader reads them in this
                // order and uses the counts printed in the header to know where each block ends.
                for (int j = 0; j < this.Mappings[i].SpeechAndGestureHistory.Length; j++)
                {
                    dat += this.Mappings[i].SpeechAndGestureHistory[j].Print() + "\r\n";
                }
                for (int j = 0; j < this.Mappings[i].KeyAndMouseHistory.Length; j++)
                {
                    dat += this.Mappings[i].KeyAndMouseHistory[j].Print() + "\r\n";
                }
            }

            // FileMode.Create replaces any existing file of that name.
            FileStream fs = new FileStream(fileName, FileMode.Create);
            // Writes one byte per character, keeping only each char's low eight bits; the loader
            // turns each byte back into one char.
            byte[] b = new byte[dat.Length];
            for (int i = 0; i < dat.Length; i++)
                b[i] = (byte)dat[i];
            fs.Write(b, 0, dat.Length);
            fs.Close();
        }

        public void LoadMappingsFromFile(String fileName)
        {
            // When the file doesn't exist, the current mappings are left untouched.
            if (File.Exists(fileName))
            {
                // Existing mappings are dropped before parsing, so a load replaces the stored
                // mappings rather than merging with them.
                for (int i = 0; i < this.TotalMappings; i++)
                    this.Mappings[i] = null;
                    this.TotalMappings = 0;
                    FileStream fs = new FileStream(fileName, FileMode.Open);
                    byte[] b = new byte[fs.Length];
                    fs.Read(b, 0, (int)fs.Length);
                    fs.Close();
                    String dat = "";
                    for (int i = 0; i < b.Length; i++)
                        dat += (char)b[i];

                    // Parse the data
                    int start = 0;
                    int end = dat.IndexOf(',');
                    String substr = dat.Substring(start, end - start);
                    Console.WriteLine("Total Mappings: " + substr);
                    this.TotalMappings = int.Parse(substr);
                    // Skips past the CRLF of the count line so start points at the first mapping
                    // header.
                    start = dat.IndexOf("\r\n") + 2;

                    for (int i = 0; i < this.TotalMappings; i++)
                    {
                        // Header: Ending Strings with a comma leaves an empty string term after last character
                        end = dat.IndexOf("\r\n", start);
                        substr = dat.Substring(start, end - start);
                        Console.WriteLine("Mapping Header: " + substr);
                        int CurrStart = 0;
                        Mappings[i] = new GsiMapping();
                        int TotalSpeechGestureEvents = 0, TotalKeyMouseEvents = 0;

                        // Reads seven comma-terminated header fields in GsiMapping.Print order,
                        // each ending at its trailing comma. For example,
                        // "False,True,False,False,Map1,1,2," gives InvertInput false, isContinuous
                        // true, isSizing false, isBimanualSelection false, one speech event and
                        // two key-mouse events.
                        for (int field = 0; field < 7; field++)
                        {
                            end = substr.IndexOf(',', CurrStart);
                            String SubstrS = substr.Substring(CurrStart, end - CurrStart);
                            switch (field)
                            {
                                case 0: { Mappings[i].InvertInput = bool.Parse(SubstrS); }
                                    break;
                                case 1: { Mappings[i].isContinuous = bool.Parse(SubstrS); }
                                    break;
                                case 2: { Mappings[i].isSizing = bool.Parse(SubstrS); }
                                    break;
                                case 3: { Mappings[i].isBimanualSelection = bool.Parse(SubstrS); }
                                    break;
                                case 4: { Mappings[i].Name = SubstrS; }
                                    break;
                                case 5: { TotalSpeechGestureEvents = int.Parse(SubstrS); }
                                    break;
                                case 6: { TotalKeyMouseEvents = int.Parse(SubstrS); }
                                    break;
                            }
                            CurrStart = end + 1;
                        }
                        // The arrays are sized from the header counts before the event lines are
                        // parsed into them.
                        Mappings[i].KeyAndMouseHistory = new KeyAndMouseEvent[TotalKeyMouseEvents];
                        Mappings[i].SpeechAndGestureHistory = new SpeechAndGestureEvent[TotalSpeechGestureEvents];
                        
                        // For each speech gesture event
                        start = dat.IndexOf("\r\n", start+1) + 2;
                        for (int j = 0; j < TotalSpeechGestureEvents; j++)
                        {
                            end = dat.IndexOf("\r\n", start);
                            substr = dat.Substring(start,end-start);
                            Console.WriteLine("SpeechGesture Line: "+substr);
                            this.Mappings[i].SpeechAndGestureHistory[j] = SpeechAndGestureEvent.FromString(substr);
                            // Skips the CRLF so start points at the next line, which may be the
                            // first key-mouse line or the next mapping header.
                            start = end + 2;
                        }
                        for (int j = 0; j < TotalKeyMouseEvents; j++)
                        {
                            end = dat.IndexOf("\r\n", start);
                            substr = dat.Substring(start, end - start);
                            Console.WriteLine("KeyMouse Line: " + substr);
                            this.Mappings[i].KeyAndMouseHistory[j] = KeyAndMouseEvent.FromString(substr);
                            start = end + 2;
                        }
                    }
                
                
                GC.Collect();
            }
        }
    }
}
