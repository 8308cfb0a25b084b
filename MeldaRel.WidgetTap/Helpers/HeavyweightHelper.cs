using System;
using System.Runtime.InteropServices;

namespace MeldaRel.WidgetTap.Helpers
{
	/// <summary>
	/// Drives a heavyweight (window-backed) control through window messages.
	/// </summary>
	public class HeavyweightHelper
	{
		[DllImport("user32.dll")]
		private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);
		[DllImport("user32.dll")]
		private static extern bool PostMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

		private const int WM_COMMAND = 0x0111;

		protected IntPtr windowHandle;

		protected HeavyweightHelper(IntPtr windowHandle)
		{
			this.windowHandle = windowHandle;
		}

		public static HeavyweightHelper GetHelperForWindow(IntPtr windowHandle)
		{
			return new HeavyweightHelper(windowHandle);
		}

		public int SendMessage(int msg, int wParam, int lParam)
		{
			return SendMessage(windowHandle, msg, new IntPtr(wParam), new IntPtr(lParam)).ToInt32();
		}

		public int SendParentMessage(int msg, int wParam, int lParam)
		{
			return SendMessage(Win32Helper.GetParent(windowHandle), msg, new IntPtr(wParam), new IntPtr(lParam)).ToInt32();
		}

		/// <summary>
		/// Posts the control's WM_COMMAND notification with the given code to its parent, as a
		/// click of a button posts BN_CLICKED (0).
		/// </summary>
		public void PostCommand(int notificationCode)
		{
			PostMessage(Win32Helper.GetParent(windowHandle), WM_COMMAND,
				new IntPtr(MakeWParam(Win32Helper.GetControlID(windowHandle), notificationCode)), windowHandle);
		}

		public static int MakeWParam(int low, int high)
		{
			return (low & 0xFFFF) | (high << 16);
		}
	}
}
