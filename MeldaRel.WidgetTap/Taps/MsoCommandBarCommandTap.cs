/*
 * Exposes a command bar item as a tap through an accessibility helper. Clicking, text and the walk
 * to parent and children all go to that helper. Each parent or child found becomes a new tap that
 * shares this tap's window handle but wraps its own helper.
 */
using System;
using System.Drawing;
using MeldaRel.WidgetTap.Helpers;

namespace MeldaRel.WidgetTap.Taps
{
	public class MsoCommandBarCommandTap : CommandTap
	{
		protected ActiveAccessibilityHelper helper;

		public MsoCommandBarCommandTap( Point desktopLocation ) : base( desktopLocation, false )
		{
			helper = ActiveAccessibilityHelper.GetHelperForWindow( windowHandle );
		}

		public MsoCommandBarCommandTap( Path path ) : base( path, false )
		{
			helper = ActiveAccessibilityHelper.GetHelperForWindow( windowHandle );
		}

		public MsoCommandBarCommandTap( IntPtr windowHandle ) : base( windowHandle, false )
		{
			helper = ActiveAccessibilityHelper.GetHelperForWindow( this.windowHandle );
		}

		/// <summary>
		/// Parent and Children use this to wrap an element the helper already holds, so no lookup
		/// from the window is done.
		/// </summary>
		protected MsoCommandBarCommandTap( IntPtr windowHandle, ActiveAccessibilityHelper helper ) : base( windowHandle, false )
		{
			this.helper = helper;
		}

		public override void Click()
		{
			helper.DoDefaultAction();
		}

		public override string Text
		{
			get
			{
				return helper.Name;
			}
		}

		public override Tap Parent
		{
			get
			{
				ActiveAccessibilityHelper parentHelper = helper.Parent;
				// With no accessible parent, the walk leaves the accessibility tree and falls back
				// to the window-based parent of the base tap.
				if ( null == parentHelper )
					return base.Parent;
				return new MsoCommandBarCommandTap( windowHandle, parentHelper );
			}
		}

		public override TapCollection Children
		{
			get
			{
				// The collection is built only while the cache is null, then the same one is
				// returned, so children added later are not seen.
				if ( null == cachedChildren )
				{
					cachedChildren = new TapCollection();
					for(int i = 0; i < helper.Children.Count; i++ )
						cachedChildren.Add( new MsoCommandBarCommandTap( windowHandle, helper.Children[i] ) );
				}
				return cachedChildren;
			}
		}
	}
}
