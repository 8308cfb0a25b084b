/*
 * Bridges .NET event subscriptions onto a COM connection point. Each add_ method connects a new
 * sink helper to the connection point that the container passed to the constructor exposes, and
 * each remove_ method disconnects the first helper holding an equal delegate. Handlers of every
 * event kind share one connection point and one helper list. Init creates both lazily on the first
 * add, and they are torn down when a removal takes the last helper. Every add and remove runs
 * under a monitor lock on this instance. Dispose invokes the type's nonpublic Finalize method by
 * reflection, then suppresses finalization.
 */
namespace SBSDKComWrapperLib
{
	internal sealed partial class _ISBSDKBaseClassExEvents_EventProvider : SBSDKComWrapperLib._ISBSDKBaseClassExEvents_Event, System.IDisposable
	{
		/// <summary>
		/// The cast queries the argument for the connection-point container interface, so a COM
		/// object without it fails here with InvalidCastException instead of on the first
		/// subscription. No connection point is looked up yet.
		/// </summary>
		public _ISBSDKBaseClassExEvents_EventProvider(object container)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer)container;
		}

		/// <summary>
		/// Looks up the connection point for the event interface named by the GUID and starts an
		/// empty helper list. Only add_ methods call it, under the lock, when m_ConnectionPoint is
		/// null. That is the state both before the first subscription and after the last one is
		/// removed.
		/// </summary>
		private void Init()
		{
			// The sixteen bytes form the interface ID of the outgoing event interface. The
			// Guid(byte[]) constructor requires exactly 16 bytes.
			System.Guid eventsGuid = new System.Guid(new byte[] { 39, 198, 192, 232, 160, 44, 215, 78, 156, 185, 164, 79, 96, 13, 61, 118 });

			// If the container has no such connection point, the interop call throws before the
			// list below is created, and m_ConnectionPoint stays null. The next add_ call
			// therefore runs Init again.
			m_ConnectionPointContainer.FindConnectionPoint(ref  eventsGuid, out m_ConnectionPoint);
			// The list is replaced rather than cleared. Any earlier list was already dropped by
			// the removal that emptied it.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Subscribes one keyboard handler by giving it its own sink helper and connection. The
		/// order of steps matters: the connection point must exist before Advise, and the helper
		/// joins the list only after Advise returns its cookie. A failing Advise therefore leaves
		/// no list entry for a removal to unadvise.
		/// </summary>
		public void add_OnKeyboard(SBSDKComWrapperLib._ISBSDKBaseClassExEvents_OnKeyboardEventHandler handler)
		{
			// Locks this instance, the same object every add_ and remove_ method locks. Lazy
			// creation in Init and changes to the shared list are therefore serialized. The
			// finally block releases the lock even when Init or Advise throws.
			System.Threading.Monitor.Enter(this);
			try
			{
				// Null here means either nothing has been added yet or the last helper was removed
				// and the connection point released. In both cases Init rebuilds both shared
				// fields.
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				// A new helper is made for every call, even for a handler already added. Adding
				// the same delegate twice yields two helpers and two cookies, and two separate
				// removals are needed to undo it.
				SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper sinkHelper = new SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper();
				int cookie = 0;

				// Advise connects the helper as a sink on the connection point. It returns the
				// cookie that Unadvise later needs to disconnect exactly this helper.
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				// The cookie is kept on the helper itself, which is how the matching remove_
				// method finds it again. The list keeps no other record of the cookie.
				sinkHelper.m_dwCookie = cookie;
				// This method sets only the keyboard field of the helper. remove_OnKeyboard looks
				// for helpers whose keyboard field is non-null and equal, so helpers added for
				// other events never match it.
				sinkHelper.m_OnKeyboardDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes at most one subscription: the first helper, in insertion order, whose keyboard
		/// delegate equals handler. Example: after adding A, then B, then A again, one call
		/// disconnects only the first A, and a second call is needed for the other. A handler that
		/// was never added, or a call before any add, changes nothing.
		/// </summary>
		public void remove_OnKeyboard(SBSDKComWrapperLib._ISBSDKBaseClassExEvents_OnKeyboardEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// count covers the whole shared list, which holds helpers for every event kind,
				// not just keyboard ones. A null list means nothing is subscribed, so count is 0
				// and the loop is skipped.
				int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				int index = 0;

				while (index < count)
				{
					SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper sinkHelper = (SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					// Delegate Equals compares target and method. A delegate created anew over the
					// same instance method of the same object still matches, while one over a
					// different object does not. Helpers made by other add_ methods fail the null
					// test and are passed over.
					if ((null != sinkHelper.m_OnKeyboardDelegate) && sinkHelper.m_OnKeyboardDelegate.Equals(handler))
					{
						// The entry leaves the list before Unadvise runs. Every path from here
						// breaks out of the loop, so the index shift caused by RemoveAt is never
						// read.
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						// count still holds the size before removal, so a value above 1 means
						// other helpers of some event kind remain and still use the connection
						// point. Example: the list [keyboard K, right-mouse R] gives count 2, so
						// only K is unadvised and the connection point stays.
						if (count > 1)
						{
							break;
						}
						else
						{
							// With count 1 the list is now empty, so this reference to the
							// connection point's COM object is released. Nulling it and the list
							// returns the provider to its state before the first add, and the next
							// add_ call runs Init again.
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}

					}
					// Reached only when the current entry didn't match, so advancing the index
					// never skips an element.
					++index;
				}

			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Follows the same steps as the keyboard subscription, but stores the handler in the
		/// float-mouse field of a new helper. The helper is appended to the shared list. It
		/// therefore also counts when a later removal of any other event kind decides whether to
		/// keep the connection point.
		/// </summary>
		public void add_OnFloatMouse(SBSDKComWrapperLib._ISBSDKBaseClassExEvents_OnFloatMouseEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper sinkHelper = new SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper();
				int cookie = 0;

				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				// Setting the float-mouse field is the only link between this helper and
				// remove_OnFloatMouse, which matches on that field alone.
				sinkHelper.m_OnFloatMouseDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Scans the shared list for the first helper whose float-mouse delegate equals handler,
		/// unadvises its cookie and stops. Example: with the list [keyboard K, float-mouse F],
		/// removing F skips index 0, matches at index 1, and sees count 2. F is removed and
		/// unadvised, and K keeps its connection.
		/// </summary>
		public void remove_OnFloatMouse(SBSDKComWrapperLib._ISBSDKBaseClassExEvents_OnFloatMouseEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				int index = 0;

				while (index < count)
				{
					SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper sinkHelper = (SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					if ((null != sinkHelper.m_OnFloatMouseDelegate) && sinkHelper.m_OnFloatMouseDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count > 1)
						{
							break;
						}
						else
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}

					}
					++index;
				}

			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds a middle-mouse handler. If this is the first subscription of any kind since
		/// construction, or since the list was last emptied, Init runs first under the same lock.
		/// </summary>
		public void add_OnMiddleMouse(SBSDKComWrapperLib._ISBSDKBaseClassExEvents_OnMiddleMouseEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper sinkHelper = new SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper();
				int cookie = 0;

				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnMiddleMouseDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one middle-mouse subscription. Example: with the list [M] holding only this
		/// handler, count is 1, so after Unadvise the release branch runs and both shared fields
		/// become null.
		/// </summary>
		public void remove_OnMiddleMouse(SBSDKComWrapperLib._ISBSDKBaseClassExEvents_OnMiddleMouseEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				int index = 0;

				while (index < count)
				{
					SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper sinkHelper = (SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					if ((null != sinkHelper.m_OnMiddleMouseDelegate) && sinkHelper.m_OnMiddleMouseDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count > 1)
						{
							break;
						}
						else
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}

					}
					++index;
				}

			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds a right-mouse handler. An exception from Advise reaches the caller after the
		/// finally block releases the lock. The helper has not been listed yet, so the list holds
		/// no entry for it.
		/// </summary>
		public void add_OnRightMouse(SBSDKComWrapperLib._ISBSDKBaseClassExEvents_OnRightMouseEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper sinkHelper = new SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper();
				int cookie = 0;

				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnRightMouseDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the first right-mouse subscription equal to handler. Passing null removes
		/// nothing, because Equals with a null argument returns false for a delegate.
		/// </summary>
		public void remove_OnRightMouse(SBSDKComWrapperLib._ISBSDKBaseClassExEvents_OnRightMouseEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				int index = 0;

				while (index < count)
				{
					SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper sinkHelper = (SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					if ((null != sinkHelper.m_OnRightMouseDelegate) && sinkHelper.m_OnRightMouseDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count > 1)
						{
							break;
						}
						else
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}

					}
					++index;
				}

			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds a multi-pointer-mode handler with its own helper and cookie. Several handlers for
		/// this event are several separate connections on the one connection point, not one
		/// combined delegate.
		/// </summary>
		public void add_OnDViTMultiPointerMode(SBSDKComWrapperLib._ISBSDKBaseClassExEvents_OnDViTMultiPointerModeEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper sinkHelper = new SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper();
				int cookie = 0;

				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnDViTMultiPointerModeDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one multi-pointer-mode subscription by delegate equality. If several equal
		/// handlers were added, only the one added earliest is disconnected.
		/// </summary>
		public void remove_OnDViTMultiPointerMode(SBSDKComWrapperLib._ISBSDKBaseClassExEvents_OnDViTMultiPointerModeEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				int index = 0;

				while (index < count)
				{
					SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper sinkHelper = (SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					if ((null != sinkHelper.m_OnDViTMultiPointerModeDelegate) && sinkHelper.m_OnDViTMultiPointerModeDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count > 1)
						{
							break;
						}
						else
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}

					}
					++index;
				}

			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds an aspect-ratio-and-delta-angles handler. The lock is held from the null check
		/// through Init and Advise, so a concurrent removal cannot release the connection point
		/// between those steps.
		/// </summary>
		public void add_OnDViTAspectRatioAndDeltaAngles(SBSDKComWrapperLib._ISBSDKBaseClassExEvents_OnDViTAspectRatioAndDeltaAnglesEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper sinkHelper = new SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper();
				int cookie = 0;

				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnDViTAspectRatioAndDeltaAnglesDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one such subscription. Example: with the list [K, A1, A2], where A1 and A2 both
		/// equal handler, index 0 is skipped and index 1 matches. Since count 3 is above 1, only A1
		/// is removed and A2 stays connected.
		/// </summary>
		public void remove_OnDViTAspectRatioAndDeltaAngles(SBSDKComWrapperLib._ISBSDKBaseClassExEvents_OnDViTAspectRatioAndDeltaAnglesEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				int index = 0;

				while (index < count)
				{
					SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper sinkHelper = (SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					if ((null != sinkHelper.m_OnDViTAspectRatioAndDeltaAnglesDelegate) && sinkHelper.m_OnDViTAspectRatioAndDeltaAnglesDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count > 1)
						{
							break;
						}
						else
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}

					}
					++index;
				}

			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds a raw width-and-height handler. The cookie stored on the new helper is the only
		/// value that can later disconnect this particular connection.
		/// </summary>
		public void add_OnDViTRawWidthHeight(SBSDKComWrapperLib._ISBSDKBaseClassExEvents_OnDViTRawWidthHeightEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper sinkHelper = new SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper();
				int cookie = 0;

				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnDViTRawWidthHeightDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one raw width-and-height subscription. When the list is null because nothing is
		/// subscribed, count is 0 and the method returns without touching m_ConnectionPoint.
		/// </summary>
		public void remove_OnDViTRawWidthHeight(SBSDKComWrapperLib._ISBSDKBaseClassExEvents_OnDViTRawWidthHeightEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				int index = 0;

				while (index < count)
				{
					SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper sinkHelper = (SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					if ((null != sinkHelper.m_OnDViTRawWidthHeightDelegate) && sinkHelper.m_OnDViTRawWidthHeightDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count > 1)
						{
							break;
						}
						else
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}

					}
					++index;
				}

			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds a tracker-data handler. The list keeps the new helper referenced from managed code
		/// for as long as it stays advised.
		/// </summary>
		public void add_OnDViTTrackerData(SBSDKComWrapperLib._ISBSDKBaseClassExEvents_OnDViTTrackerDataEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper sinkHelper = new SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper();
				int cookie = 0;

				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnDViTTrackerDataDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one tracker-data subscription. The scan is linear in the number of subscriptions
		/// of all kinds, since every event shares the one list.
		/// </summary>
		public void remove_OnDViTTrackerData(SBSDKComWrapperLib._ISBSDKBaseClassExEvents_OnDViTTrackerDataEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				int index = 0;

				while (index < count)
				{
					SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper sinkHelper = (SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					if ((null != sinkHelper.m_OnDViTTrackerDataDelegate) && sinkHelper.m_OnDViTTrackerDataDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count > 1)
						{
							break;
						}
						else
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}

					}
					++index;
				}

			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds a raw pen-up handler in its own helper. The handler's type is specific to this
		/// event, so it can only be passed to this add method and to remove_OnXYUpRaw.
		/// </summary>
		public void add_OnXYUpRaw(SBSDKComWrapperLib._ISBSDKBaseClassExEvents_OnXYUpRawEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper sinkHelper = new SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper();
				int cookie = 0;

				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnXYUpRawDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the earliest raw pen-up subscription equal to handler. A raw-up handler added
		/// twice needs two calls, each removing one helper and one cookie.
		/// </summary>
		public void remove_OnXYUpRaw(SBSDKComWrapperLib._ISBSDKBaseClassExEvents_OnXYUpRawEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				int index = 0;

				while (index < count)
				{
					SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper sinkHelper = (SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					if ((null != sinkHelper.m_OnXYUpRawDelegate) && sinkHelper.m_OnXYUpRawDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count > 1)
						{
							break;
						}
						else
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}

					}
					++index;
				}

			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds a raw move handler. Each call costs one Advise on the COM connection point, even
		/// when the same delegate is already subscribed.
		/// </summary>
		public void add_OnXYMoveRaw(SBSDKComWrapperLib._ISBSDKBaseClassExEvents_OnXYMoveRawEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper sinkHelper = new SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper();
				int cookie = 0;

				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnXYMoveRawDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one raw move subscription. Example: with the list [Mv], removing Mv gives count
		/// 1, so after Unadvise the connection point is released. A later add of any kind looks it
		/// up again through the container.
		/// </summary>
		public void remove_OnXYMoveRaw(SBSDKComWrapperLib._ISBSDKBaseClassExEvents_OnXYMoveRawEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				int index = 0;

				while (index < count)
				{
					SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper sinkHelper = (SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					if ((null != sinkHelper.m_OnXYMoveRawDelegate) && sinkHelper.m_OnXYMoveRawDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count > 1)
						{
							break;
						}
						else
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}

					}
					++index;
				}

			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds a raw pen-down handler. On the first add the list is created by Init just before
		/// the Add call below, so that call never sees a null list.
		/// </summary>
		public void add_OnXYDownRaw(SBSDKComWrapperLib._ISBSDKBaseClassExEvents_OnXYDownRawEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper sinkHelper = new SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper();
				int cookie = 0;

				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnXYDownRawDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one raw pen-down subscription. Helpers of every other kind carry a null raw-down
		/// field and fail the first half of the test before Equals is called.
		/// </summary>
		public void remove_OnXYDownRaw(SBSDKComWrapperLib._ISBSDKBaseClassExEvents_OnXYDownRawEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				int index = 0;

				while (index < count)
				{
					SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper sinkHelper = (SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					if ((null != sinkHelper.m_OnXYDownRawDelegate) && sinkHelper.m_OnXYDownRawDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count > 1)
						{
							break;
						}
						else
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}

					}
					++index;
				}

			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds a board-status-change handler with the same lazy-initialise, advise, record-cookie,
		/// then list sequence as every other add_ method.
		/// </summary>
		public void add_OnSBSDKBoardStatusChange(SBSDKComWrapperLib._ISBSDKBaseClassExEvents_OnSBSDKBoardStatusChangeEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper sinkHelper = new SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper();
				int cookie = 0;

				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnSBSDKBoardStatusChangeDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one board-status-change subscription. Example: with the list [S, K], removing S
		/// matches at index 0 with count 2, so only S is unadvised and K's helper moves to index 0.
		/// </summary>
		public void remove_OnSBSDKBoardStatusChange(SBSDKComWrapperLib._ISBSDKBaseClassExEvents_OnSBSDKBoardStatusChangeEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				int index = 0;

				while (index < count)
				{
					SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper sinkHelper = (SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					if ((null != sinkHelper.m_OnSBSDKBoardStatusChangeDelegate) && sinkHelper.m_OnSBSDKBoardStatusChangeDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count > 1)
						{
							break;
						}
						else
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}

					}
					++index;
				}

			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds a clear handler. The finally block pairs each Monitor.Enter with exactly one
		/// Monitor.Exit on this instance.
		/// </summary>
		public void add_OnClear(SBSDKComWrapperLib._ISBSDKBaseClassExEvents_OnClearEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper sinkHelper = new SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper();
				int cookie = 0;

				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnClearDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one clear subscription. Because the method stops after the first match, a clear
		/// handler subscribed three times needs three removals before its callbacks stop.
		/// </summary>
		public void remove_OnClear(SBSDKComWrapperLib._ISBSDKBaseClassExEvents_OnClearEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				int index = 0;

				while (index < count)
				{
					SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper sinkHelper = (SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					if ((null != sinkHelper.m_OnClearDelegate) && sinkHelper.m_OnClearDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count > 1)
						{
							break;
						}
						else
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}

					}
					++index;
				}

			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds a previous handler. Subscriptions to different events coexist as separate helpers
		/// in the same list, in the order they were added.
		/// </summary>
		public void add_OnPrevious(SBSDKComWrapperLib._ISBSDKBaseClassExEvents_OnPreviousEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper sinkHelper = new SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper();
				int cookie = 0;

				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnPreviousDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one previous subscription. The count &gt; 1 test looks at all helpers, so
		/// removing the last previous handler keeps the connection point open while helpers for
		/// other events remain.
		/// </summary>
		public void remove_OnPrevious(SBSDKComWrapperLib._ISBSDKBaseClassExEvents_OnPreviousEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				int index = 0;

				while (index < count)
				{
					SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper sinkHelper = (SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					if ((null != sinkHelper.m_OnPreviousDelegate) && sinkHelper.m_OnPreviousDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count > 1)
						{
							break;
						}
						else
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}

					}
					++index;
				}

			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds a next handler in a new helper, advised on the shared connection point.
		/// </summary>
		public void add_OnNext(SBSDKComWrapperLib._ISBSDKBaseClassExEvents_OnNextEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper sinkHelper = new SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper();
				int cookie = 0;

				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnNextDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one next subscription. Example: with the list [N] and a delegate N2 that points
		/// to a different object, Equals is false. Nothing is removed and the connection point
		/// stays.
		/// </summary>
		public void remove_OnNext(SBSDKComWrapperLib._ISBSDKBaseClassExEvents_OnNextEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				int index = 0;

				while (index < count)
				{
					SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper sinkHelper = (SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					if ((null != sinkHelper.m_OnNextDelegate) && sinkHelper.m_OnNextDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count > 1)
						{
							break;
						}
						else
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}

					}
					++index;
				}

			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds a print handler. When the connection point is null, Init is called first, so Advise
		/// always runs against a connection point that exists.
		/// </summary>
		public void add_OnPrint(SBSDKComWrapperLib._ISBSDKBaseClassExEvents_OnPrintEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper sinkHelper = new SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper();
				int cookie = 0;

				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnPrintDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one print subscription, unadvising its cookie. When it was the only helper, the
		/// connection point is released as well.
		/// </summary>
		public void remove_OnPrint(SBSDKComWrapperLib._ISBSDKBaseClassExEvents_OnPrintEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				int index = 0;

				while (index < count)
				{
					SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper sinkHelper = (SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					if ((null != sinkHelper.m_OnPrintDelegate) && sinkHelper.m_OnPrintDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count > 1)
						{
							break;
						}
						else
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}

					}
					++index;
				}

			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds a circle handler. The helper records both the delegate and the cookie, and those
		/// two values are all the matching remove method uses.
		/// </summary>
		public void add_OnCircle(SBSDKComWrapperLib._ISBSDKBaseClassExEvents_OnCircleEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper sinkHelper = new SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper();
				int cookie = 0;

				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnCircleDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one circle subscription. The matched helper leaves the list before Unadvise, and
		/// the loop ends right after either branch.
		/// </summary>
		public void remove_OnCircle(SBSDKComWrapperLib._ISBSDKBaseClassExEvents_OnCircleEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				int index = 0;

				while (index < count)
				{
					SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper sinkHelper = (SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					if ((null != sinkHelper.m_OnCircleDelegate) && sinkHelper.m_OnCircleDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count > 1)
						{
							break;
						}
						else
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}

					}
					++index;
				}

			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds a line handler with its own connection. The connection point is shared, but each
		/// cookie identifies only this helper.
		/// </summary>
		public void add_OnLine(SBSDKComWrapperLib._ISBSDKBaseClassExEvents_OnLineEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper sinkHelper = new SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper();
				int cookie = 0;

				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnLineDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one line subscription. Example: with the list [K, L] and handler equal to L,
		/// index 0 fails the null test, index 1 matches, and count 2 keeps the connection point.
		/// </summary>
		public void remove_OnLine(SBSDKComWrapperLib._ISBSDKBaseClassExEvents_OnLineEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				int index = 0;

				while (index < count)
				{
					SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper sinkHelper = (SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					if ((null != sinkHelper.m_OnLineDelegate) && sinkHelper.m_OnLineDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count > 1)
						{
							break;
						}
						else
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}

					}
					++index;
				}

			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds a rectangle handler following the shared sequence: lock, Init if needed, Advise,
		/// store the cookie and delegate, append, unlock.
		/// </summary>
		public void add_OnRectangle(SBSDKComWrapperLib._ISBSDKBaseClassExEvents_OnRectangleEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper sinkHelper = new SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper();
				int cookie = 0;

				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnRectangleDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one rectangle subscription. A call with no matching helper leaves the list, the
		/// cookies and the connection point untouched.
		/// </summary>
		public void remove_OnRectangle(SBSDKComWrapperLib._ISBSDKBaseClassExEvents_OnRectangleEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				int index = 0;

				while (index < count)
				{
					SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper sinkHelper = (SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					if ((null != sinkHelper.m_OnRectangleDelegate) && sinkHelper.m_OnRectangleDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count > 1)
						{
							break;
						}
						else
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}

					}
					++index;
				}

			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds an eraser handler. Each add extends the list by one, and only a matching remove
		/// shrinks it again.
		/// </summary>
		public void add_OnEraser(SBSDKComWrapperLib._ISBSDKBaseClassExEvents_OnEraserEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper sinkHelper = new SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper();
				int cookie = 0;

				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnEraserDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one eraser subscription. When it was the sole helper of any kind, both shared
		/// fields are reset so the next add starts over with Init.
		/// </summary>
		public void remove_OnEraser(SBSDKComWrapperLib._ISBSDKBaseClassExEvents_OnEraserEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				int index = 0;

				while (index < count)
				{
					SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper sinkHelper = (SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					if ((null != sinkHelper.m_OnEraserDelegate) && sinkHelper.m_OnEraserDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count > 1)
						{
							break;
						}
						else
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}

					}
					++index;
				}

			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds a pen handler in its own helper and stores the cookie that Advise returned.
		/// </summary>
		public void add_OnPen(SBSDKComWrapperLib._ISBSDKBaseClassExEvents_OnPenEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper sinkHelper = new SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper();
				int cookie = 0;

				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnPenDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one pen subscription by delegate equality, stopping after the first match in
		/// insertion order.
		/// </summary>
		public void remove_OnPen(SBSDKComWrapperLib._ISBSDKBaseClassExEvents_OnPenEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				int index = 0;

				while (index < count)
				{
					SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper sinkHelper = (SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					if ((null != sinkHelper.m_OnPenDelegate) && sinkHelper.m_OnPenDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count > 1)
						{
							break;
						}
						else
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}

					}
					++index;
				}

			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds a no-tool handler. Because the lock is held throughout, Init and the list append
		/// cannot interleave with a removal on another thread.
		/// </summary>
		public void add_OnNoTool(SBSDKComWrapperLib._ISBSDKBaseClassExEvents_OnNoToolEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper sinkHelper = new SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper();
				int cookie = 0;

				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnNoToolDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one no-tool subscription. Example: with the list [T] and count 1, the match
		/// unadvises T, releases the connection point, and sets the list to null.
		/// </summary>
		public void remove_OnNoTool(SBSDKComWrapperLib._ISBSDKBaseClassExEvents_OnNoToolEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				int index = 0;

				while (index < count)
				{
					SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper sinkHelper = (SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					if ((null != sinkHelper.m_OnNoToolDelegate) && sinkHelper.m_OnNoToolDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count > 1)
						{
							break;
						}
						else
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}

					}
					++index;
				}

			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds an XML annotation handler. Its helper counts toward the shared total that keeps the
		/// connection point alive.
		/// </summary>
		public void add_OnXMLAnnotation(SBSDKComWrapperLib._ISBSDKBaseClassExEvents_OnXMLAnnotationEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper sinkHelper = new SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper();
				int cookie = 0;

				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnXMLAnnotationDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one XML annotation subscription. Equal handlers added earlier are removed before
		/// later ones, because the scan starts at index 0.
		/// </summary>
		public void remove_OnXMLAnnotation(SBSDKComWrapperLib._ISBSDKBaseClassExEvents_OnXMLAnnotationEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				int index = 0;

				while (index < count)
				{
					SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper sinkHelper = (SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					if ((null != sinkHelper.m_OnXMLAnnotationDelegate) && sinkHelper.m_OnXMLAnnotationDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count > 1)
						{
							break;
						}
						else
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}

					}
					++index;
				}

			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds a non-projected up handler. Each call produces one helper and one cookie,
		/// independent of any earlier subscriptions.
		/// </summary>
		public void add_OnXYNonProjectedUp(SBSDKComWrapperLib._ISBSDKBaseClassExEvents_OnXYNonProjectedUpEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper sinkHelper = new SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper();
				int cookie = 0;

				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnXYNonProjectedUpDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one non-projected up subscription. The connection point is released only when
		/// this helper is the last entry in the whole list.
		/// </summary>
		public void remove_OnXYNonProjectedUp(SBSDKComWrapperLib._ISBSDKBaseClassExEvents_OnXYNonProjectedUpEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				int index = 0;

				while (index < count)
				{
					SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper sinkHelper = (SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					if ((null != sinkHelper.m_OnXYNonProjectedUpDelegate) && sinkHelper.m_OnXYNonProjectedUpDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count > 1)
						{
							break;
						}
						else
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}

					}
					++index;
				}

			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds a non-projected move handler with the same lazy Init and Advise steps as every
		/// other add_ method.
		/// </summary>
		public void add_OnXYNonProjectedMove(SBSDKComWrapperLib._ISBSDKBaseClassExEvents_OnXYNonProjectedMoveEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper sinkHelper = new SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper();
				int cookie = 0;

				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnXYNonProjectedMoveDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one non-projected move subscription. Example: with the list [P1, P2], both equal
		/// to handler, the first call removes P1 with count 2, and the second removes P2 with count
		/// 1 and releases the connection point.
		/// </summary>
		public void remove_OnXYNonProjectedMove(SBSDKComWrapperLib._ISBSDKBaseClassExEvents_OnXYNonProjectedMoveEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				int index = 0;

				while (index < count)
				{
					SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper sinkHelper = (SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					if ((null != sinkHelper.m_OnXYNonProjectedMoveDelegate) && sinkHelper.m_OnXYNonProjectedMoveDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count > 1)
						{
							break;
						}
						else
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}

					}
					++index;
				}

			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds a non-projected down handler, advising a new helper and recording its cookie before
		/// listing it.
		/// </summary>
		public void add_OnXYNonProjectedDown(SBSDKComWrapperLib._ISBSDKBaseClassExEvents_OnXYNonProjectedDownEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper sinkHelper = new SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper();
				int cookie = 0;

				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnXYNonProjectedDownDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one non-projected down subscription. If no helper's non-projected-down field
		/// equals handler, the loop runs to count and exits with no change.
		/// </summary>
		public void remove_OnXYNonProjectedDown(SBSDKComWrapperLib._ISBSDKBaseClassExEvents_OnXYNonProjectedDownEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				int index = 0;

				while (index < count)
				{
					SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper sinkHelper = (SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					if ((null != sinkHelper.m_OnXYNonProjectedDownDelegate) && sinkHelper.m_OnXYNonProjectedDownDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count > 1)
						{
							break;
						}
						else
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}

					}
					++index;
				}

			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds a pen-up handler. This event and the raw pen-up event use different helper fields,
		/// so their subscriptions never match each other's removals.
		/// </summary>
		public void add_OnXYUp(SBSDKComWrapperLib._ISBSDKBaseClassExEvents_OnXYUpEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper sinkHelper = new SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper();
				int cookie = 0;

				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnXYUpDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one pen-up subscription. Only helpers whose pen-up field was set by add_OnXYUp
		/// can match.
		/// </summary>
		public void remove_OnXYUp(SBSDKComWrapperLib._ISBSDKBaseClassExEvents_OnXYUpEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				int index = 0;

				while (index < count)
				{
					SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper sinkHelper = (SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					if ((null != sinkHelper.m_OnXYUpDelegate) && sinkHelper.m_OnXYUpDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count > 1)
						{
							break;
						}
						else
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}

					}
					++index;
				}

			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds a move handler in a new helper. It is appended after any helpers already present
		/// for other events.
		/// </summary>
		public void add_OnXYMove(SBSDKComWrapperLib._ISBSDKBaseClassExEvents_OnXYMoveEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper sinkHelper = new SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper();
				int cookie = 0;

				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnXYMoveDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one move subscription. Example: with the list [K, V, R] and handler equal to V,
		/// index 1 matches with count 3. V is unadvised, and K and R keep their connections.
		/// </summary>
		public void remove_OnXYMove(SBSDKComWrapperLib._ISBSDKBaseClassExEvents_OnXYMoveEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				int index = 0;

				while (index < count)
				{
					SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper sinkHelper = (SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					if ((null != sinkHelper.m_OnXYMoveDelegate) && sinkHelper.m_OnXYMoveDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count > 1)
						{
							break;
						}
						else
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}

					}
					++index;
				}

			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds a pen-down handler following the same locked sequence as the other add_ methods.
		/// </summary>
		public void add_OnXYDown(SBSDKComWrapperLib._ISBSDKBaseClassExEvents_OnXYDownEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper sinkHelper = new SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper();
				int cookie = 0;

				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnXYDownDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one pen-down subscription. When it is the only helper left, its removal also
		/// releases the connection point and clears the list, so the provider returns to its
		/// freshly constructed state.
		/// </summary>
		public void remove_OnXYDown(SBSDKComWrapperLib._ISBSDKBaseClassExEvents_OnXYDownEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				int index = 0;

				while (index < count)
				{
					SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper sinkHelper = (SBSDKComWrapperLib._ISBSDKBaseClassExEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					if ((null != sinkHelper.m_OnXYDownDelegate) && sinkHelper.m_OnXYDownDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count > 1)
						{
							break;
						}
						else
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}

					}
					++index;
				}

			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Looks up the nonpublic instance method named Finalize on the runtime type and invokes
		/// it. It then calls SuppressFinalize so the garbage collector doesn't run the finalizer
		/// again for this object. Unlike the add_ and remove_ methods, it takes no lock.
		/// </summary>
		public void Dispose()
		{
			this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Set once by the constructor. Init uses it to find the connection point each time the
		/// connection point is created again.
		/// </summary>
		private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one helper per active subscription, across all event kinds, in insertion order. It
		/// is null before the first add and after a removal takes the last helper. The add_ and
		/// remove_ methods touch it only under the lock on this instance.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// The connection point that every listed helper is advised on. A null value tells the add_
		/// methods to call Init before advising.
		/// </summary>
		private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
	}
}
