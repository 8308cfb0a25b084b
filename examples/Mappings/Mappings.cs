// The GsiDemo library's example: builds two mappings of speech and gesture commands to key and
// mouse events, saves them to a file, loads them into a new file system and prints what came back.
// Usage: Mappings.exe [mappings file]   (default Mappings.txt)
using System;
using System.Drawing;
using System.Windows.Forms;
using GestureEngine;
using GsiDemo;

class Mappings
{
    static void Main(string[] args)
    {
        string fileName = args.Length > 0 ? args[0] : "Mappings.txt";
        GsiFileSystem saved = new GsiFileSystem();

        // The count before each array matches its length: three key and mouse events here, then
        // two speech and gesture events.
        saved.AddNewMapping("Open file", false, false, false, false,
            3, new KeyAndMouseEvent[] {
                new KeyAndMouseEvent(40, 12, MouseButtons.Left, false, win32old.MOUSEEVENTF.LEFTDOWN, KeyAndMouseEventType.Mouse, 0, "notepad.exe"),
                new KeyAndMouseEvent(40, 12, MouseButtons.Left, false, win32old.MOUSEEVENTF.LEFTUP, KeyAndMouseEventType.Mouse, 0, "notepad.exe"),
                new KeyAndMouseEvent(Keys.O, KeyAndMouseEventType.Key, 24, 0) },
            2, new SpeechAndGestureEvent[] {
                new SpeechAndGestureEvent("open", SpeechAndGestureEventType.Speech),
                new SpeechAndGestureEvent(new Rectangle(10, 20, 30, 40), new Point(25, 40), GestureType.OneFinger, GestureSizing.None, SpeechAndGestureEventType.Gesture) });

        saved.AddNewMapping("Zoom", true, true, false, true,
            2, new KeyAndMouseEvent[] {
                new KeyAndMouseEvent(500, KeyAndMouseEventType.Wait),
                new KeyAndMouseEvent(0, 0, MouseButtons.None, true, win32old.MOUSEEVENTF.WHEEL, KeyAndMouseEventType.Mouse, 0, "") },
            2, new SpeechAndGestureEvent[] {
                new SpeechAndGestureEvent("zoom", SpeechAndGestureEventType.Speech),
                new SpeechAndGestureEvent(new Rectangle(100, 100, 200, 150), new Point(200, 175), GestureType.FiveFinger, GestureSizing.Expand, SpeechAndGestureEventType.Gesture) });

        saved.SaveMappingsToFile(fileName);

        // A fresh file system, so everything printed below comes from the file just written and
        // not from the mappings built above.
        GsiFileSystem loaded = new GsiFileSystem();
        loaded.LoadMappingsFromFile(fileName);
        Console.WriteLine();
        Console.WriteLine("{0} mappings in {1}:", loaded.TotalMappings, fileName);
        // Each mapping prints on one line, then its speech and gesture events, then its key and
        // mouse events, each indented by two spaces.
        for (int i = 0; i < loaded.TotalMappings; i++)
        {
            Console.WriteLine(loaded.Mappings[i].Print());
            foreach (SpeechAndGestureEvent e in loaded.Mappings[i].SpeechAndGestureHistory)
                Console.WriteLine("  " + e.Print());
            foreach (KeyAndMouseEvent e in loaded.Mappings[i].KeyAndMouseHistory)
                Console.WriteLine("  " + e.Print());
        }
    }
}
