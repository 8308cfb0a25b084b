using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Runtime.ConstrainedExecution;
using System.Security.Permissions;
using System.Text;
using System.Text.RegularExpressions;
using MeldaRel.WidgetTap.Helpers;

namespace MeldaRel.WidgetTap
{
	#region Path
	/// <summary>
	/// <para>The <b>Path</b> class provides a persistent window reference by mapping windows to strings and
	/// provides functionality to utilize those strings to find matching windows.</para>
	/// <para>A Win32 control has no native identifier that defines it across sessions.  With the <b>Path</b> class
	/// we are able to generate a string identifier for it based on its process and on the hierarchy of its windows
	/// and window attributes.</para>
	/// <para>A path string is delimited into three hierarchies by the ':' (colon) or the hierarchy delimiter character
	/// of the <see cref="Path.Grammar"/>: <see cref="Path.Process"/>, <see cref="Path.Parts"/> and
	/// <see cref="Path.LightweightParts"/>.  For example:</para>
	/// <blockquote><pre>notepad:Notepad,Notepad/,Edit,15</pre></blockquote>
	/// <para>The process component (<see cref="Path.Process"/>) indicates the executable, without its extension, that is
	/// responsible for the window (e.g. iexplore, mspaint, notepad).  It does not correspond to a process ID.</para>
	/// <para>The parts (<see cref="Path.Parts"/>) are delimited by the '/' (forward slash) character and each part is
	/// delimited into its pieces by the ',' (comma) character: window text, class name, control identifier and z-axis
	/// index.  Text and class name are matched as regular expressions.  Matching starts at the last part and the given
	/// window, and moves up to the parent window for each earlier part.  A part for a parent window is only recorded when
	/// the window alone does not identify a single window in its process.</para>
	/// <para>The lightweight parts (<see cref="Path.LightweightParts"/>) may describe accessibility objects in the context
	/// of the window; they are kept in the string form but are not used during matching.</para>
	/// </summary>
	public partial class Path
	{
		#region Exceptions

		/// <summary>
		/// The <see cref="System.Exception"/> that indicates that a <see cref="MeldaRel.WidgetTap.Path"/> failed to identify
		/// the target object.
		/// </summary>
		public class NotFoundException : System.ApplicationException
		{
			/// <summary>
			/// Initializes a new instance of the <see cref="MeldaRel.WidgetTap.Path.NotFoundException"/>
			/// class for a specified path.
			/// </summary>
			/// <remarks>
			/// The error message is the string form of the path.
			/// </remarks>
			/// <param name="path">The path that failed to find the window in the hierarchy</param>
			public NotFoundException(Path path) : base(path.ToString()) {}
		}

		#endregion

		#region Grammar
		/// <summary>
		/// The grammar that describes how a path is constructed.
		/// </summary>
		/// <remarks>
		/// The grammar describes how paths are constructed.  The default values are escape char = '\\', 
		/// hierarchy delimiter char = ':', part delimiter char = '/', piece delimiter char = ',', and
		/// three text regular expressions that strip decorations from window text.
		/// </remarks>
		public class Grammar
		{
			/// <summary>
			/// The default grammar for paths
			/// </summary>
			/// <remarks>
			/// The default grammar characteristics are as follows: EscapingChar='\\',  
			/// HierarchyDelimiterChar=':', PartDelimiterChar='/', PieceDelimiterChar=',',
			/// and the three default TextRegexes
			/// </remarks>
			public static Grammar DefaultGrammar
			{
				get 
				{
					// The default grammar is created on first use and then shared by every Path,
					// Part and PartCollection built without a grammar.
					if(null==defaultGrammar)
						defaultGrammar=new Grammar();
					return defaultGrammar;
				}
			}

			private static Grammar defaultGrammar=null;

			/// <summary>
			/// The escaping character used by the grammar to indicate an
			/// escaped character in an escapable character stream.
			/// </summary>
			/// <remarks>
			/// The default is the '\\' (backslash) character.
			/// </remarks>
			protected char escapingChar;

			/// <summary>
			/// The hierarchy delimiter character in the grammar
			/// </summary>
			/// <remarks>
			/// The default is the ':' (colon) character.
			/// </remarks>
			protected char hierarchyDelimiterChar;

			/// <summary>
			/// The part delimiter character in the grammar
			/// </summary>
			/// <remarks>
			/// The default is the '/' (forward slash) character.
			/// </remarks>
			protected char partDelimiterChar;

			/// <summary>
			/// The piece delimiter character in the grammar
			/// </summary>
			/// <remarks>
			/// The default is the ',' (comma) character.
			/// </remarks>
			protected char pieceDelimiterChar;

			/// <summary>
			/// The list of escapable chars that need escaping when creating the window ID string.
			/// </summary>
			/// <remarks>
			/// The default is the escaping char, the delimiters and a set of regular expression characters.
			/// </remarks>
			protected char[] escapableChars;

			/// <summary>
			/// The list of regular expressions for text matching
			/// </summary>
			/// <remarks>
			/// For example:
			/// ArrayList textRegexStrings=new ArrayList();
			/// textRegexStrings.Add("^.* - (?&lt;text&gt;[^\[].*) \[.*\] - .*"); //same as windows text
			/// textRegexStrings.Add("^.* - (?&lt;text&gt;[^\[].*)$");				// windows text followed by some random weird text
			/// textRegexStrings.Add("^(?&lt;text&gt;.+) - \[.*\]$");			    // windows text followed by another window's text in brackets
			/// </remarks>
			protected ArrayList textRegexes;

			/// <summary>
			/// Constructs a default <see cref="Path.Grammar"/> instance
			/// </summary>
			/// <remarks>
			/// The escaping char is '\\', the hierarchy delimiter char is ':', the part delimiter char
			/// is '/' and the piece delimiter char is ','.
			/// </remarks>
			public Grammar()
			{
				escapingChar='\\';
				hierarchyDelimiterChar=':';
				partDelimiterChar='/';
				pieceDelimiterChar=',';
				
				// The list holds the escaping character and the three delimiters, plus regular
				// expression characters, because text and class pieces are later compiled as
				// regular expressions. Escaping them makes a recorded piece match its literal
				// text.
				escapableChars=new char[] {'\\',':','/',',','[','$','^','.','?','(',')','*','+'};


				// The order matters: Part(IntPtr, Grammar) tries these patterns in turn and uses
				// only the first that matches.
				textRegexes=new ArrayList(3);

				// Each pattern must define a group named "text"; the Part constructor reads
				// exactly that group.
				textRegexes.Add(new Regex("^.* - (?<text>[^\\[].*) \\[.*\\] - .*")); //same as windows text

				textRegexes.Add(new Regex("^.* - (?<text>[^\\[].*)$"));// windows text followed by some random weird text

				textRegexes.Add(new Regex("^(?<text>.+) - \\[.*\\]$")); // windows text followed by another window's text in brackets
			}


