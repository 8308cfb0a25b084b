using System;
using System.Drawing;

using MeldaRel.WidgetTap.Helpers;

#region HIDDEN_EDGE

#region RangeTap

namespace MeldaRel.WidgetTap
{
	/// <summary>
	/// Represents a Tap that has a single, editable value, and bounds.
	/// </summary>
	public class RangeTap : Tap
	{
		#region HIDDEN_EDGE

		#region Static Methods

		#region Factory Methods

		/// <summary>
		/// Allows the user to select a RangeTap by spotlight.
		/// </summary>
		/// <returns>The selected RangeTap.</returns>
		public static new RangeTap Pick()
		{
			return (RangeTap)Picker.Pick(typeof(RangeTap));
		}

		#endregion

		#endregion

		#region Properties

		#region Get-Only Properties

		/// <summary>
		/// Retrieves the window handle associated with this RangeTap.
		/// </summary>
		public new IntPtr WindowHandle
		{
			get
			{
				return null == innerTap ? base.WindowHandle : innerTap.WindowHandle;
			}
		}

		/// <summary>
		/// Retrieves the parent of this RangeTap.
		/// </summary>
		public override Tap Parent
		{
			get
			{
				return null == innerTap ? base.Parent : innerTap.Parent;
			}
		}

		/// <summary>
		/// Retrieves a <c>TapCollection</c> of the children of this RangeTap.
		/// </summary>
		public override TapCollection Children
		{
			get
			{
				return null == innerTap ? base.Children : innerTap.Children;
			}
		}

		/// <summary> 
		/// Retrieves a <c>string</c> text value associated with this RangeTap.
		/// </summary>
		public override string Text
		{
			get
			{
				// Without an inner tap, Text formats Value, which throws unless a subclass
				// overrides Value.
				return null == innerTap ? GetValueString(Value) : innerTap.Text;
			}
		}

		#endregion
		#region Get-Set Properties

		/// <summary>
		/// Retrieves or sets the minimum documented value that the Get method can return.
		/// </summary>
		public virtual int Minimum
		{
			// The base class keeps no range state; Minimum, Maximum and Value throw
			// NotImplementedException unless an inner tap exists or a subclass overrides them.
			get
			{
				if(null == innerTap)
				{
					throw new NotImplementedException();
				}
				return innerTap.Minimum;
			}
			set
			{
				if(null == innerTap)
				{
					throw new NotImplementedException();
				}
				innerTap.Minimum = value;
			}
		}
		public virtual int Maximum
		{
			get
			{
				if(null == innerTap)
				{
					throw new NotImplementedException();
				}
				return innerTap.Maximum;
			}
			set
			{
				if(null == innerTap)
				{
					throw new NotImplementedException();
				}
				innerTap.Maximum = value;
			}
		}

		public virtual int Value 
		{
			get
			{
				if(null == innerTap)
				{
					throw new NotImplementedException();
				}
				return innerTap.Value;
			}
			set
			{
				if(null == innerTap)
				{
					throw new NotImplementedException();
				}
				innerTap.Value = value;
			}
		}

		/// <summary>
		/// False by default; subclasses override.
		/// </summary>
		public virtual bool HasStrings
		{
			get
			{
				return false;
			}
		}

		#endregion

		#endregion

		#region Methods

		/// <summary>
		/// Retrieves a value of this RangeTap as text.
		/// </summary>
		public virtual string GetValueString(int value)
		{
			return null == innerTap ? value.ToString() : innerTap.GetValueString(value);
		}

		#endregion

		#region Fields

		private RangeTap innerTap;

		#endregion

		#region Constructors


		/// <summary>
		/// Initializes a new instance of the <c>RangeTap</c> class using the specified
		/// desktop location.
		/// </summary>
		/// <param name="desktopLocation">The desired location of this RangeTap expressed in
		/// desktop coordinates.</param>
		public RangeTap(Point desktopLocation) : base(desktopLocation)
		{
			innerTap = (RangeTap)GetTap(windowHandle);
		}

		/// <summary>
		/// Initializes a new instance of the <c>RangeTap</c> class using the specified path.
		/// </summary>
		/// <param name="path">The path that will be used to locate the target of this
		/// RangeTap.</param>
		public RangeTap(Path path) : base(path)
		{
			innerTap = (RangeTap)GetTap(windowHandle);
		}

		/// <summary>
		/// Initializes a new instance of the <c>RangeTap</c> class using the specified
		/// window handle.
		/// </summary>
		/// <param name="windowHandle">The window handle that will be the target of your Tap.</param>
		public RangeTap(IntPtr windowHandle) : base(windowHandle)
		{
			innerTap = (RangeTap)GetTap(this.windowHandle);
		}

		/// <summary>
		/// Passing false leaves innerTap null, so the subclass must override Minimum, Maximum and
		/// Value or they throw.
		/// </summary>
		protected RangeTap(Point desktopLocation, bool redirect) : base(desktopLocation)
		{
			if(redirect)
			{
				innerTap = (RangeTap)GetTap(windowHandle);
			}
		}

		protected RangeTap(Path path, bool redirect) : base(path)
		{
			if(redirect)
			{
				innerTap = (RangeTap)GetTap(windowHandle);
			}
		}

		protected RangeTap(IntPtr windowHandle, bool redirect) : base(windowHandle)
		{
			if(redirect)
			{
				innerTap = (RangeTap)GetTap(this.windowHandle);
			}
		}
		#endregion

		#endregion
	}

	#endregion
}

#endregion
