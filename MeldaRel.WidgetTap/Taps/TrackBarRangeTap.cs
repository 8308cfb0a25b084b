/*
 * Reads and sets a track bar's range and position through window messages. For a vertical bar the
 * position is mirrored across the range both when read and when written, so the value runs
 * opposite to the control's raw position. After each write, a scroll message marking the end of
 * tracking is sent to the parent window.
 */
using System;
using System.Drawing;
using MeldaRel.WidgetTap.Helpers;

namespace MeldaRel.WidgetTap.Taps
{
	public class TrackBarRangeTap : RangeTap
	{
		private const int TBM_GETPOS = 0x0400;
		private const int TBM_GETRANGEMIN = 0x0401;
		private const int TBM_GETRANGEMAX = 0x0402;
		private const int TBM_SETPOS = 0x0405;
		private const int TBS_VERT = 0x0002;
		private const int TB_ENDTRACK = 8;
		private const int WM_HSCROLL = 0x0114;
		private const int WM_VSCROLL = 0x0115;

		private HeavyweightHelper helper;

		public TrackBarRangeTap( Point desktopLocation ) : base( desktopLocation, false )
		{
			helper = HeavyweightHelper.GetHelperForWindow( windowHandle );
		}

		public TrackBarRangeTap( Path path ) : base( path, false )
		{
			helper = HeavyweightHelper.GetHelperForWindow( windowHandle );
		}

		public TrackBarRangeTap( IntPtr windowHandle ) : base( windowHandle, false )
		{
			helper = HeavyweightHelper.GetHelperForWindow( this.windowHandle );
		}

		public override int Minimum
		{
			get
			{
				return helper.SendMessage( TBM_GETRANGEMIN, 0, 0 );
			}
		}

		public override int Maximum
		{
			get
			{
				return helper.SendMessage( TBM_GETRANGEMAX, 0, 0 );
			}
		}

		public override int Value
		{
			get
			{
				int value = helper.SendMessage( TBM_GETPOS, 0, 0 );
				// A vertical track bar's position is mirrored back across the range, as the setter
				// mirrors it.
				if ( ( TBS_VERT & Win32Helper.GetWindowStyle( windowHandle ) ) == TBS_VERT )
					value = Maximum - value + Minimum;
				return value;
			}

			set
			{
				int scrollMessage = WM_HSCROLL;
				if ( ( TBS_VERT & Win32Helper.GetWindowStyle( windowHandle ) ) == TBS_VERT )
				{
					// Mirror example: range 0..10 and value 3 become 10 - 3 + 0 = 7, and reading 7
					// back gives 3 again.
					value = Maximum - value + Minimum;
					scrollMessage = WM_VSCROLL;
				}
				// A wParam of 1 asks the control to redraw at the new position before the parent
				// is told.
				helper.SendMessage( TBM_SETPOS, 1, value );
				// The lParam carries the track bar's own handle so the parent can tell which
				// control scrolled.
				helper.SendParentMessage( scrollMessage, HeavyweightHelper.MakeWParam( TB_ENDTRACK, 0 ), windowHandle.ToInt32() );
			}
		}
	}
}