			/// <summary>
			/// Splits a path (from an escaped string creating by concatenating of the three hierarchies) into three hierarchy pieces.
			/// </summary>
			/// <remarks>
			/// For example, <c>process:parts:lightweight</c> ... notice the hierarchies are delimited by the 
			/// <c>HierarchyDelimiterChar</c> (or default the ':' character).
			/// </remarks>
			/// <param name="path">The path to split</param>
			/// <returns>An array of hierarchies</returns>
			public virtual string[] SplitPathIntoHierarchies(string path)
			{
				// Every missing hierarchy comes back as "", never null. For example,
				// "notepad:Notepad,Notepad/,Edit,15" gives index 8 and lastIndex equal to the
				// length, which yields "notepad", the whole parts string, and "" for the
				// lightweight parts.
				string[] retval=new string[3];

				// advance cursor to first delimiter
				int index=GetStartOfNextDelimitedComponent(path,0,escapingChar,hierarchyDelimiterChar);		
				int lastIndex=GetStartOfNextDelimitedComponent(path,index,escapingChar,hierarchyDelimiterChar);		

				// Each slice runs from one start index to the next, so the three hierarchies cover
				// the string in order.
				retval[0]=ExtractComponent(path,0,index,escapingChar,hierarchyDelimiterChar);
				retval[1]=ExtractComponent(path,index,lastIndex,escapingChar,hierarchyDelimiterChar);
				retval[2]=ExtractComponent(path,lastIndex,path.Length,escapingChar,hierarchyDelimiterChar);
	
				return retval;
			}


			/// <summary>
			/// Splits a hierarchy (from an escaped string creating by concatenating of the individual path parts) 
			/// into individual parts.
			/// </summary>
			/// <remarks>
			/// For example, <c>component/component/component</c> into an array of three strings... notice
			/// each component is delimited by the <c>PartDelimiterChar</c> (or default the '/' character).
			/// An empty hierarchy gives an empty array.
			/// </remarks>
			/// <param name="hierarchy">The hierarchy to split</param>
			/// <returns>An array of parts</returns>
			public virtual string[] SplitHierarchyIntoParts(string hierarchy)
			{
				int index;
				int lastIndex;
				
				ArrayList partsArrayList=new ArrayList();

				lastIndex=0;
				// An empty hierarchy gives an empty array rather than one empty part. A path
				// without parts therefore builds an empty PartCollection and sets ignoreParts.
				if(0<hierarchy.Length)
				{
					// The loop runs until the cursor reaches the end, so a trailing delimiter adds
					// no extra empty part.
					do{
						index=GetStartOfNextDelimitedComponent(hierarchy,lastIndex,escapingChar,partDelimiterChar);		
						partsArrayList.Add(ExtractComponent(hierarchy,lastIndex,index,escapingChar,partDelimiterChar));
						lastIndex=index;
					}while(index<hierarchy.Length);
				}

				return (string[])partsArrayList.ToArray(typeof(string));
			}

			/// <summary>
			/// Splits a part (from an escaped string created by concatenating the pieces together) into individual
			/// pieces.
			/// </summary>
			/// <remarks>
			/// For example, <c>component,component,component,component</c> into an array of four 
			/// strings... notice each component is delimited by the <c>PieceDelimiterChar</c>
			/// (or default the ',' character).
			/// </remarks>
			/// <param name="part">The part to split</param>
			/// <returns>A four element array of pieces representing (in order) window text, class name, object identifier, and z-axis index</returns>
			public virtual string[] SplitPartIntoPieces(string part)
			{
				// The result always has four entries, filled with "" for absent pieces.
				// Part(string, Grammar) can therefore read pieces[2] and pieces[3] without a
				// bounds or null check. For example, ",Edit,15" gives indexes 1, 6 and 8, and so
				// "", "Edit", "15" and "".
				string[] retval=new string[4];

				// advance cursor to first delimiter
				int index=GetStartOfNextDelimitedComponent(part,0,escapingChar,pieceDelimiterChar);		
				int lastIndex=GetStartOfNextDelimitedComponent(part,index,escapingChar,pieceDelimiterChar);		
				int lastelementIndex=GetStartOfNextDelimitedComponent(part,lastIndex,escapingChar,pieceDelimiterChar);		

				retval[0]=ExtractComponent(part,			0,			index,			escapingChar,	pieceDelimiterChar);
				retval[1]=ExtractComponent(part,			index,		lastIndex,		escapingChar,	pieceDelimiterChar);
				retval[2]=ExtractComponent(part,			lastIndex,	lastelementIndex,		escapingChar,	pieceDelimiterChar);
				retval[3]=ExtractComponent(part,			lastelementIndex,	part.Length,	escapingChar,	pieceDelimiterChar);
	
				return retval;
			}

			/// <summary>
			/// Formats a part from individual pieces.
			/// </summary>
			/// <remarks>
			/// For example, <c>{text,class,objectid,zindex}</c> into a string <c>text,class,objectid,zindex</c>
			/// ... notice each component is delimited by the <c>PieceDelimiterChar</c>
			/// (or default the ',' character).  Trailing empty pieces are left out and a part
			/// without any pieces is written as <c>*</c>.
			/// </remarks>
			/// <param name="pieces">The pieces to format into a part</param>
			/// <returns>A part formed of the pieces</returns>
			public virtual string FormatPartFromPieces(string[] pieces)
			{ 
				// Pieces are written from the last non-empty one down, so trailing empty pieces
				// are dropped. Earlier empty pieces stay as empty slots so that positions still
				// line up. For example, {null,"Edit","15",null} gives ",Edit,15".
				if(null!=pieces[3] && 0!=pieces[3].Length)
				{
					StringBuilder escapedString=new StringBuilder();
					escapedString.Append(pieces[0]); //text
					escapedString.Append(pieceDelimiterChar);
					escapedString.Append(pieces[1]); //class
					escapedString.Append(pieceDelimiterChar);
					escapedString.Append(pieces[2]); // objectid
					escapedString.Append(pieceDelimiterChar);
					escapedString.Append(pieces[3]); // z-axis index
					return escapedString.ToString();
				}
				else if(null!=pieces[2] && 0!=pieces[2].Length)
				{
					StringBuilder escapedString=new StringBuilder();
					escapedString.Append(pieces[0]); //text
					escapedString.Append(pieceDelimiterChar);
					escapedString.Append(pieces[1]); //class
					escapedString.Append(pieceDelimiterChar);
					escapedString.Append(pieces[2]); // objectid
					return escapedString.ToString();
				}
				else if(null!=pieces[1] && 0!=pieces[1].Length)
				{
					StringBuilder escapedString=new StringBuilder();
					escapedString.Append(pieces[0]); //text
					escapedString.Append(pieceDelimiterChar);
					escapedString.Append(pieces[1]); //class
					return escapedString.ToString();
				}
				else if(null!=pieces[0] && 0!=pieces[0].Length)
				{
					return pieces[0];
				}
				else
				{
					// A part with no pieces at all is written as "*" so that the hierarchy keeps a
					// visible slot for it.
					return "*";
				}
			}
			

			/// <summary>
			/// Formats a hierarchy from individual parts.
			/// </summary>
			/// <remarks>
			/// For example, <c>{"Notepad,Notepad", ",Edit,15"}</c> into a string <c>Notepad,Notepad/,Edit,15</c>
			/// ... notice each component is delimited by the <c>PartDelimiterChar</c> (or default the '/' character).
			/// </remarks>
			/// <param name="parts">The parts of the hierarchy to format</param>
			/// <returns>A hierarchy of parts</returns>
			public virtual string FormatHierarchyFromParts(string[] parts)
			{ 
				StringBuilder escapedString=new StringBuilder();
				for(int i=0; i<parts.Length; i++)
				{
					// Empty or null parts are skipped entirely, and the delimiter is only written
					// for parts after the first.
					if(null!=parts[i] && 0!=parts[i].Length)
					{
						if(i>0)
							escapedString.Append(partDelimiterChar);
						escapedString.Append(parts[i]);
					}
				}
				return escapedString.ToString();
			}

