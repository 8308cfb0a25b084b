using System;
using System.Collections;
using File = System.IO.File;
using MemoryStream = System.IO.MemoryStream;
using System.Reflection;
using System.Text;
using System.Threading;
using MeldaRel.WidgetTap;
using MeldaRel.WidgetTap.Taps;
using Xunit;

public class WidgetTapTests
{
    [Fact]
    public void ConfigurationEntriesMatchClassAndStyleAndNameTheirTapType()
    {
        MethodInfo parse = typeof(Tap).GetMethod("ParseConfigurationFile", BindingFlags.NonPublic | BindingFlags.Static);
        IList entries = (IList)parse.Invoke(null, new object[] { new MemoryStream(Encoding.UTF8.GetBytes(Tap.DefaultConfigFileContents)) });
        Assert.Equal(3, entries.Count);
        Func<int, string, int, bool> match = (entry, className, style) =>
            (bool)entries[entry].GetType().GetMethod("Match").Invoke(entries[entry], new object[] { className, style });

        // Buttons: a listed class and a push-button style (style AND 15 is 0 or 1).
        Assert.True(match(0, "Button", 0x50010001));
        Assert.False(match(0, "Button", 0x50010003));
        Assert.False(match(0, "Edit", 0x50010000));
        // No masks listed: any style of the class.
        Assert.True(match(1, "MsoCommandBar", 0x12345));
        Assert.False(match(2, "MsoCommandBar", 0));

        Func<int, Type> tapType = entry => (Type)entries[entry].GetType().GetMethod("GetTapType").Invoke(entries[entry], null);
        Assert.Equal(typeof(ButtonCommandTap), tapType(0));
        Assert.Equal(typeof(MsoCommandBarCommandTap), tapType(1));
        Assert.Equal(typeof(TrackBarRangeTap), tapType(2));
    }

    [Fact]
    public void PathSplitsIntoProcessPartsAndPiecesAndWritesBack()
    {
        Path path = new Path("notepad:Notepad,Notepad/,Edit,15");
        Assert.Equal("notepad", path.Process);
        Assert.Equal(2, path.Parts.Count);
        Assert.Equal("Notepad", path.Parts[0].Text);
        Assert.Equal("Notepad", path.Parts[0].ClassName);
        Assert.True(path.Parts[0].IgnoreControlID);
        Assert.True(path.Parts[1].IgnoreText);
        Assert.Equal("Edit", path.Parts[1].ClassName);
        Assert.Equal(15, path.Parts[1].ControlID);
        Assert.True(path.Parts[1].IgnoreZIndex);
        Assert.True(path.IgnoreLightweightParts);
        Assert.Equal("notepad:Notepad,Notepad/,Edit,15", path.ToString());
        // Written with its parts ignored, the path ends with the delimiter, which is no part of
        // the process.
        path.IgnoreParts = true;
        Assert.Equal("notepad", new Path(path.ToString()).Process);

        Path lightweight = new Path("app:,Frame:Menu,MenuItem");
        Assert.Single(lightweight.LightweightParts);
        Assert.Equal("MenuItem", lightweight.LightweightParts[0].ClassName);
        Assert.Equal("app:,Frame:Menu,MenuItem", lightweight.ToString());

        Path empty = new Path("");
        Assert.True(empty.IgnoreProcess);
        Assert.True(empty.IgnoreParts);
        Assert.Equal(":", empty.ToString());
    }

    [Fact]
    public void EscapedDelimitersSplitNotAndOtherEscapesStay()
    {
        Path path = new Path(@"app:a\:b\/c\,d \[x\],Cls\.1");
        Assert.Equal("app", path.Process);
        Assert.Single(path.Parts);
        Assert.Equal(@"a:b/c,d \[x\]", path.Parts[0].Text);
        Assert.Equal(@"Cls\.1", path.Parts[0].ClassName);
        Assert.Equal(@"a\.b\,c\[1]\\", Path.Grammar.DefaultGrammar.EscapePiece(@"a.b,c[1]\"));

        // A window recorded with a file path as its text, as Part(IntPtr) escapes and writes it.
        Path.Grammar grammar = Path.Grammar.DefaultGrammar;
        string part = grammar.FormatPartFromPieces(new[] { grammar.EscapePiece("C:/Temp/a.txt"), "Edit", null, null });
        Path recorded = new Path(grammar.FormatPathFromHierarchies(new[] { "notepad", grammar.FormatHierarchyFromParts(new[] { part }), "" }));
        Assert.Equal("notepad", recorded.Process);
        Assert.Single(recorded.Parts);
        Assert.Equal(@"C:/Temp/a\.txt", recorded.Parts[0].Text);
        Assert.Equal("Edit", recorded.Parts[0].ClassName);
    }

    [Fact]
    public void EveryReloadOfTheTapConfigurationKeepsTheFileEntriesAndFreesTheLock()
    {
        string config = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(Tap).Assembly.Location), "MeldaRel.WidgetTap.config");
        FieldInfo nextRead = typeof(Tap).GetField("configFileNextRead", BindingFlags.NonPublic | BindingFlags.Static);
        FieldInfo contents = typeof(Tap).GetField("configFileContents", BindingFlags.NonPublic | BindingFlags.Static);
        try
        {
            // Without the file, then twice with it: the file's entries come before the built-in ones.
            foreach (int expected in new[] { 3, 6, 6 })
            {
                nextRead.SetValue(null, DateTime.MinValue);
                // On another thread, which ends after the lookup; the window's class name needs
                // the Windows desktop, which throws here after the reload.
                Thread lookup = new Thread(() => { try { Tap.GetTapType(IntPtr.Zero); } catch (Exception) { } });
                lookup.Start();
                lookup.Join();
                object list = contents.GetValue(null);
                Assert.Equal(expected, ((IList)list).Count);
                Assert.True(Monitor.TryEnter(list, 1000));
                Monitor.Exit(list);
                File.WriteAllText(config, Tap.DefaultConfigFileContents);
            }
        }
        finally
        {
            File.Delete(config);
        }
    }

    [Fact]
    public void IgnoredPiecesAndPartsAreWrittenAsTheGrammarSays()
    {
        // A control id of 0 is ignored and left empty; an empty part is written as "*".
        Path path = new Path("p:Top//,Edit,0,2");
        Assert.Equal(3, path.Parts.Count);
        Assert.True(path.Parts[2].IgnoreControlID);
        Assert.Equal(2, path.Parts[2].ZIndex);
        Assert.Equal("p:Top/*/,Edit,,2", path.ToString());

        path.IgnoreProcess = true;
        Assert.Equal(":Top/*/,Edit,,2", path.ToString());
        path.IgnoreParts = true;
        Assert.Equal(":", path.ToString());
    }
}
