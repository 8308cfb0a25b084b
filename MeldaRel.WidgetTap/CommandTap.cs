using System;
using System.Drawing;

using MeldaRel.WidgetTap.Helpers;

#region HIDDEN_EDGE

namespace MeldaRel.WidgetTap
{
	#region CommandTap

	/// <summary>
	/// Represents a Tap that performs a command when clicked.
	/// </summary>
	public class CommandTap : Tap
	{
        #region HIDDEN_EDGE

		#region Static Methods

		#region Factory Methods

		/// <summary>
		/// Allows the user to select a CommandTap by spotlight.
		/// </summary>
		/// <returns>The selected CommandTap.</returns>
		public static new CommandTap Pick()
		{
			return (CommandTap)Picker.Pick(typeof(CommandTap));
		}

		#endregion

		#endregion

		#region Properties

		#region Get-Only Properties

		/// <summary>
		/// Retrieves the window handle associated with this CommandTap.
		/// </summary>
		public new IntPtr WindowHandle
		{
			get
			{
				// When the handle resolves to a more specific CommandTap, every member below
				// forwards to that inner tap.
				return null == innerTap ? base.WindowHandle : innerTap.WindowHandle;
			}
		}

		/// <summary>
		/// Retrieves the parent of this CommandTap.
		/// </summary>
		public override Tap Parent
		{
			get
			{
				return null == innerTap ? base.Parent : innerTap.Parent;
			}
		}

		/// <summary>
		/// Retrieves a <c>TapCollection</c> of the children of this CommandTap.
		/// </summary>
		public override TapCollection Children
		{
			get
			{
				return null == innerTap ? base.Children : innerTap.Children;
			}
		}

		/// <summary>
		/// Retrieves a <c>string</c> text value associated with this CommandTap.
		/// </summary>
		public override string Text
		{
			get
			{
				return null == innerTap ? base.Text : innerTap.Text;
			}
		}

		#endregion

		#endregion

		#region Methods

		/// <summary>
		/// Performs this CommandTap's command.
		/// </summary>
		public virtual void Click()
		{
			if(null == innerTap)
			{
				throw new NotImplementedException();
			}
			innerTap.Click();
		}

		#endregion

		#region Fields

		private CommandTap innerTap;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <c>CommandTap</c> class using the specified
		/// desktop location.
		/// </summary>
		/// <param name="desktopLocation">The desired location of this CommandTap expressed in
		/// desktop coordinates.</param>
		public CommandTap(Point desktopLocation) : base(desktopLocation)
		{
			// GetTap result is cast, so a tap that is not a CommandTap throws InvalidCastException
			// here.
			innerTap = (CommandTap)GetTap(windowHandle);
		}


		/// <summary>
		/// Initializes a new instance of the <c>CommandTap</c> class using the specified
		/// path.
		/// </summary>
		/// <param name="path"></param>
		public CommandTap(Path path) : base(path)
		{
			innerTap = (CommandTap)GetTap(windowHandle);
		}

		/// <summary>
		/// Initializes a new instance of the <c>CommandTap</c> class using the specified
		/// window handle.
		/// </summary>
		/// <param name="windowHandle">The window handle that will be the target of your Tap.</param>
		public CommandTap(IntPtr windowHandle) : base(windowHandle)
		{
			innerTap = (CommandTap)GetTap(this.windowHandle);
		}
		

		/// <summary>
		/// Subclasses pass false to skip the inner lookup and act on their own handle.
		/// </summary>
		protected CommandTap(Point desktopLocation, bool redirect) : base(desktopLocation)
		{
			if(redirect)
			{
				innerTap = (CommandTap)GetTap(windowHandle);
			}
		}

		protected CommandTap(Path path, bool redirect) : base(path)
		{
			if(redirect)
			{
				innerTap = (CommandTap)GetTap(windowHandle);
			}
		}

		protected CommandTap(IntPtr windowHandle, bool redirect) : base(windowHandle)
		{
			if(redirect)
			{
				innerTap = (CommandTap)GetTap(this.windowHandle);
			}
		}
		
		#endregion

		#endregion
	}

	#endregion
}

namespace MeldaRel.WidgetTap.Taps
{
	#region ButtonCommandTap

	/// <summary>
	/// Built without an inner tap, so the base members use its own handle directly.
	/// </summary>
	public class ButtonCommandTap : CommandTap
	{
		protected HeavyweightHelper helper;

		public ButtonCommandTap(Point desktopLocation) : base(desktopLocation, false)
		{
			helper = HeavyweightHelper.GetHelperForWindow(windowHandle);
		}
		public ButtonCommandTap(Path path) : base(path, false)
		{
			helper = HeavyweightHelper.GetHelperForWindow(windowHandle);
		}
		public ButtonCommandTap(IntPtr windowHandle) :
			base(windowHandle, false)
		{
			helper = HeavyweightHelper.GetHelperForWindow(this.windowHandle);
		}

		/// <summary>
		/// Posts command 0 through the helper fetched for this window.
		/// </summary>
		public override void Click()
		{
			helper.PostCommand(0);
		}
	}

	#endregion
}

	#endregion
