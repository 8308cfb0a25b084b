/*
 * Reads and sets a progress bar's range and position by sending window messages through a helper,
 * and turns a position into a percentage of that range.
 */
using System;
using System.Drawing;
using MeldaRel.WidgetTap.Helpers;

namespace MeldaRel.WidgetTap.Taps
{
	public class ProgressBarRangeTap : RangeTap
	{
		private const int PBM_SETPOS = 0x0402;
		private const int PBM_GETRANGE = 0x0407;
		private const int PBM_GETPOS = 0x0408;

		private HeavyweightHelper helper;

		public ProgressBarRangeTap( Point desktopLocation ) : base( desktopLocation, false )
		{
			helper = HeavyweightHelper.GetHelperForWindow( windowHandle );
		}

		public ProgressBarRangeTap( Path path ) : base( path, false )
		{
			helper = HeavyweightHelper.GetHelperForWindow( windowHandle );
		}

		public ProgressBarRangeTap( IntPtr windowHandle ) : base( windowHandle, false )
		{
			helper = HeavyweightHelper.GetHelperForWindow( this.windowHandle );
		}

		public override int Minimum
		{
			get
			{
				// A wParam of 1 asks for the low limit, 0 for the high one.
				return helper.SendMessage( PBM_GETRANGE, 1, 0 );
			}
		}

		public override int Maximum
		{
			get
			{
				return helper.SendMessage( PBM_GETRANGE, 0, 0 );
			}
		}

		public override int Value
		{
			get
			{
				return helper.SendMessage( PBM_GETPOS, 0, 0 );
			}

			set
			{
				helper.SendMessage( PBM_SETPOS, value, 0 );
			}
		}

		public override string GetValueString( int value )
		{
			// An empty range would divide by zero below, so it is shown as full.
			if ( Minimum == Maximum )
				return "100%";
			// Integer math truncates: with range 0..200 and value 50, 100 * 50 / 200 gives 25%,
			// and value 51 still gives 25%.
			return string.Format( "{0}%", ( 100 * ( value - Minimum ) / ( Maximum - Minimum ) ) );
		}
	}
}
