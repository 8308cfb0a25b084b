/*
 * Tests GsiFileSystem's mappings. Saving three mappings to a temporary file and loading them back
 * must reproduce each mapping and each of its key/mouse and speech/gesture events, compared by
 * their Print text and by several fields read directly. LoadMapping must fill the caller's arrays
 * with copies, so editing them leaves the stored mapping unchanged. RemoveMapping must move the
 * later mappings down one index.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GestureEngine;
using GsiDemo;
using Xunit;

public class MappingTests
{
    /// <summary>
    /// One event of each kind: a mouse event, a key event and a wait. The mouse event's path
    /// contains a comma and spaces, and the round-trip test checks that the path comes back whole.
    /// </summary>
    static KeyAndMouseEvent[] Keys2()
    {
        return new KeyAndMouseEvent[] {
            new KeyAndMouseEvent(40, 12, MouseButtons.Right, true, win32old.MOUSEEVENTF.RIGHTDOWN, KeyAndMouseEventType.Mouse, 7, @"C:\Program Files\app, v2\app.exe"),
            new KeyAndMouseEvent(Keys.F5, KeyAndMouseEventType.Key, 63, 9),
            new KeyAndMouseEvent(250, KeyAndMouseEventType.Wait) };
    }

    static SpeechAndGestureEvent[] Speech2()
    {
        return new SpeechAndGestureEvent[] {
            new SpeechAndGestureEvent("zoom in", SpeechAndGestureEventType.Speech),
            new SpeechAndGestureEvent(new Rectangle(10, 20, 30, 40), new Point(25, 40), GestureType.FiveFinger, GestureSizing.Shrink, SpeechAndGestureEventType.Gesture) };
    }

    /// <summary>
    /// The integer arguments differ from the array lengths; the LoadMapping test expects mapping 1,
    /// built with 1 and 1, to give 1 key event and 1 speech event.
    /// </summary>
    static GsiFileSystem ThreeMappings()
    {
        GsiFileSystem fs = new GsiFileSystem();
        fs.AddNewMapping("First", true, false, true, false, 3, Keys2(), 2, Speech2());
        fs.AddNewMapping("Second", false, true, false, true, 1, Keys2(), 1, Speech2());
        fs.AddNewMapping("Third", false, false, false, false, 2, Keys2(), 2, Speech2());
        return fs;
    }

    [Fact]
    public void SavedMappingsLoadBackWithTheSameEventsAndFields()
    {
        // The file is deleted right after loading, before any assert can fail.
        string file = Path.GetTempFileName();
        ThreeMappings().SaveMappingsToFile(file);
        GsiFileSystem loaded = new GsiFileSystem();
        loaded.LoadMappingsFromFile(file);
        File.Delete(file);

        // A new set is built for comparison, so the expected values are not objects that went
        // through the save.
        GsiFileSystem expected = ThreeMappings();
        Assert.Equal(3, loaded.TotalMappings);
        for (int i = 0; i < 3; i++)
        {
            Assert.Equal(expected.Mappings[i].Print(), loaded.Mappings[i].Print());
            Assert.Equal(expected.Mappings[i].KeyAndMouseHistory.Length, loaded.Mappings[i].KeyAndMouseHistory.Length);
            for (int j = 0; j < expected.Mappings[i].KeyAndMouseHistory.Length; j++)
                Assert.Equal(expected.Mappings[i].KeyAndMouseHistory[j].Print(), loaded.Mappings[i].KeyAndMouseHistory[j].Print());
            for (int j = 0; j < expected.Mappings[i].SpeechAndGestureHistory.Length; j++)
                Assert.Equal(expected.Mappings[i].SpeechAndGestureHistory[j].Print(), loaded.Mappings[i].SpeechAndGestureHistory[j].Print());
        }
        // Mapping 0's first key/mouse event is the right-button mouse event, and its second is the
        // F5 key.
        KeyAndMouseEvent mouse = loaded.Mappings[0].KeyAndMouseHistory[0];
        Assert.Equal(@"C:\Program Files\app, v2\app.exe", mouse.RelativeToPath);
        Assert.Equal(MouseButtons.Right, mouse.Button);
        Assert.Equal(Keys.F5, loaded.Mappings[0].KeyAndMouseHistory[1].Key);
        SpeechAndGestureEvent gesture = loaded.Mappings[0].SpeechAndGestureHistory[1];
        Assert.Equal(new Rectangle(10, 20, 30, 40), gesture.Bounds);
        Assert.Equal(GestureSizing.Shrink, gesture.Sizing);
        Assert.Equal("zoom in", loaded.Mappings[0].SpeechAndGestureHistory[0].Speech);
    }

    [Fact]
    public void LoadMappingFillsTheCallersArraysWithCopies()
    {
        GsiFileSystem fs = ThreeMappings();
        int keys = 0, speech = 0;
        // Both arrays are longer than needed, and slots past the loaded count must stay null.
        KeyAndMouseEvent[] keyHistory = new KeyAndMouseEvent[10];
        SpeechAndGestureEvent[] speechHistory = new SpeechAndGestureEvent[10];
        fs.LoadMapping(1, ref keys, ref keyHistory, ref speech, ref speechHistory);

        Assert.Equal(1, keys);
        Assert.Equal(1, speech);
        Assert.Equal(fs.Mappings[1].KeyAndMouseHistory[0].Print(), keyHistory[0].Print());
        Assert.Null(keyHistory[1]);
        // Changing the copy must not change the stored mapping, which shows that LoadMapping hands
        // out copies rather than shared events.
        speechHistory[0].Speech = "changed";
        Assert.Equal("zoom in", fs.Mappings[1].SpeechAndGestureHistory[0].Speech);
    }

    [Fact]
    public void RemoveMappingShiftsTheLaterMappingsDown()
    {
        GsiFileSystem fs = ThreeMappings();
        // Removing index 0 of three leaves "Second" at 0 and "Third" at 1.
        fs.RemoveMapping(0);
        Assert.Equal(2, fs.TotalMappings);
        Assert.Equal("Second", fs.Mappings[0].Name);
        Assert.Equal("Third", fs.Mappings[1].Name);
    }
}
