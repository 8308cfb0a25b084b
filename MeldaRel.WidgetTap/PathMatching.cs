using System;
using System.Collections;
using MeldaRel.WidgetTap.Helpers;

namespace MeldaRel.WidgetTap
{
	public partial class Path
	{
		/// <summary>
		/// The <see cref="System.Exception"/> that indicates that a window handle no longer names a window.
		/// </summary>
		public class DestroyedException : System.ApplicationException
		{
			public DestroyedException(IntPtr windowHandle) : base("0x" + windowHandle.ToString("X")) {}
		}

		/// <summary>
		/// The windows that this path matches: those of its process, or of every process when the
		/// process is ignored.
		/// </summary>
		/// <param name="firstOnly">Stop at the first matching window.</param>
		public IntPtr[] GetMatchingWindows(bool firstOnly)
		{
			ArrayList matches=new ArrayList();
			IntPtr[] windows=Win32Helper.GetProcessWindows(ignoreProcess ? null : process);
			for(int i=0; i<windows.Length && !(firstOnly && matches.Count>0); i++)
			{
				try
				{
					if(MatchWindow(windows[i],true))
						matches.Add(windows[i]);
				}
				catch(DestroyedException)
				{
					// The window, or an ancestor a part needs, has gone.
				}
			}
			return (IntPtr[])matches.ToArray(typeof(IntPtr));
		}
	}
}