			/// <summary>
			/// Formats a path from individual hierarchies.
			/// </summary>
			/// <remarks>
			/// For example, <c>{"notepad", "Notepad,Notepad/,Edit,15", ""}</c> into a string
			///  <c>notepad:Notepad,Notepad/,Edit,15</c> ... notice each component 
			/// is delimited by the <c>HierarchyDelimiterChar</c> (or default the ':' character).
			/// </remarks>
			/// <param name="hierarchies">An array of three element hierarchies</param>
			/// <returns>A string that represents a path for a window</returns>
			public virtual string FormatPathFromHierarchies(string[] hierarchies)
			{
				StringBuilder retval=new StringBuilder();

				// The hierarchy delimiter always follows the process, even when the process is
				// null or empty. A leading ':' therefore parses back to an empty process and an
				// ignored process check.
				retval.Append(hierarchies[0]);	// process

				retval.Append(hierarchyDelimiterChar);

				retval.Append(hierarchies[1]);	// parts

				// The lightweight hierarchy and its delimiter are only written when non-empty.
				// Most paths therefore have the two-hierarchy form "process:parts".
				if(null!=hierarchies[2] && 0!=hierarchies[2].Length)
				{
					retval.Append(hierarchyDelimiterChar);
					retval.Append(hierarchies[2]);	// lightweight parts
				}


				return retval.ToString();
			}

			/// <summary>
			/// Escape a string that might need escaping because it contains an escapable character
			/// inside.  
			/// </summary>
			/// <remarks>
			/// For example <c>[.*]</c> would be translated into <c>\[\.\*]</c> so that the piece
			/// matches the literal text when used as a regular expression.
			/// </remarks>
			/// <param name="piece">A piece to escape</param>
			/// <returns>An escaped piece</returns>
			public virtual string EscapePiece(string piece)
			{
				// EscapePiece is applied to window text and class names when a part is built from
				// a window, never when a part is parsed from a string. Parsed pieces are already
				// in escaped form.
				return EscapeComponent(piece,escapingChar,escapableChars);
			}

			/// <summary>
			/// The regular expression patterns for matching text.
			/// </summary>
			/// <remarks>
			/// For example:
			/// ArrayList textRegexStrings=new ArrayList();
			/// textRegexStrings.Add("^.* - (?&lt;text&gt;[^\[].*) \[.*\] - .*"); //same as windows text
			/// textRegexStrings.Add("^.* - (?&lt;text&gt;[^\[].*)$");				// windows text followed by some random weird text
			/// textRegexStrings.Add("^(?&lt;text&gt;.+) - \[.*\]$");			    // windows text followed by another window's text in brackets
			/// </remarks>
			public virtual ArrayList TextRegexes
			{
				get {return textRegexes;}
			}

			/// <summary>
			/// Finds the start of the component that follows the next unescaped delimiter.
			/// </summary>
			/// <param name="s">The string to search</param>
			/// <param name="startIndex">The index to start searching at</param>
			/// <param name="escapingChar">The escaping character</param>
			/// <param name="delimiterChar">The delimiter character</param>
			/// <returns>The index just past the delimiter, or the length of the string if there is none</returns>
			protected static int GetStartOfNextDelimitedComponent(string s, int startIndex, char escapingChar, char delimiterChar)
			{
				for(int i=startIndex; i < s.Length; ++i)
				{
					// Skipping the character after the escaping character stops an escaped
					// delimiter from ending the component. A trailing escaping character moves
					// past the end and the loop stops.
					if(escapingChar==s[i])
					{
						++i; // skip next character
					}
					else if(delimiterChar==s[i])
					{
						// The returned index is the start of the next component, one past the
						// delimiter, and not the delimiter itself. ExtractComponent relies on this
						// and steps back by one.
						if(i < s.Length)
							++i; // advance cursor past the delimiter
						return i;
					}
				}
				// With no further delimiter the next component starts at the end of the string, so
				// every later component extracts as "".
				return s.Length;
			}

			/// <summary>
			/// Extracts a string from the compound string
			/// </summary>
			/// <remarks>
			/// An escaped delimiter loses its escaping character; other escaped characters keep it.
			/// </remarks>
			protected static string ExtractComponent(string s, int startIndex, int startIndexOfNextComponent, char escapingChar, char delimiterChar)
			{
				// The end index arrives pointing just past the delimiter, so step back one to
				// leave the delimiter out. When it equals the string length, a delimiter that ends
				// the string is left out by the loop below. For example, in ",Edit,15" the class
				// piece runs from 1 to 6, is cut back to 5, and gives "Edit".
				if(startIndexOfNextComponent < s.Length)
					--startIndexOfNextComponent;

				// An empty component, such as a leading delimiter or a start at the end of the
				// string, gives "" and never null. Callers test Length without a null check.
				if(startIndex>=startIndexOfNextComponent)
					return "";

				StringBuilder escapedString=new StringBuilder(startIndexOfNextComponent-startIndex-1);
				for(int i=startIndex; i<startIndexOfNextComponent; ++i)
				{
					// An escaped delimiter is unescaped here because it only existed to stop the
					// split. Any other escaped character keeps its escaping character, so a piece
					// stays a regular expression that matches the literal text.
					if(escapingChar==s[i])
					{
						if(delimiterChar!=s[i+1])
							escapedString.Append(s[i]);
						++i;
					}
					else if(delimiterChar==s[i])
						break;
					escapedString.Append(s[i]);
				}
				return escapedString.ToString();
			}

			/// <summary>
			/// Escape a string that might need escaping because it contains an escapable character
			/// inside.  
			/// </summary>
			/// <remarks>
			/// For example <c>[.*]</c> would be translated into <c>\[\.\*]</c>.
			/// </remarks>
			/// <param name="s">The string to escape</param>
			/// <param name="escapingChar">The escaping character to insert</param>
			/// <param name="escapableChars">The characters that need escaping</param>
			/// <returns>The escaped string</returns>
			protected static string EscapeComponent(string s, char escapingChar, char[] escapableChars)
			{
				// Each escapable character gets one escaping character in front of it. For
				// example, "a.b" becomes "a\.b", which is one character longer.
				StringBuilder buffer=new StringBuilder(s.Length);
				for(int i=0; i<s.Length; ++i)
				{
					for(int j=0; j<escapableChars.Length; ++j)
					{
						if(escapableChars[j]==s[i])
						{
							buffer.Append(escapingChar);
							break;
						}
					}
					buffer.Append(s[i]);
				}
				return buffer.ToString();
			}
		}
		#endregion

		#region Fields
		/// <summary>
		/// A public grammar field of the path; the constructors do not set it.
		/// </summary>
		public Grammar lt;

