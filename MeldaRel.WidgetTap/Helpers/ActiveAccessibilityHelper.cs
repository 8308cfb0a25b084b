using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Accessibility;

namespace MeldaRel.WidgetTap.Helpers
{
	/// <summary>
	/// Reads and drives a lightweight element through Active Accessibility (oleacc): an accessible
	/// object, or one simple child of it.
	/// </summary>
	public class ActiveAccessibilityHelper
	{
		[DllImport("oleacc.dll")]
		private static extern int AccessibleObjectFromWindow(IntPtr hwnd, uint dwObjectID, ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out object ppvObject);
		[DllImport("oleacc.dll")]
		private static extern int AccessibleChildren(IAccessible paccContainer, int iChildStart, int cChildren, [Out] object[] rgvarChildren, out int pcObtained);

		private const uint OBJID_CLIENT = 0xFFFFFFFC;
		private const int CHILDID_SELF = 0;

		protected IAccessible accessible;
		protected int childID;

		protected ActiveAccessibilityHelper(IAccessible accessible, int childID)
		{
			this.accessible = accessible;
			this.childID = childID;
		}

		/// <summary>
		/// The client object of a window; null when the window offers none.
		/// </summary>
		public static ActiveAccessibilityHelper GetHelperForWindow(IntPtr windowHandle)
		{
			Guid iid = typeof(IAccessible).GUID;
			object accessible;
			if(0 != AccessibleObjectFromWindow(windowHandle, OBJID_CLIENT, ref iid, out accessible) || null == accessible)
				return null;
			return new ActiveAccessibilityHelper((IAccessible)accessible, CHILDID_SELF);
		}

		public string Name
		{
			get
			{
				return accessible.get_accName(childID);
			}
		}

		/// <summary>
		/// The object holding a simple child, or the object's accessible parent; null at the top.
		/// </summary>
		public ActiveAccessibilityHelper Parent
		{
			get
			{
				if(CHILDID_SELF != childID)
					return new ActiveAccessibilityHelper(accessible, CHILDID_SELF);
				IAccessible parent = accessible.accParent as IAccessible;
				return null == parent ? null : new ActiveAccessibilityHelper(parent, CHILDID_SELF);
			}
		}

		public List<ActiveAccessibilityHelper> Children
		{
			get
			{
				List<ActiveAccessibilityHelper> children = new List<ActiveAccessibilityHelper>();
				if(CHILDID_SELF != childID)
					return children;
				object[] found = new object[accessible.accChildCount];
				int obtained;
				AccessibleChildren(accessible, 0, found.Length, found, out obtained);
				for(int i = 0; i < obtained; i++)
				{
					if(found[i] is IAccessible)
						children.Add(new ActiveAccessibilityHelper((IAccessible)found[i], CHILDID_SELF));
					else if(found[i] is int)
						children.Add(new ActiveAccessibilityHelper(accessible, (int)found[i]));
				}
				return children;
			}
		}

		public void DoDefaultAction()
		{
			accessible.accDoDefaultAction(childID);
		}
	}
}
