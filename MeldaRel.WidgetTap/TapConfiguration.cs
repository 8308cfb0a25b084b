using System;
using System.Collections;
using System.IO;
using System.Xml.XPath;

namespace MeldaRel.WidgetTap {
    public partial class Tap {
        private partial class TapConfigInfo {
            /// <summary>
            /// The class name must be one of the entry's, and the style ANDed with the AND mask
            /// one of its EQ masks; an entry that lists none of either accepts any.
            /// </summary>
            public bool Match(string className, int windowStyle) {
                if(0 != windowClassNames.Count && !windowClassNames.Contains(className)) {
                    return false;
                }
                if(0 != windowStyleEQMasks.Count && !windowStyleEQMasks.Contains(windowStyle & windowStyleANDMask)) {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Reads the tap entries of a configuration file, in the form DefaultConfigFileContents
        /// shows, in file order; the stream is closed.
        /// </summary>
        private static ArrayList ParseConfigurationFile(Stream stream) {
            ArrayList entries = new ArrayList();
            try {
                XPathNodeIterator taps = new XPathDocument(stream).CreateNavigator().Select("/config/tap");
                while(taps.MoveNext()) {
                    TapConfigInfo tapConfigInfo = new TapConfigInfo();
                    XPathNodeIterator elements = taps.Current.SelectChildren(XPathNodeType.Element);
                    while(elements.MoveNext()) {
                        string value = elements.Current.Value.Trim();
                        switch(elements.Current.Name) {
                            case "window-class-name": tapConfigInfo.windowClassNames.Add(value); break;
                            case "window-style-AND-mask": tapConfigInfo.windowStyleANDMask = int.Parse(value); break;
                            case "window-style-EQ-mask": tapConfigInfo.windowStyleEQMasks.Add(int.Parse(value)); break;
                            case "assembly-location": tapConfigInfo.assemblyLocation = value; break;
                            case "assembly-full-name": tapConfigInfo.assemblyFullName = value; break;
                            case "assembly-partial-name": tapConfigInfo.assemblyPartialName = value; break;
                            case "type-full-name": tapConfigInfo.typeFullName = value; break;
                        }
                    }
                    entries.Add(tapConfigInfo);
                }
            }
            finally {
                stream.Close();
            }
            return entries;
        }
    }
}