		/// <summary>
		/// The parsed process hierarchy of the path string (or an empty string, if the process hierarchy was omitted).
		/// </summary>
		/// <remarks>
		/// The process of the path specifies the executable (but not the path) the window is contained
		/// in.  For example, for the path string
		/// <blockquote><pre lang="CSharp">notepad:Notepad,Notepad/,Edit,15</pre></blockquote>
		/// <c>notepad</c> is the process hierarchy.
		/// </remarks>
		protected string process;

		/// <summary>
		/// The value that specifies whether or not to ignore the <see cref="MeldaRel.WidgetTap.Path.Process"/> property.
		/// </summary>
		/// <remarks>
		/// This value is set when the <see cref="Process"/> value is empty, so that <see cref="MatchWindow(IntPtr)"/> 
		/// does not compare the process.  Otherwise, matching can not succeed against a window whose process name does not match
		/// the <see cref="Process"/> value.
		/// </remarks>
		protected bool ignoreProcess;

		/// <summary>
		/// The set of <see cref="MeldaRel.WidgetTap.Path.Part"/> objects comprising the parsed parts hierarchy of the path string.
		/// </summary>
		/// <remarks>
		/// Each <see cref="MeldaRel.WidgetTap.Path.Part"/> contains information specifying a window by some of its intrinsic properties
		/// including <see cref="MeldaRel.WidgetTap.Path.Part.Text"/>, <see cref="MeldaRel.WidgetTap.Path.Part.ClassName"/>,
		/// <see cref="MeldaRel.WidgetTap.Path.Part.ControlID"/> and (optionally) <see cref="MeldaRel.WidgetTap.Path.Part.ZIndex"/>.  For example, for the path string
		/// <blockquote><pre lang="CSharp">notepad:Notepad,Notepad/,Edit,15</pre></blockquote>
		/// <c>Notepad,Notepad/,Edit,15</c> is the entire parts hierarchy.
		/// </remarks>
		protected PartCollection parts;

		/// <summary>
		/// The value that specifies whether or not to ignore the <see cref="MeldaRel.WidgetTap.Path.Parts"/> property.
		/// </summary>
		/// <remarks>
		/// This value is set when the <see cref="Parts"/> collection is empty, so that <see cref="MatchWindow(IntPtr)"/> 
		/// does not compare the parts.  Otherwise, matching can not succeed against a window for which a window in the
		/// hierarchy does not match the corresponding part in <see cref="Parts"/>.
		/// </remarks>
		protected bool ignoreParts;

		/// <summary>
		/// The set of <see cref="MeldaRel.WidgetTap.Path.Part"/> objects comprising the parsed lightweight parts hierarchy of the path string
		/// for accessibility objects in the context of the window described in <see cref="Parts"/>.
		/// </summary>
		protected PartCollection lightweightParts;

		/// <summary>
		/// The value that specifies whether or not to ignore the <see cref="MeldaRel.WidgetTap.Path.LightweightParts"/> property.
		/// </summary>
		/// <remarks>
		/// This value is set when the <see cref="LightweightParts"/> collection is empty.  It only decides whether
		/// the lightweight parts are written by <see cref="ToString"/>.
		/// </remarks>
		protected bool ignoreLightweightParts;

		/// <summary>
		/// <para>The underlying grammar that is used to parse and reconstitute paths in this class.</para>
		/// <para>
		/// <b>Note:</b> For internal use only.  External users of this class should use the 
		/// method <see cref="get_Grammar"/> to get access to the underlying grammar this path was constructed from.
		/// </para>
		/// </summary>
		protected Grammar grammar;

		#endregion

		#region Initialization

		/// <summary>
		/// <para>Decomposes a path string into its component parts.</para>
		/// <para>
		/// <b>Note:</b> For internal use only.  External users of this class should use the <c>public</c>
		/// constructor <see cref="MeldaRel.WidgetTap.Path(string,MeldaRel.WidgetTap.Path.Grammar)"/>.
		/// </para>
		/// </summary>
		/// <remarks>
		/// This method does a couple of things: <i>i</i>) splits the <c>path</c> parameter into
		/// its constituent <see cref="MeldaRel.WidgetTap.Path.Process">process</see>, 
		/// <see cref="MeldaRel.WidgetTap.Path.Parts">parts</see> and 
		/// <see cref="MeldaRel.WidgetTap.Path.LightweightParts">lightweight parts</see>; <i>ii</i>) initializes the state of
		/// the <see cref="MeldaRel.WidgetTap.Path.Process">process</see>, 
		/// <see cref="MeldaRel.WidgetTap.Path.Parts">parts</see> and 
		/// <see cref="MeldaRel.WidgetTap.Path.LightweightParts">lightweight parts</see> components;
		/// <i>iii</i>) sets the <see cref="MeldaRel.WidgetTap.Path.grammar"/> member to the grammar parameter.
		/// </remarks>
		/// <param name="path">The path to decompose.</param>
		/// <param name="grammar">The parameter this method should use to read the grammar.</param>
		protected void InternalCompleteConstructor(string path, Grammar grammar)
		{
			// The grammar is stored first because the PartCollection constructors below use it to
			// split and build parts.
			this.grammar=grammar;


			// Get the hierarchies out of the path
			string[] hierarchies=grammar.SplitPathIntoHierarchies(path);


			// Initialize the process window identifier
			process=hierarchies[0];
			// An empty process or parts hierarchy turns its check off, so "" or ":" as a path
			// matches every window.
			ignoreProcess=0==process.Length;


			// Initialize the parts component of the path
			parts=new PartCollection(
				hierarchies[1],// parts
				this.grammar);
			ignoreParts = 0==parts.Count;


			// Initialize the lightweight parts component of the path
			lightweightParts=new PartCollection(
				hierarchies[2],// lightweight parts
				this.grammar);
			// This flag only affects ToString; matching never reads the lightweight parts.
			ignoreLightweightParts = 0==lightweightParts.Count;

		}

