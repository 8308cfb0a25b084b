using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxDIAMONDTOUCHLib;
using DiamondTouchStandIn;
using GsiDemo;
using SpeechLib;
using Xunit;

public class RecorderTests
{
    static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
    }

    static void Pump(int ms)
    {
        DateTime end = DateTime.Now.AddMilliseconds(ms);
        while (DateTime.Now < end)
            Application.DoEvents();
    }

    /// <summary>
    /// Runs in a process of its own from the test folder: records a study in each data mode,
    /// with a touch of user 0 and speech of user 1, and saves it as StudyData/Study0.csv and Study1.csv.
    /// </summary>
    [STAThread]
    static void Main()
    {
        using (GsiStudyRecorder form = new GsiStudyRecorder())
        {
            Table table = Field<Table>(Field<AxDiamondTouch>(Field<MultiModalMultiUserIntegrator>(form, "multiModalMultiUserIntegrator1"), "m_DiamondTouch"), "ocx");
            form.RecordInterval = 20;
            for (int mode = 0; mode < 2; mode++)
            {
                Field<ComboBox>(form, "cbDataRecordingOptions").SelectedIndex = mode;
                Field<Button>(form, "btnRecord").PerformClick();
                table.Press(0, Hand.FiveFingers, new Point(200, 150));
                Pump(100);
                SpInprocRecognizer.Hear(1, "move here");
                Pump(100);
                table.Lift(0);
                Pump(100);
                Field<Button>(form, "btnRecord").PerformClick();
                Pump(100);
                Field<TextBox>(form, "txtFileName").Text = "Study" + mode;
                Field<Button>(form, "btnSaveStudy").PerformClick();
            }
        }
    }

    [Fact]
    public void RecordsTouchesAndSpeechOfEachUserInBothDataModesAndSavesTheStudy()
    {
        string folder = AppDomain.CurrentDomain.BaseDirectory;
        foreach (string old in Directory.GetFiles(Path.Combine(folder, "StudyData")))
            File.Delete(old);
        Process recorder = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(folder, "GsiDemo.Tests.exe") + "\"") { UseShellExecute = false });
        Assert.True(recorder.WaitForExit(60000));
        Assert.Equal(0, recorder.ExitCode);

        for (int mode = 0; mode < 2; mode++)
        {
            string[] lines = File.ReadAllLines(Path.Combine(folder, "StudyData", "Study" + mode + ".csv"));
            int fields = mode == 0 ? 13 : 3;
            string[] header = lines[0].Split(',');
            Assert.Equal(new[] { "2", fields.ToString(), "" }, header.Skip(1));
            Assert.Equal(int.Parse(header[0]), lines.Length - 2);
            Assert.True(lines.Length > 4);
            Assert.All(lines.Skip(1), l => Assert.Equal(2 * fields, l.Split(',').Length - 1));
            string[][] rows = lines.Skip(2).Select(l => l.Split(',')).ToArray();
            if (mode == 0)
            {
                Assert.Contains(rows, r => r[0] == "0" && r[5] == "1" && r[8] == "Five Finger");
                int spoken = Array.FindIndex(rows, r => r[16] == "2" && r[17] == "move here");
                Assert.True(spoken > 0);
                Assert.True(Array.FindIndex(rows, r => r[5] == "3") > spoken);
            }
            else
            {
                Assert.Contains(rows, r => r[0] == "0" && r[1] == "5" && r[2] == "1");
                Assert.All(rows, r => Assert.Equal("1", r[3]));
            }
        }
    }
}
