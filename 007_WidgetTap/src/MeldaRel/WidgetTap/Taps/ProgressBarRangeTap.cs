using MeldaRel.WidgetTap.Helpers;

namespace MeldaRel.WidgetTap.Taps
{
	public class ProgressBarRangeTap : RangeTap
	{
		private HeavyweightHelper helper;

		public override string GetValueString( int value )
		{
			// An empty range shows as full rather than dividing by zero.
			if ( Minimum == Maximum )
				return "100%";
			// Integer division truncates, e.g. 2 of 0..3 gives 66%.
			return string.Format( "{0}%", ( 100 * ( value - Minimum ) / ( Maximum - Minimum ) ) );
		}
	}
}