		/// <summary>
		/// Builds the parts and process hierarchy given the window, process, process windows and the associated grammar.
		/// </summary>
		/// <remarks>
		/// This method is a core part of the <see cref="MeldaRel.WidgetTap.Path(System.IntPtr)"/> constructors and sets the 
		/// <see cref="MeldaRel.WidgetTap.Path.Process"/>, <see cref="MeldaRel.WidgetTap.Path.Parts"/>,
		/// <see cref="MeldaRel.WidgetTap.Path.LightweightParts"/> and <see cref="MeldaRel.WidgetTap.Path.grammar"/> members.
		/// A part for the parent window is only added when another window of the process matches the part of this window.
		/// </remarks>
		/// <param name="windowHandle">The window for which the parts hiearchy will be built</param>
		/// <param name="process">The process of which this window should belong</param>
		/// <param name="processWindows">The process windows provided for the window when constructing the
		/// part and building the parts hierarchy</param>
		/// <param name="grammer">The grammar</param>
		protected void InternalCompleteConstructor(IntPtr windowHandle, string process, IntPtr[] processWindows, Grammar grammer)
		{
			// Initialize the process window identifier
			grammar=grammer;
			this.process = process;

			Part part=new Part(windowHandle,grammar);
			// The z-index starts out ignored because stacking order can change. It is switched
			// back on only below, when a same-parent window matches and the control ID cannot tell
			// them apart.
			part.IgnoreZIndex = true; // we don't care about the z-index because we are adventurous... parent can change z axis order

			IntPtr parent=Win32Helper.GetParent(windowHandle);

			bool foundParent=false;

			// If we ran across the top-level parent window ( desktop window ) we don't want the parent
			if(IntPtr.Zero!=parent)
			{
				for(int i=0; i<processWindows.Length; i++)
				{
					// Another window in the process that matches this part means the part alone is
					// ambiguous. The path then recurses to the parent to add a qualifying part,
					// and stops at the first window that matches.
					if(windowHandle!=processWindows[i] && part.MatchWindow(processWindows[i]))
					{
						if(part.IgnoreControlID)
						{
							IntPtr parentOfProcessWindow=Win32Helper.GetParent(processWindows[i]);
							// Only a sibling under the same parent can be told apart by the
							// z-index; a match under a different parent is left to the parent
							// part.
							if(parent==parentOfProcessWindow)
							{

								part.IgnoreZIndex=false;
							}
						}
					
						Path parentPath=new Path();
						// The recursion ends at a part that is unique in the process or at a
						// top-level window. Each level adds at most one part, outermost first.
						parentPath.InternalCompleteConstructor(parent,this.process,processWindows,grammar);

						// The parent's collection is taken over, and this window's part is
						// appended to it below, so the last part always describes the given
						// window.
						parts = parentPath.parts;

						foundParent=true;
						break;
					}
				}
			}
			
			// No other window in the process matches this part, so no parent parts are needed
			if(!foundParent)
				parts = new PartCollection();
			
			// This part goes last because matching starts at the last part with the given window.
			parts.Add(part);

			// Paths built from a handle never have lightweight parts.
			lightweightParts = new PartCollection();

		}
		#endregion

		#region Matching
		/// <summary>
		/// Tests a window against rules specified in this path to determine whether or not
		/// the given window matches.
		/// </summary>
		/// <remarks>
		/// This is useful for comparing in-memory <see cref="Path"/> objects with window
		/// handles to determine match.
		/// </remarks>
		/// <param name="windowHandle">The window handle to test</param>
		/// <returns>A <c>boolean</c> indicating whether the window matches or not.</returns>
		public bool MatchWindow(IntPtr windowHandle)
		{
			return MatchWindow(windowHandle,false);
		}


		/// <summary>
		/// Tests a window against rules specified in this path to determine whether or not
		/// the given window matches.  The second parameter allows the match attempt to continue
		/// even if it is known that the process component of the path is (or is not) already matched.
		/// </summary>
		/// <remarks>
		/// This is the worker method for matching a window and provides a means to not match against
		/// window process if that check has already been performed.
		/// </remarks>
		/// <param name="windowHandle">The window handle to test</param>
		/// <param name="processAlreadyChecked">A boolean value indicating that the process component
		/// has already been checked</param>
		/// <returns>A <c>boolean</c> indicating whether the window matches or not.</returns>
		protected bool MatchWindow(IntPtr windowHandle, bool processAlreadyChecked)
		{
			// The process has already been checked...
			if(!processAlreadyChecked && !ignoreProcess)
			{
				// First get the process ID
				IntPtr processID=Win32Helper.GetWindowProcessID(windowHandle);

				// Get the path, then process component
				string processPath=System.IO.Path.GetFileNameWithoutExtension(
					Win32Helper.GetProcessFileName(processID)).ToLower();

				// If the whole process component doesn't match, fail immediately
				if(0!=String.Compare(processPath,process))
				{
					return false; // failed to match process
				}
			}

			///////////////////////////////////////////////
			// since parts match backwards, start at end
			// and work up
			// Then create new Part objects from each of
			// the parts and check those
			///////////////////////////////////////////////
			if(!ignoreParts)
			{
				// The loop walks parts from last to first while moving up one parent each step. A
				// path with N parts checks the window and its N-1 nearest ancestors, and says
				// nothing about windows further up.
				for(int i=parts.Count-1; i>=0; --i)
				{
					if(false==parts[i].MatchWindow(windowHandle))
					{
						return false; // failed to match parts of path
					}
			
					// Next, let's get the parent window
					IntPtr  parentHandle=Win32Helper.GetParent(windowHandle);

					// Continue matching with the parent window
					windowHandle=parentHandle;
				}

				// successfully matched parts of the hierarchy
				return true;
			}

			// With parts ignored, a process match alone counts as a match.
			return true;
		}

		#endregion

		#region Constructors
		//////////////////////////////////////
		// Path constructors
		//////////////////////////////////////

		/// <summary>
		/// <para>Construct a path that will never match.</para>
		/// <para><b>Note</b>: This constructor does not require an explicit grammar.  See 
		/// <see cref="Path.Grammar.DefaultGrammar"/>.</para>
		/// </summary>
		/// <remarks>
		/// Use this constructor to create a path that does not match any windows.
		/// </remarks>
		public Path()
		{
			// Here "*" is compared as a literal process name, not a pattern, so the process check
			// fails for any real executable name.
			grammar=MeldaRel.WidgetTap.Path.Grammar.DefaultGrammar;
			process="*";
			parts=new PartCollection();
			lightweightParts=new PartCollection();
		}

		/// <summary>
		/// Construct a window path based on the handle, using the grammar to serialize it to a string
		/// representation.
		/// </summary>
		/// <remarks>
		/// <para>This constructor is not appropriate if you intend to build widget tap paths for accessibility
		/// objects, as it does not build lightweight parts.</para>
		/// </remarks>
		/// <param name="windowHandle">A <see cref="System.IntPtr"/> for the window to serialize
		/// into a string path.</param> 
		/// <param name="grammar">The grammar used to build the path.</param> 
		public Path(IntPtr windowHandle, Grammar grammar)
		{
			// The window is checked first so that a dead handle fails with DestroyedException
			// before any process lookup.
			if(!Win32Helper.IsWindow(windowHandle))
				throw new DestroyedException(windowHandle);

			// First get the process ID
			IntPtr processID=Win32Helper.GetWindowProcessID(windowHandle);

			// Get the path, then process component
			string processPath=System.IO.Path.GetFileNameWithoutExtension(
				Win32Helper.GetProcessFileName(processID)).ToLower();

			// The process windows are collected once and shared by every recursion level when
			// deciding whether a part is unique.
			InternalCompleteConstructor(windowHandle,processPath,Win32Helper.GetProcessWindows(processPath),grammar);
		}

		/// <summary>
		/// Construct a window path based on its string representation and the grammar to which it conforms.
		/// </summary>
		/// <remarks>
		/// <para>If you want get a hierarchy string for a window you have a handle to, use <c>new Path(windowHandle)</c> or
		/// one of the other constructors that accepts a window handle to generate the
		/// hierarchy string for you.  This constructor is meant to be used with strings you build (from scratch) and with
		/// strings that have been generated already.</para>
		/// </remarks>
		/// <param name="path">A path string such as one created by the ToString() method of this class.</param>
		/// <param name="grammar">The grammar to which path conforms</param> 
		public Path(string path, Grammar grammar)
		{
			InternalCompleteConstructor(path,grammar);
		}

