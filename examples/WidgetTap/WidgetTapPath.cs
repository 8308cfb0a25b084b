// The MeldaRel.WidgetTap library's example: reads a window path, prints its process and the pieces
// of each part, and the path written back; on Windows, also the windows it matches.
// Usage: WidgetTapPath.exe "notepad:Notepad,Notepad/,Edit,15"
using System;
using MeldaRel.WidgetTap;

class WidgetTapPath
{
    static void Main(string[] args)
    {
        Path path = new Path(args.Length > 0 ? args[0] : "notepad:Notepad,Notepad/,Edit,15");
        Console.WriteLine("process: " + (path.IgnoreProcess ? "(any)" : path.Process));
        for (int i = 0; i < path.Parts.Count; i++)
        {
            Path.Part part = path.Parts[i];
            Console.WriteLine("part {0}: text {1}, class {2}, control id {3}, z-index {4}", i,
                part.IgnoreText ? "(any)" : part.Text, part.IgnoreClassName ? "(any)" : part.ClassName,
                part.IgnoreControlID ? "(any)" : part.ControlID.ToString(), part.IgnoreZIndex ? "(any)" : part.ZIndex.ToString());
        }
        Console.WriteLine("written back: " + path);

        if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            foreach (IntPtr window in path.GetMatchingWindows(false))
                Console.WriteLine("matches window 0x{0:X}", window.ToInt64());
    }
}
