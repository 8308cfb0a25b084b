/*
 * Wraps a native window as a Tap and decides which Tap subtype to create for a given window. A
 * shared list of matching rules is parsed from a config file next to the assembly, followed by
 * built-in defaults. The list is rebuilt at most every 30 seconds under a lock on the list itself.
 * GetTapType walks the rules in order and loads the type of the first rule that matches, falling
 * back to Tap itself; the static GetTap overloads then create that type by reflection, passing a
 * point or a handle to its constructor. Each instance records the handle, a Path built from it and
 * the window's centre, and reaches parent and child windows through the same factory.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Xml.XPath;
using MeldaRel.WidgetTap.Helpers;

namespace MeldaRel.WidgetTap {
    public partial class Tap {
        /// <summary>
        /// Built-in rules in the same XML format as the config file, with the schema kept inside an
        /// XML comment. Each tap rule lists window class names, an optional style AND mask, style
        /// EQ masks, one way to locate the assembly and the full type name. These rules are
        /// appended after any rules from the file, so a file rule that matches the same window is
        /// found first.
        /// </summary>
        public static string DefaultConfigFileContents {
            get {
              return
                  "<?xml version='1.0' ?>\n" + 
                  "<!-- Schema for configuration file contents\n" +
                  "\t<?xml version='1.0' ?>\n" + 
                  "\t<Schema xmlns='urn:schemas-microsoft-com:xml-data' xmlns:dt='urn:schemas-microsoft-com:datatypes' >\n" +
                  "\t\t<ElementType name='window-class-name' content='textOnly' >\n" +
                  "\t\t\t<datatype dt:type='string' />\n" +
                  "\t\t</ElementType>\n" +
                  "\t\t<ElementType name='window-style-AND-mask' content='textOnly' >\n" +
                  "\t\t\t<datatype dt:type='int' />\n" +
                  "\t\t</ElementType>\n" +
                  "\t\t<ElementType name='window-style-EQ-mask' content='textOnly' >\n" +
                  "\t\t\t<datatype dt:type='int' />\n" +
                  "\t\t</ElementType>\n" +
                  "\t\t<ElementType name='assembly-location' content='textOnly' >\n" +
                  "\t\t\t<datatype dt:type='string' />\n" +
                  "\t\t</ElementType>\n" +
                  "\t\t<ElementType name='assembly-full-name' content='textOnly' >\n" +
                  "\t\t\t<datatype dt:type='string' />\n" +
                  "\t\t</ElementType>\n" +
                  "\t\t<ElementType name='assembly-partial-name' content='textOnly' >\n" +
                  "\t\t\t<datatype dt:type='string' />\n" +
                  "\t\t</ElementType>\n" +
                  "\t\t<ElementType name='type-full-name' content='textOnly' >\n" +
                  "\t\t\t<datatype dt:type='string' />\n" +
                  "\t\t</ElementType>\n" +
                  "\t\t<ElementType name='tap' content='eltOnly' model='closed'>\n" +
                  "\t\t\t<element type='window-class-name' maxOccurs='*' minOccurs='0' />\n" +
                  "\t\t\t<element type='window-style-AND-mask' maxOccurs='1' minOccurs='0' />\n" +
                  "\t\t\t<element type='window-style-EQ-mask' maxOccurs='*' minOccurs='0' />\n" +
                  "\t\t\t<group order='one'>\n" +
                  "\t\t\t\t<element type='assembly-location' />\n" +
                  "\t\t\t\t<element type='assembly-full-name' />\n" +
                  "\t\t\t\t<element type='assembly-partial-name' />\n" +
                  "\t\t\t</group>\n" +
                  "\t\t\t<element type='type-full-name' maxOccurs='1' minOccurs='1' />\n" +
                  "\t\t</ElementType>\n" +
                  "\t\t<ElementType name='config' model='open' >\n" +
                  "\t\t\t<element type='tap' minOccurs='0' maxOccurs='*' />\n" +
                  "\t\t</ElementType>\n" +
                  "\t</Schema>\n" + 
                  "-->\n" + 
                  "<config>\n" +
                  "\t<tap>\n" +
                  "\t\t<window-class-name>BUTTON</window-class-name>\n" +
                  "\t\t<window-class-name>Button</window-class-name>\n" +
                  "\t\t<window-class-name>WindowsForms10.BUTTON.app1</window-class-name>\n" +
                  "\t\t<window-class-name>ThunderRT6CommandButton</window-class-name>\n" +
                  "\t\t<window-class-name>ThunderCommandButton</window-class-name>\n" +
                  "\t\t<window-style-AND-mask>15</window-style-AND-mask>\n" +
                  "\t\t<window-style-EQ-mask>0</window-style-EQ-mask>\n" +
                  "\t\t<window-style-EQ-mask>1</window-style-EQ-mask>\n" +
                  "\t\t<assembly-partial-name>MeldaRel.WidgetTap</assembly-partial-name>\n" +
                  "\t\t<type-full-name>MeldaRel.WidgetTap.Taps.ButtonCommandTap</type-full-name>\n" +
                  "\t</tap>\n" +
                  "\t<tap>\n" +
                  "\t\t<window-class-name>MsoCommandBar</window-class-name>\n" +
                  "\t\t<assembly-partial-name>MeldaRel.WidgetTap</assembly-partial-name>\n" +
                  "\t\t<type-full-name>MeldaRel.WidgetTap.Taps.MsoCommandBarCommandTap</type-full-name>\n" +
                  "\t</tap>\n" +
                  "\t<tap>\n" +
                  "\t\t<window-class-name>msctls_trackbar32</window-class-name>\n" +
                  "\t\t<window-class-name>SliderWndClass</window-class-name>\n" +
                  "\t\t<window-class-name>WindowsForms10.msctls_trackbar32.app1</window-class-name>\n" +
                  "\t\t<assembly-partial-name>MeldaRel.WidgetTap</assembly-partial-name>\n" +
                  "\t\t<type-full-name>MeldaRel.WidgetTap.Taps.TrackBarRangeTap</type-full-name>\n" +
                  "\t</tap>\n" +
                  "</config>";
            }
        }

        /// <summary>
        /// Typed list of taps filled by Children; the read-only base class offers reading by index
        /// and count, and Add is the only way to put taps in.
        /// </summary>
        public class TapCollection : System.Collections.ReadOnlyCollectionBase {
            public TapCollection() {}
            
            public void Add(Tap tap) {
                InnerList.Add(tap);
            }
            
            public Tap this[int index] {
                get {
                    return (Tap)(InnerList[index]);
                }
            }
        }

        private partial class TapConfigInfo {
            public ArrayList windowClassNames;
            
            public int windowStyleANDMask;
            
            public ArrayList windowStyleEQMasks;
            
            public string assemblyLocation;
            
            public string assemblyFullName;
            
            public string assemblyPartialName;
            
            public string typeFullName;
            
            /// <summary>
            /// Both lists are created here so that a rule with no class names or no EQ masks still
            /// has empty, non-null lists.
            /// </summary>
            public TapConfigInfo() {
                windowClassNames = new ArrayList();
                windowStyleEQMasks = new ArrayList();
            }
            
            /// <summary>
            /// Picks the assembly from the first non-null of location, full name and partial name,
            /// in that order. With none set, Type.GetType resolves the name, which searches only
            /// the calling assembly and mscorlib unless the name is assembly-qualified. A type
            /// missing from a loaded assembly yields null, while a failed assembly load throws to
            /// the caller.
            /// </summary>
            public Type GetTapType() {
                Assembly assembly;
                if(null != assemblyLocation) {
                    assembly = Assembly.LoadFrom(assemblyLocation);
                }
                else if(null != assemblyFullName) {
                    assembly = Assembly.Load(assemblyFullName);
                }
                else if(null != assemblyPartialName) {
                    assembly = Assembly.LoadWithPartialName(assemblyPartialName);
                }
                else {
                    assembly = null;
                }
                
                if(null != assembly) {
                     return assembly.GetType(typeFullName);
                }
                else {
                    return Type.GetType(typeFullName);
                }
            }
        }

        /// <summary>
        /// Parsed rules, file rules first and then defaults. The list is also the lock object
        /// guarding all three static fields, so it is only cleared and refilled, never replaced.
        /// </summary>
        private static ArrayList configFileContents = new ArrayList();

        private static DateTime configFileLastRead = DateTime.MinValue;

        /// <summary>
        /// Starts at the current time so the first call to GetTapType loads the rules.
        /// </summary>
        private static DateTime configFileNextRead = System.DateTime.Now;

        protected IntPtr windowHandle;

        /// <summary>
        /// Centre of the window on the desktop at construction time, not the point a caller passed
        /// in.
        /// </summary>
        protected Point desktopLocation;

        protected Path path;

        /// <summary>
        /// Stays null until Children is first read.
        /// </summary>
        protected TapCollection cachedChildren;

        /// <summary>
        /// Reloads the rules once the next-read time has passed, then returns the type of the first
        /// rule whose Match accepts the window's class name and style. A rule that throws while
        /// matching or loading is skipped and the search goes on. A matching rule whose type lookup
        /// returns null still stops the search, and that null becomes typeof(Tap).
        /// </summary>
        public static Type GetTapType(IntPtr windowHandle) {
            Monitor.Enter(configFileContents);
            try {
                if(DateTime.Now >= configFileNextRead) {
                    configFileContents.Clear();
                    // A missing or unreadable file is swallowed here, leaving only the defaults in
                    // the list.
                    try {
                        string fileNamePath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(Tap).Assembly.Location), "MeldaRel.WidgetTap.config");
                        if(!File.Exists(fileNamePath)) {
                            throw new FileNotFoundException(fileNamePath);
                        }
                        // The list was cleared above, so the file is parsed on every reload. The
                        // list is filled in place, as it is also the lock.
                        configFileContents.AddRange(ParseConfigurationFile(new FileStream(fileNamePath, FileMode.Open, FileAccess.Read)));
                    }
                    catch(Exception) {}
                    // Defaults are added even after a successful file load, so they rank below
                    // every file rule.
                    configFileContents.AddRange(ParseConfigurationFile(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(DefaultConfigFileContents))));
                    configFileLastRead = System.DateTime.Now;
                    TimeSpan timeSpan = new TimeSpan(0, 0, 0, 30);
                    // A load finishing at time T makes every call before T plus 30 seconds reuse
                    // the current list without touching the file.
                    configFileNextRead = (configFileLastRead + timeSpan);
                }
                String className = Win32Helper.GetClassName(windowHandle);
                int windowStyle = Win32Helper.GetWindowStyle(windowHandle);
                Type tapType = null;
                for(int index = 0; index < configFileContents.Count; ++index) {
                    try {
                        TapConfigInfo tapConfigInfo = (TapConfigInfo)(configFileContents[index]);
                        if(tapConfigInfo.Match(className, windowStyle)) {
                            tapType = tapConfigInfo.GetTapType();
                            break;
                        }
                    }
                    catch(Exception) {}
                }
                // No rule matched, or the matched rule gave no type, so the plain Tap type is
                // used.
                if(null == tapType) {
                    tapType = typeof(Tap);
                }
                return tapType;
            }
            finally {
                Monitor.Exit(configFileContents);
            }
        }

        /// <summary>
        /// Finds the window under the point and creates the chosen type through a constructor
        /// taking a Point, so every configured tap type needs one.
        /// </summary>
        public static Tap GetTap(Point desktopLocation) {
            IntPtr windowHandle;
            Type tapType;
            windowHandle = Win32Helper.GetWindowAtPoint(desktopLocation, IntPtr.Zero, IntPtr.Zero);
            tapType = GetTapType(windowHandle);
            return
                (Tap)(tapType.Assembly.CreateInstance(
                    tapType.FullName, false, BindingFlags.CreateInstance, null, new Object[] { desktopLocation }, null, null));
        }

        /// <summary>
        /// Uses the first window the path matches and goes through the handle overload, so the tap
        /// is built by its handle constructor rather than the Path one.
        /// </summary>
        public static Tap GetTap(Path path) {
            return GetTap(path.GetMatchingWindows(true)[0]);
        }

        /// <summary>
        /// Like the point overload, but the chosen type must offer a constructor taking an IntPtr.
        /// </summary>
        public static Tap GetTap(IntPtr windowHandle) {
            Type tapType = GetTapType(windowHandle);
            return
                (Tap)tapType.Assembly.CreateInstance(
                    tapType.FullName, false, BindingFlags.CreateInstance, null, new Object[] { windowHandle }, null, null);
        }

        public static Tap Pick() {
            
            return Picker.Pick(typeof(Tap));
        }

        /// <summary>
        /// The given point only selects the window, and the stored location is the centre of that
        /// window's desktop bounds. Example: bounds with left 100, top 50, width 80 and height 21
        /// give (140, 60), because the halves use integer division.
        /// </summary>
        public Tap(Point desktopLocation) {
            windowHandle = Win32Helper.GetWindowAtPoint(desktopLocation, IntPtr.Zero, IntPtr.Zero);
            path = new Path(windowHandle);
            Rectangle bounds = Win32Helper.GetDesktopBounds(windowHandle);
            this.desktopLocation = new Point(bounds.Left + bounds.Width / 2, bounds.Top + bounds.Height / 2);
        }

        /// <summary>
        /// Keeps the given path but takes its first matching window as the handle; indexing an
        /// empty match result throws.
        /// </summary>
        public Tap(Path path) {
            this.path = path;
            this.windowHandle = path.GetMatchingWindows(true)[0];
            Rectangle bounds = Win32Helper.GetDesktopBounds(windowHandle);
            this.desktopLocation = new Point(bounds.Left + bounds.Width / 2, bounds.Top + bounds.Height / 2);
        }

        public Tap(IntPtr windowHandle) {
            this.windowHandle = windowHandle;
            this.path = new Path(this.windowHandle);
            Rectangle bounds = Win32Helper.GetDesktopBounds(this.windowHandle);
            this.desktopLocation = new Point(bounds.Left + bounds.Width / 2, bounds.Top + bounds.Height / 2);
        }

        public IntPtr WindowHandle {
            get {
                return windowHandle;
            }
        }

        public Path Path {
            get {
                return path;
            }
        }

        /// <summary>
        /// Not cached: each read looks up the parent handle again and builds a new tap through
        /// GetTapType.
        /// </summary>
        public virtual Tap Parent {
            get {
                IntPtr windowHandle = Win32Helper.GetParent(this.windowHandle);
                return GetTap(windowHandle);
            }
        }

        /// <summary>
        /// Children are built once on the first read and then kept for the life of this tap, so
        /// windows created or destroyed later are not reflected. Each child gets its own type from
        /// GetTapType.
        /// </summary>
        public virtual TapCollection Children {
            get {
                if(null == cachedChildren) {
                    IntPtr[] windowHandles = Win32Helper.EnumChildWindows(windowHandle);
                    cachedChildren = new TapCollection();
                    for(int i = 0; i < windowHandles.Length; ++i) {
                        cachedChildren.Add(GetTap(windowHandles[i]));
                    }
                }
                return cachedChildren;
            }
        }

        /// <summary>
        /// Read from the window on every access, so it reflects the window's current text.
        /// </summary>
        public virtual String Text {
            get {
                return Win32Helper.GetWindowText(windowHandle);
            }
        }
    }
}