		/// <summary>
		/// Construct a window path based on the handle, using the default grammar.
		/// </summary>
		/// <remarks>
		/// <para>This constructor is not appropriate if you intend to build widget tap paths for accessibility
		/// objects, as it does not build lightweight parts.</para>
		/// </remarks>
		/// <param name="windowHandle">A <see cref="System.IntPtr"/> for the window to serialize
		/// into a string path.</param> 
		public Path(IntPtr windowHandle)
		{
			if(!Win32Helper.IsWindow(windowHandle))
				throw new DestroyedException(windowHandle);

			// First get the process ID
			IntPtr processID=Win32Helper.GetWindowProcessID(windowHandle);

			// Get the path, then process component
			string processPath=System.IO.Path.GetFileNameWithoutExtension(
				Win32Helper.GetProcessFileName(processID)).ToLower();

			InternalCompleteConstructor(windowHandle,processPath,Win32Helper.GetProcessWindows(processPath),Grammar.DefaultGrammar);
		}

		/// <summary>
		/// Construct a window path based on its textual representation, using the default grammar.  Typically, you would
		/// create a path from a window handle and serialize it to a string, or use this constructor after having created one
		/// before to recreate an instance with information about the target window.
		/// </summary>
		/// <remarks>
		/// <para>If you want get a hierarchy string for a window you have a handle to, use <c>new Path(windowHandle)</c> or
		/// one of the other constructors that accepts a window handle to generate the
		/// hierarchy string for you.  This constructor is meant to be used with strings you build (from scratch) and with
		/// strings that have been generated already.</para>
		/// </remarks>
		/// <param name="path">A path string such as one created by the ToString() method of this class.</param>
		public Path(string path)
		{
			InternalCompleteConstructor(path,Grammar.DefaultGrammar);
		}
		#endregion

		#region Properties

		/// <summary>
		/// Gets the grammar associated with the <see cref="MeldaRel.WidgetTap.Path"/>.
		/// </summary>
		/// <remarks>
		/// The grammar is used to create and parse the <c>string</c> form of a path.  The grammar is set when
		/// the <see cref="MeldaRel.WidgetTap.Path"/> class is constructed through one of its constructors.
		/// </remarks>
		public Grammar get_Grammar()
		{
			return grammar;
		}

		/// <summary>
		/// Gets the accessor to the <c>process</c> of which the path is a part.
		/// </summary>
		/// <remarks>
		/// The process is the top level executable of which the individual window is a part.  This comes from the
		/// window's underlying hosting process (executable file) in lower case and the file extension is dropped.  For example,
		/// a window of a <c>notepad.exe</c> process might expose the following path:
		/// <blockquote><pre>notepad:Notepad,Notepad/,Edit,15</pre></blockquote>
		/// The <c>notepad:</c> prefix in that path indicates the process (<c>Process</c>) hierarchy.
		/// </remarks>
		public string Process
		{
			get {return process;}
		}


		/// <summary>
		/// Gets the accessor to the set of <see cref="MeldaRel.WidgetTap.Path.Part"/> objects representing
		/// the path of a window in the process.
		/// </summary>
		/// <remarks>
		/// The parts are the critical part of a path and include the information (<c>Text</c>, <c>ClassName</c>,
		/// <c>ControlID</c> and, optionally <c>ZIndex</c>) required to match a target window under this path.
		/// For example, for the path string
		/// <blockquote><pre lang="CSharp">notepad:Notepad,Notepad/,Edit,15</pre></blockquote>
		/// <c>Notepad,Notepad/,Edit,15</c> specifies the <c>Parts</c> hierarchy.
		/// </remarks>
		public PartCollection Parts
		{
			get {return parts;}
		}


		/// <summary>
		/// Gets the accessor to the set of <see cref="MeldaRel.WidgetTap.Path.Part"/> objects representing
		/// the path of an accessibility object (or Win32 control) that might be indicated in the context
		/// of a window.
		/// </summary>
		/// <remarks>
		/// The lightweight parts are intended to provide a mechanism for extending a widget tap path description
		/// to features of a window that fall outside the normal windows object hierarchy such as those made available
		/// by Microsoft Active Accessibility (MSAA).
		/// <para>This information is optional and is not used during matching.</para>
		/// </remarks>
		public PartCollection LightweightParts
		{
			get {return lightweightParts;}
		}


		/// <summary>
		/// Gets or sets a <c>boolean</c> value indicating whether or not to ignore the <see cref="MeldaRel.WidgetTap.Path.Process"/> component of this
		/// path during matching.
		/// </summary>
		/// <remarks>
		/// Set this property to indicate whether or not the <see cref="MeldaRel.WidgetTap.Path.Process"/> component should be ignored when matching
		/// this path to a window and when writing it as a string.
		/// </remarks>
		public bool IgnoreProcess
		{
			get{ return ignoreProcess;}
			set{ ignoreProcess=value;}
		}

		/// <summary>
		/// Gets or sets a <c>boolean</c> value indicating whether or not to ignore the <see cref="MeldaRel.WidgetTap.Path.Parts"/> collection of this
		/// path during matching.
		/// </summary>
		/// <remarks>
		/// Set this property to indicate whether or not the <see cref="MeldaRel.WidgetTap.Path.Parts"/> component should be ignored when matching
		/// this path to a window and when writing it as a string.
		/// </remarks>
		public bool IgnoreParts
		{
			get{ return ignoreParts;}
			set{ ignoreParts=value;}
		}

		/// <summary>
		/// Gets or sets a <c>boolean</c> value indicating whether or not to ignore the <see cref="MeldaRel.WidgetTap.Path.LightweightParts"/> collection of this
		/// path.
		/// </summary>
		/// <remarks>
		/// Set this property to indicate whether or not the <see cref="MeldaRel.WidgetTap.Path.LightweightParts"/> component should be left out
		/// when writing this path as a string.
		/// </remarks>
		public bool IgnoreLightweightParts
		{
			get{ return ignoreLightweightParts;}
			set{ ignoreLightweightParts=value;}
		}

		#endregion

		#region To String Methods
		/// <summary>
		/// Serializes the current instance of this object to a string representation.
		/// </summary>
		/// <remarks>
		/// This method is typically used to obtain a string representation of the whole path so
		/// that you may persist it in its <c>string</c> form and later construct a <see cref="Path"/> from it.
		/// </remarks>
		/// <returns>A <c>string</c> representation of the path.</returns>
		public override string ToString()
		{
			string[] hierarchies=new string[3];
			
			// Ignored components are left null, which writes them as empty. The path parses back
			// with those checks off again; for example, an ignored process gives a leading ':'.
			if(!ignoreProcess)
				hierarchies[0]=process;

			if(!ignoreParts)
				hierarchies[1]=parts.ToString();
			
			if(!ignoreLightweightParts)
				hierarchies[2]=lightweightParts.ToString();

			return grammar.FormatPathFromHierarchies(hierarchies);
		}
		#endregion
	}
	#endregion

