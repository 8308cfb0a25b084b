using System;
using System.Collections;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;

namespace MeldaRel.WidgetTap.Helpers
{
	/// <summary>
	/// The Windows desktop calls the taps, paths and the picker make: windows, their processes,
	/// their places and their painting (user32, kernel32 and psapi).
	/// </summary>
	public class Win32Helper
	{
		#region Native Methods

		[StructLayout(LayoutKind.Sequential)]
		private struct RECT { public int Left, Top, Right, Bottom; }

		[StructLayout(LayoutKind.Sequential)]
		private struct POINT { public int X, Y; }

		private delegate bool EnumWindowsProc(IntPtr hWnd, IntPtr lParam);

		[DllImport("user32.dll", CharSet=CharSet.Auto)]
		private static extern int GetClassName(IntPtr hWnd, StringBuilder lpClassName, int nMaxCount);
		[DllImport("user32.dll", CharSet=CharSet.Auto)]
		private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, StringBuilder lParam);
		[DllImport("user32.dll", CharSet=CharSet.Auto)]
		private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);
		[DllImport("user32.dll", EntryPoint="GetWindowLong")]
		private static extern int GetWindowLong(IntPtr hWnd, int nIndex);
		[DllImport("user32.dll", EntryPoint="SetWindowLong")]
		private static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);
		[DllImport("user32.dll", EntryPoint="GetParent")]
		private static extern IntPtr NativeGetParent(IntPtr hWnd);
		[DllImport("user32.dll", EntryPoint="EnumChildWindows")]
		private static extern bool NativeEnumChildWindows(IntPtr hWndParent, EnumWindowsProc lpEnumFunc, IntPtr lParam);
		[DllImport("user32.dll")]
		private static extern bool EnumWindows(EnumWindowsProc lpEnumFunc, IntPtr lParam);
		[DllImport("user32.dll")]
		private static extern uint GetWindowThreadProcessId(IntPtr hWnd, out uint lpdwProcessId);
		[DllImport("user32.dll")]
		private static extern int GetDlgCtrlID(IntPtr hWnd);
		[DllImport("user32.dll", EntryPoint="IsWindow")]
		private static extern bool NativeIsWindow(IntPtr hWnd);
		[DllImport("user32.dll", EntryPoint="IsWindowVisible")]
		private static extern bool NativeIsWindowVisible(IntPtr hWnd);
		[DllImport("user32.dll")]
		private static extern bool GetWindowRect(IntPtr hWnd, out RECT lpRect);
		[DllImport("user32.dll")]
		private static extern IntPtr WindowFromPoint(POINT point);
		[DllImport("user32.dll")]
		private static extern IntPtr GetAncestor(IntPtr hWnd, uint gaFlags);
		[DllImport("user32.dll")]
		private static extern IntPtr GetWindow(IntPtr hWnd, uint uCmd);
		[DllImport("user32.dll")]
		private static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int x, int y, int cx, int cy, uint uFlags);
		[DllImport("user32.dll", EntryPoint="RedrawWindow")]
		private static extern bool NativeRedrawWindow(IntPtr hWnd, IntPtr lprcUpdate, IntPtr hrgnUpdate, uint flags);
		[DllImport("user32.dll", EntryPoint="GetForegroundWindow")]
		private static extern IntPtr NativeGetForegroundWindow();
		[DllImport("user32.dll", EntryPoint="SetForegroundWindow")]
		private static extern bool NativeSetForegroundWindow(IntPtr hWnd);
		[DllImport("user32.dll")]
		private static extern IntPtr SetActiveWindow(IntPtr hWnd);
		[DllImport("user32.dll", EntryPoint="MessageBeep")]
		private static extern bool NativeMessageBeep(uint uType);
		[DllImport("kernel32.dll")]
		private static extern IntPtr OpenProcess(uint dwDesiredAccess, bool bInheritHandle, uint dwProcessId);
		[DllImport("kernel32.dll")]
		private static extern bool CloseHandle(IntPtr hObject);
		[DllImport("psapi.dll", CharSet=CharSet.Auto)]
		private static extern uint GetModuleFileNameEx(IntPtr hProcess, IntPtr hModule, StringBuilder lpFilename, uint nSize);

		private const int GWL_STYLE = -16;
		private const int GWL_EXSTYLE = -20;
		private const int WS_EX_TRANSPARENT = 0x20;
		private const int WM_GETTEXT = 0x000D;
		private const int WM_GETTEXTLENGTH = 0x000E;
		private const uint GA_PARENT = 1;
		private const uint GA_ROOT = 2;
		private const uint GW_HWNDPREV = 3;
		private const uint SWP_NOACTIVATE = 0x0010;
		private const uint RDW_INVALIDATE = 0x0001, RDW_ERASE = 0x0004, RDW_ALLCHILDREN = 0x0080, RDW_UPDATENOW = 0x0100, RDW_FRAME = 0x0400;
		private const uint PROCESS_QUERY_INFORMATION = 0x0400, PROCESS_VM_READ = 0x0010;

		#endregion

		#region Windows

		public static string GetClassName(IntPtr windowHandle)
		{
			// Names of 256 characters or more are cut, because the count passed includes the
			// terminating null.
			StringBuilder className = new StringBuilder(256);
			GetClassName(windowHandle, className, className.Capacity);
			return className.ToString();
		}

		/// <summary>
		/// Asks the window for its text, so controls of other processes answer too.
		/// </summary>
		public static string GetWindowText(IntPtr windowHandle)
		{
			// The reported length excludes the terminator, so one more character is allocated. For
			// example, a length of 5 gives a buffer of 6.
			int length = SendMessage(windowHandle, WM_GETTEXTLENGTH, IntPtr.Zero, IntPtr.Zero).ToInt32();
			StringBuilder text = new StringBuilder(length + 1);
			// wParam carries the buffer size, including the null.
			SendMessage(windowHandle, WM_GETTEXT, new IntPtr(text.Capacity), text);
			return text.ToString();
		}

		public static int GetWindowStyle(IntPtr windowHandle)
		{
			return GetWindowLong(windowHandle, GWL_STYLE);
		}

		public static IntPtr GetParent(IntPtr windowHandle)
		{
			return NativeGetParent(windowHandle);
		}

		public static int GetControlID(IntPtr windowHandle)
		{
			return GetDlgCtrlID(windowHandle);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool IsWindow(IntPtr windowHandle)
		{
			return NativeIsWindow(windowHandle);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool IsWindowVisible(IntPtr windowHandle)
		{
			return NativeIsWindowVisible(windowHandle);
		}

		/// <summary>
		/// The direct children of a window, in enumeration order; the desktop's are the top-level windows.
		/// </summary>
		public static IntPtr[] EnumChildWindows(IntPtr parent)
		{
			Win32_EnumChildWindows_EnumProc_CallbackData data = new Win32_EnumChildWindows_EnumProc_CallbackData();
			data.list = new ArrayList();
			data.parent = parent;
			// The GCHandle carries the managed callback data through lParam, and it is freed even
			// if the enumeration throws.
			GCHandle handle = GCHandle.Alloc(data);
			try
			{
				// A zero parent lists the top-level windows through EnumWindows.
				if(IntPtr.Zero == parent)
					EnumWindows(new EnumWindowsProc(EnumChildWindowsProc), GCHandle.ToIntPtr(handle));
				else
					NativeEnumChildWindows(parent, new EnumWindowsProc(EnumChildWindowsProc), GCHandle.ToIntPtr(handle));
			}
			finally
			{
				handle.Free();
			}
			return (IntPtr[])data.list.ToArray(typeof(IntPtr));
		}

		private static bool EnumChildWindowsProc(IntPtr windowHandle, IntPtr lParam)
		{
			Win32_EnumChildWindows_EnumProc_CallbackData data = (Win32_EnumChildWindows_EnumProc_CallbackData)GCHandle.FromIntPtr(lParam).Target;
			// The native enumeration reaches every descendant; only the parent's own children are kept.
			if(IntPtr.Zero == data.parent || GetAncestor(windowHandle, GA_PARENT) == data.parent)
				data.list.Add(windowHandle);
			return true;
		}

		/// <summary>
		/// The position of a window in its parent's child enumeration, counted as Part does.
		/// </summary>
		public static int GetZIndex(IntPtr windowHandle)
		{
			IntPtr[] siblings = EnumChildWindows(GetParent(windowHandle));
			int zIndex = 0;
			// A window not found among its siblings gets siblings.Length. For example, 3 siblings
			// give 3.
			while(zIndex < siblings.Length && windowHandle != siblings[zIndex])
				++zIndex;
			return zIndex;
		}

		/// <summary>
		/// Every window, top-level or child, of the processes whose executable (lower case, no
		/// extension) is the given name; every window of all processes for a null name.
		/// </summary>
		public static IntPtr[] GetProcessWindows(string processName)
		{
			ArrayList windows = new ArrayList();
			ArrayList parents = new ArrayList(EnumChildWindows(IntPtr.Zero));
			// parents grows inside the loop and the bound is reread on each pass, so every
			// descendant is visited breadth-first.
			for(int i = 0; i < parents.Count; i++)
			{
				IntPtr window = (IntPtr)parents[i];
				parents.AddRange(EnumChildWindows(window));
				// processName must be lower case, because the file name is lowered before the
				// comparison.
				if(null == processName || processName == System.IO.Path.GetFileNameWithoutExtension(GetProcessFileName(GetWindowProcessID(window))).ToLower())
					windows.Add(window);
			}
			return (IntPtr[])windows.ToArray(typeof(IntPtr));
		}

		public static IntPtr GetWindowProcessID(IntPtr windowHandle)
		{
			uint processID;
			GetWindowThreadProcessId(windowHandle, out processID);
			return new IntPtr(processID);
		}

		/// <summary>
		/// The full file name of a process's executable; empty when the process can't be opened.
		/// </summary>
		public static string GetProcessFileName(IntPtr processID)
		{
			// GetModuleFileNameEx needs both query and read access to the process.
			IntPtr process = OpenProcess(PROCESS_QUERY_INFORMATION | PROCESS_VM_READ, false, (uint)processID.ToInt64());
			if(IntPtr.Zero == process)
				return "";
			try
			{
				StringBuilder fileName = new StringBuilder(1024);
				// A zero module handle asks for the executable itself. Paths longer than 1023
				// characters are cut.
				GetModuleFileNameEx(process, IntPtr.Zero, fileName, (uint)fileName.Capacity);
				return fileName.ToString();
			}
			finally
			{
				// Also runs after the return above, so an opened handle is closed on every path.
				CloseHandle(process);
			}
		}

		public static Rectangle GetDesktopBounds(IntPtr windowHandle)
		{
			RECT rect;
			// Empty when GetWindowRect fails, for example on a handle that is no longer a window.
			if(!GetWindowRect(windowHandle, out rect))
				return Rectangle.Empty;
			// For example, left 10, top 20, right 110 and bottom 70 give a width of 100 and a
			// height of 50.
			return Rectangle.FromLTRB(rect.Left, rect.Top, rect.Right, rect.Bottom);
		}

		/// <summary>
		/// The window at a desktop point; where that is the overlay, the target it lies over.
		/// </summary>
		public static IntPtr GetWindowAtPoint(Point desktopLocation, IntPtr overlay, IntPtr target)
		{
			POINT point;
			point.X = desktopLocation.X;
			point.Y = desktopLocation.Y;
			IntPtr windowHandle = WindowFromPoint(point);
			// A zero overlay never matches, so WindowFromPoint's result is returned as is.
			if(IntPtr.Zero != overlay && overlay == windowHandle)
				return target;
			return windowHandle;
		}

		/// <summary>
		/// The window itself, then each of its ancestors up to its top-level window.
		/// </summary>
		public static IntPtr[] GetAncestry(IntPtr windowHandle)
		{
			ArrayList ancestry = new ArrayList();
			// A zero handle gives an empty array.
			for(IntPtr window = windowHandle; IntPtr.Zero != window; window = GetAncestor(window, GA_PARENT))
			{
				ancestry.Add(window);
				// Stopping at the root keeps out the desktop, which GA_PARENT returns for a
				// top-level window.
				if(window == GetAncestor(window, GA_ROOT))
					break;
			}
			return (IntPtr[])ancestry.ToArray(typeof(IntPtr));
		}

		public static IntPtr GetRootAncestor(IntPtr windowHandle)
		{
			return GetAncestor(windowHandle, GA_ROOT);
		}

		public static IntPtr GetPreviousWindowInZOrder(IntPtr windowHandle)
		{
			return GetWindow(windowHandle, GW_HWNDPREV);
		}

		#endregion

		#region Placing and Painting

		public static void PositionWindow(IntPtr windowHandle, IntPtr insertAfter, Rectangle desktopBounds)
		{
			// SWP_NOACTIVATE moves and sizes the window without activating it; insertAfter sets
			// its place in the z-order.
			SetWindowPos(windowHandle, insertAfter, desktopBounds.Left, desktopBounds.Top, desktopBounds.Width, desktopBounds.Height, SWP_NOACTIVATE);
		}

		public static void RedrawWindow(IntPtr windowHandle)
		{
			// A zero handle is skipped, because RedrawWindow on a null window repaints the
			// desktop.
			if(IntPtr.Zero != windowHandle)
				NativeRedrawWindow(windowHandle, IntPtr.Zero, IntPtr.Zero, RDW_INVALIDATE | RDW_ERASE | RDW_ALLCHILDREN | RDW_UPDATENOW | RDW_FRAME);
		}

		public static IntPtr GetForegroundWindow()
		{
			return NativeGetForegroundWindow();
		}

		public static void SetForegroundWindow(IntPtr windowHandle)
		{
			NativeSetForegroundWindow(windowHandle);
		}

		public static void ActivateWindow(IntPtr windowHandle)
		{
			NativeSetForegroundWindow(windowHandle);
			SetActiveWindow(windowHandle);
		}

		public static void MessageBeep()
		{
			NativeMessageBeep(0);
		}

		/// <summary>
		/// Sets or clears WS_EX_TRANSPARENT on a window.
		/// </summary>
		public static void SetTransparentExtendedStyle(IntPtr windowHandle, [MarshalAs(UnmanagedType.U1)] bool transparent)
		{
			// Read, change, write: all other extended style bits are kept. For example, 0x100
			// becomes 0x120 when set and stays 0x100 when cleared.
			int style = GetWindowLong(windowHandle, GWL_EXSTYLE);
			style = transparent ? style | WS_EX_TRANSPARENT : style & ~WS_EX_TRANSPARENT;
			SetWindowLong(windowHandle, GWL_EXSTYLE, style);
		}

		#endregion
	}
}