	#region Part
	public partial class Path
	{
		#region Part
		/// <summary>
		/// The <see cref="MeldaRel.WidgetTap.Path.Part"/> is the abstracted implementation of the information
		/// contained in a <see cref="MeldaRel.WidgetTap.Path.PartCollection"/>.
		/// </summary>
		/// <remarks>
		/// Each <see cref="MeldaRel.WidgetTap.Path.Part"/> contains information specifying a window by some of 
		/// its intrinsic properties including <see cref="MeldaRel.WidgetTap.Path.Part.Text"/>, 
		/// <see cref="P:MeldaRel.WidgetTap.Path.Part.ClassName"/>, <see cref="P:MeldaRel.WidgetTap.Path.Part.ControlID"/>
		/// and (optionally) <see cref="P:MeldaRel.WidgetTap.Path.Part.ZIndex"/>.  For example, for the path string
		/// <blockquote><pre lang="CSharp">notepad:Notepad,Notepad/,Edit,15</pre></blockquote>
		/// <c>Notepad,Notepad/,Edit,15</c> is the entire parts hierarchy and
		/// <c>,Edit,15</c> is an individual <see cref="MeldaRel.WidgetTap.Path.Part"/> instance
		/// that would be in the <see cref="MeldaRel.WidgetTap.Path.PartCollection"/> of the property
		/// <see cref="MeldaRel.WidgetTap.Path.Parts"/>.
		/// </remarks>
		public class Part
		{
			/// <summary>
			/// The <see cref="Grammar"/> to which the <see cref="Part"/> conforms
			/// </summary>
			public Grammar Grammar
			{
				get {return grammar;}
			}

			/// <summary>
			/// The <c>text</c> component of the <c>parts</c> component of the path
			/// </summary>
			public string Text
			{
				get{return text;}
			}

			/// <summary>
			/// The <c>class</c> component of the <c>parts</c> component of the path
			/// </summary>
			public string ClassName
			{
				get {return className;}
			}

			/// <summary>
			/// The <c>control dialog identifier</c> component of the <c>parts</c> component of the path
			/// </summary>
			public int ControlID
			{
				get { return controlID;}
			}

			/// <summary>
			/// The <c>z-axis index</c> component of the <c>parts</c> component of the path
			/// </summary>
			public int ZIndex
			{
				get{return zIndex;}
			}

			/// <summary>
			/// A value indicating whether to ignore the control ID component matching
			/// </summary>
			public bool IgnoreControlID
			{
				get { return ignoreControlID;}
				set { ignoreControlID=value;}
			}

			/// <summary>
			/// A value indicating whether to ignore the z-index component matching
			/// </summary>
			public bool IgnoreZIndex
			{
				get { return ignoreZIndex;}
				set { ignoreZIndex=value;}
			}

			/// <summary>
			/// A value indicating whether to ignore the text matching
			/// </summary>
			public bool IgnoreText
			{
				get { return ignoreText;}
				set { ignoreText=value;}
			}

			/// <summary>
			/// A value indicating whether to ignore the class name matching
			/// </summary>
			public bool IgnoreClassName
			{
				get { return ignoreClassName;}
				set { ignoreClassName=value;}
			}


			/// <summary>
			/// The grammar component to which the part conforms.
			/// </summary>
			protected Grammar grammar;

			/// <summary>
			/// The window text component
			/// </summary>
			protected string text;

			/// <summary>
			/// The window class name component
			/// </summary>
			protected string className;

			/// <summary>
			/// The regular expression used instead of simple text match
			/// </summary>
			protected Regex textRegex;

			protected Regex classNameRegex;

			/// <summary>
			/// The window object identifier component
			/// </summary>
			protected int controlID;

			/// <summary>
			/// The z-axis (Z-order) index component
			/// </summary>
			protected int zIndex;

			/// <summary>
			/// A value indicating whether to ignore the control ID component matching
			/// </summary>
			protected bool ignoreControlID;

			/// <summary>
			/// A value indicating whether to ignore the z-index component matching
			/// </summary>
			protected bool ignoreZIndex;

			/// <summary>
			/// A value indicating whether to ignore the text matching
			/// </summary>
			protected bool ignoreText;

			/// <summary>
			/// A value indicating whether to ignore the class name matching
			/// </summary>
			protected bool ignoreClassName;


			public Part()
			{
				grammar=MeldaRel.WidgetTap.Path.Grammar.DefaultGrammar;
				ignoreControlID = true;
				ignoreZIndex = true;
				ignoreText = true;
				ignoreClassName = true;
			}


			/// <summary>
			/// Initializes a new instance of the <c>Part</c> class by using information from a specified window and a 
			/// specified grammar.
			/// </summary>
			/// <param name="windowHandle">The window to describe in the <see cref="MeldaRel.WidgetTap.Path.Part"/></param>
			/// <param name="grammar">The grammar used to escape the text and class members of the <see cref="MeldaRel.WidgetTap.Path.Part"/></param>
			public Part(IntPtr windowHandle, Grammar grammar)
			{
				this.grammar = grammar;
				controlID=0;
				zIndex=0;

				IntPtr parent=Win32Helper.GetParent(windowHandle);
				if(IntPtr.Zero!=parent)
				{
					controlID=Win32Helper.GetControlID(windowHandle);

					if(Win32Helper.IsWindowVisible(windowHandle))
					{
						IntPtr[] parentsChildWindowsHandles=Win32Helper.EnumChildWindows(parent);

						// The z-index is the window's position in the parent's child enumeration.
						// For example, the third child gets 2. It stays 0 for hidden windows, so
						// hidden windows are never matched by position.
						zIndex=0;
						while(zIndex<parentsChildWindowsHandles.Length && windowHandle!=parentsChildWindowsHandles[zIndex])
							++zIndex;
					}

				}
				ignoreControlID=0==controlID;
				// Zero doubles as "no value" for both the control ID and the z-index. A first
				// child, or a window whose control ID is 0, is therefore matched without that
				// piece.
				ignoreZIndex=0==zIndex;

				// The class name is escaped because MatchWindow compiles it as a regular
				// expression.
				className=grammar.EscapePiece(Win32Helper.GetClassName(windowHandle));
				ignoreClassName=false;

				text=Win32Helper.GetWindowText(windowHandle);

				// When constructing the path against a prototype path each regular expression should be tried in succession as
				// there may be multiple reasons that the window found doesn't have it's original text
				for(int i=0; i<grammar.TextRegexes.Count; i++)
				{
					Match match=((Regex)(grammar.TextRegexes[i])).Match(text);
					if(match.Success)
					{
						text=match.Groups["text"].Captures[0].Value;
						break;
					}
				}

				// Escaping happens after stripping, so the patterns see raw window text and the
				// stored piece is a literal regular expression.
				text=grammar.EscapePiece(text);
				// A window without text records no text piece and matches any text.
				ignoreText=0==text.Length;
			}

			/// <summary>
			/// Initializes a new instance of the Part class using the specified string and the specified grammar.
			/// </summary>
			/// <remarks>
			/// This constructor is used to build a <see cref="Part"/> from the string form, used to instantiate
			/// <see cref="Path"/> objects from strings.
			/// </remarks>
			/// <param name="part">The string form of a part</param>
			/// <param name="grammar">The grammar associated with the string form</param>
			public Part(string part, Grammar grammar)
			{
				this.grammar = grammar;
				string[] pieces=grammar.SplitPartIntoPieces(part);

				// Pieces from a string are taken as written, already escaped, and they become
				// regular expressions in MatchWindow.
				text=pieces[0];
				ignoreText=0==text.Length;

				className=pieces[1];
				ignoreClassName=0==className.Length;

				// int.Parse throws FormatException for a non-numeric control ID or z-index piece,
				// so a malformed part string fails construction.
				if(pieces[2].Length>0)
					controlID=int.Parse(pieces[2]);
				else
					controlID=0;
				// A parsed control ID or z-index of 0 means the piece is ignored, the same rule
				// that the window constructor applies.
				ignoreControlID=0==controlID;

				if(pieces[3].Length>0)
				{
					zIndex=int.Parse(pieces[3]);
				}
				else
					zIndex=0;
				ignoreZIndex=0==zIndex;
				
			}

			/// <summary>
			/// Creates a <c>string</c> representation of the part.
			/// </summary>
			/// <returns>A string representation of the part</returns>
			public override string ToString()
			{ 
				// Ignored pieces stay null, and FormatPartFromPieces treats null the same as
				// empty.
				string[] pieces=new string[4];
				if(!ignoreText)
					pieces[0]=text;
				if(!ignoreClassName)
					pieces[1]=className;
				if(!ignoreControlID)
					pieces[2]=controlID.ToString();
				if(!ignoreZIndex)
					pieces[3]=zIndex.ToString();

				return grammar.FormatPartFromPieces(pieces);
			}

			public bool MatchWindow(IntPtr windowHandle)
			{
				// A handle that no longer names a window raises DestroyedException rather than
				// returning false.
				if(!Win32Helper.IsWindow(windowHandle))
					throw new DestroyedException(windowHandle);

				if(!ignoreClassName)
				{
					// The regular expression is compiled on first use and cached. It is not
					// anchored, so a class or text piece matches anywhere within the window's
					// value.
					if(null==classNameRegex)
						classNameRegex=new Regex(className);
					if(!classNameRegex.Match(Win32Helper.GetClassName(windowHandle)).Success)
						return false; 
				}

				// Integer checks need a single call each, while the text check has to read the
				// window text first.
				if(!ignoreControlID && controlID!=Win32Helper.GetControlID(windowHandle))
					return false;

				if(!ignoreText)
				{
					if(null==textRegex)
						textRegex=new Regex(text);
					if(!textRegex.Match(Win32Helper.GetWindowText(windowHandle)).Success)
						return false; 
				}

				// The z-index is compared with Win32Helper.GetZIndex, while the recorded value
				// came from the parent's child enumeration. Both must count the same way for a
				// match.
				if(!ignoreZIndex && zIndex!=Win32Helper.GetZIndex(windowHandle))
					return false;

				return true;
			}

		}

		#endregion
	}
	#endregion

	#region Part Collection
	public partial class Path
	{

		#region Part Collection
		/// <summary>
		/// Provides a collection of <see cref="MeldaRel.WidgetTap.Path.Part"/> objects related the the parts
		/// hierarchy (or the the lightweight parts hierarchy) of a <see cref="MeldaRel.WidgetTap.Path"/> object.
		/// </summary>
		/// <remarks>
		/// This collection does not hold references to any native Windows structures; its contents are a
		/// serialization of the parts that make up a window.
		/// </remarks>
		public class PartCollection : ReadOnlyCollectionBase
		{
			/// <summary>
			/// The grammar used to create the individual parts of the collection
			/// </summary>
			/// <remarks>
			/// It is used to build parts added from their string form and to write the collection
			/// as a hierarchy string.
			/// </remarks>
			protected Grammar grammar;

			/// <summary>
			/// The parameterless collection uses the default grammar, so its ToString and
			/// Add(string) follow that grammar and not the grammar of the Path holding it.
			/// </summary>
			public PartCollection()
			{
				grammar=MeldaRel.WidgetTap.Path.Grammar.DefaultGrammar;
			}

			/// <summary>
			/// Constructs a <see cref="PartCollection"/> part from a string representation of a hierarchy and a
			/// <see cref="MeldaRel.WidgetTap.Path.Grammar"/> to construct them.
			/// </summary>
			/// <param name="hierarchy">The string form of the hierarchy</param>
			/// <param name="grammar">The grammar used to split the hierarchy and build the parts</param>
			public PartCollection(string hierarchy, Grammar grammar)
			{
				this.grammar=grammar;

				string[] partsArray=grammar.SplitHierarchyIntoParts(hierarchy);

				for(int i=0; i<partsArray.Length; i++)
				{
					// Each part is parsed with the same grammar that split the hierarchy.
					InnerList.Add(new Path.Part(partsArray[i],grammar));
				}
			}

			/// <summary>
			/// Adds an item to the current collection given a string representation of a <see cref="MeldaRel.WidgetTap.Path.Part"/> object and
			/// the grammar associated with this collection.
			/// </summary>
			/// <remarks>
			/// Internally, the <c>part</c> using the grammar of this collection to construct a <see cref="MeldaRel.WidgetTap.Path.Part"/> and
			/// add it to the internal <see cref="ArrayList"/> of the collection.
			/// </remarks>
			/// <param name="part">The string form of a <see cref="MeldaRel.WidgetTap.Path.Part"/></param>
			public void Add(string part)
			{
				InnerList.Add(new Path.Part(part,grammar));
			}

			/// <summary>
			/// A simple add of a <see cref="MeldaRel.WidgetTap.Path.Part"/> to the collection.
			/// </summary>
			/// <param name="part">The part to add</param>
			public void Add(Path.Part part)
			{
				InnerList.Add(part);
			}

			/// <summary>
			/// Remove a <see cref="MeldaRel.WidgetTap.Path.Part"/> from the collection at a given index.
			/// </summary>
			/// <param name="index">The index of the value to remove</param>
			public void Remove(int index)
			{
				InnerList.RemoveAt(index);
			}

			/// <summary>
			/// Builds a string hierarchy from the collection (using the <c>grammar</c> of the collection to
			/// construct this hierarchy)
			/// </summary>
			/// <remarks>
			/// This method builds a string representation of the hierarchy represented by the collection and is
			/// capable of generating one that can be rendered back into an <see cref="MeldaRel.WidgetTap.Path.PartCollection"/>.
			/// </remarks>
			/// <returns>A <c>string</c> representation of the object</returns>
			public override string ToString()
			{
				string[] parts=new string[InnerList.Count];
				for(int i=0; i<InnerList.Count; i++)
				{
					// Parts that write as empty are left out by FormatHierarchyFromParts, so the
					// string can hold fewer parts than the collection.
					parts[i] = this[i].ToString();
				}
				return grammar.FormatHierarchyFromParts(parts);
			}

			/// <summary>
			/// An accessor implemented as a C# named index so that the collection may be accessed like an array (or <see cref="System.Collections.IList"/>).
			/// </summary>
			/// <remarks>
			/// This indexer allows the <see cref="MeldaRel.WidgetTap.Path.PartCollection"/> to be used like a <see cref="System.Collections.ArrayList"/> otherwise
			/// this class wouldn't be very useful.  In this case, it allows for read-only access to the individual parts of the collection.
			/// </remarks>
			[System.Runtime.CompilerServices.IndexerName("Item")]
			public Path.Part this[int index]
			{
				// Only Part objects are ever added, so the "as" cast returns the stored part.
				get {return InnerList[index] as Path.Part;}
			}

			/// <summary>
			/// Allows access to the grammar associated with the collection
			/// </summary>
			public Grammar Grammar
			{
				get {return grammar;}
			}
		}
		#endregion
	}
	#endregion
}
