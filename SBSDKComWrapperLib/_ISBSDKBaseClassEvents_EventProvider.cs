/*
 * Connects .NET event subscriptions to a COM connection point. Each add_ accessor registers a new
 * sink helper with the connection point and keeps it in a list. Each remove_ accessor finds the
 * matching helper by its delegate and unregisters it by cookie. The connection point is looked up
 * only when the first handler is added, using the container given to the constructor. Every
 * accessor shares the one helper list and the one connection point, and holds the lock on this
 * instance while it reads or changes them. When the last helper is removed, the connection point
 * is released and both fields go back to null, so the next add performs a fresh lookup.
 */
namespace SBSDKComWrapperLib
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Threading;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    ///The Event provider class for _ISBSDKBaseClassEvents_Event interface
    /// </summary>
    internal sealed partial class _ISBSDKBaseClassEvents_EventProvider : _ISBSDKBaseClassEvents_Event, IDisposable
    {
        
        /// <summary>
        /// Set once by the constructor and never cleared in this class. Init asks it for the
        /// connection point again each time the provider reconnects after the last handler was
        /// removed.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per successful add, in call order. It is null before the first add
        /// and again after the last removal; remove accessors treat null as an empty list.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means no subscription is active. Add accessors test it to decide whether Init must
        /// run first, and the final removal releases it and resets it to null.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Callers invoke this only while holding the lock and only when m_ConnectionPoint is null.
        /// As a result, a list that still holds advised helpers is never replaced by the new empty
        /// one.
        /// </summary>
        private void Init()
        {
            // This GUID is passed to FindConnectionPoint as the identifier of the outgoing
            // interface whose connection point is wanted. The COM object must expose a connection
            // point for it or the lookup fails.
            Guid g = new Guid(0xE5414F79, 0x475C, 0x47CD, 0x87, 0xAE, 0x11, 0x6C, 0xA1, 0x93, 0xBF, 0x15);
            // The GUID goes by ref because the interop signature takes it by reference. If this
            // call throws, the list on the next line is never created. The exception then leaves
            // through the calling add accessor, whose finally block still releases the lock.
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out this.m_ConnectionPoint);
            // The list is created only after the lookup returns. Both fields are also cleared
            // together on the last removal, so a non-null list goes with a connection point
            // obtained here.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        ///Event Handler to advise to raise a event for every update of _ISBSDKBaseClassEvents_Event.OnSBSDKBoardStatusChange event
        /// </summary>
        public void add_OnSBSDKBoardStatusChange(_ISBSDKBaseClassEvents_OnSBSDKBoardStatusChangeEventHandler Handler)
        {
            // Locks on the provider instance itself. This serializes every add and remove accessor
            // against the others and against any other code that locks this same object.
            Monitor.Enter(this);
            try
            {
                // Lazy connection: the first add after construction, or after the list emptied,
                // performs the lookup. Later adds reuse the stored connection point.
                if (this.m_ConnectionPoint == null)
                    this.Init();
                // Each subscription gets its own helper and its own Advise call. Adding the same
                // delegate twice therefore gives two helpers, two cookies and two registrations
                // with the COM source.
                _ISBSDKBaseClassEvents_SinkHelper aSinkHelper = new _ISBSDKBaseClassEvents_SinkHelper();
                int Cookie;
                // Advise registers the helper with the COM source and returns a cookie for this
                // registration. If it throws, the helper is never stored, so the list only ever
                // holds helpers that were advised.
                this.m_ConnectionPoint.Advise(aSinkHelper, out Cookie);
                // The cookie is kept on the helper because the matching remove accessor needs it
                // to call Unadvise for exactly this registration.
                aSinkHelper.m_dwCookie = Cookie;
                // Only the delegate field for this event is set on the helper. The remove accessor
                // for this event finds the helper through this field, and helpers created for
                // other events leave it null.
                aSinkHelper.m_OnSBSDKBoardStatusChangeDelegate = Handler;
                // Appended only after Advise succeeded. Remove accessors search the list from
                // index 0 upward.
                this.m_aEventSinkHelpers.Add(aSinkHelper);
            }
            finally
            {
                // In finally, so an exception from Init or Advise does not leave the provider
                // locked for every later add or remove.
                Monitor.Exit(this);
            }
        }
        /// <summary>
        ///Event Handler to stop the event to be raised for every update of _ISBSDKBaseClassEvents_Event.OnSBSDKBoardStatusChange event
        /// </summary>
        public void remove_OnSBSDKBoardStatusChange(_ISBSDKBaseClassEvents_OnSBSDKBoardStatusChangeEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                // A null list, meaning nothing was added yet or everything was removed, gives a
                // count of zero. The loop is then skipped, and removing a handler that was never
                // added does nothing.
                int aSinkHelperCount = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                // The count is read once. That is enough because the loop returns right after its
                // single RemoveAt, so indices never shift while it is still iterating.
                for (int index = 0; index < aSinkHelperCount; index++)
                {
                    _ISBSDKBaseClassEvents_SinkHelper SinkHelper = (_ISBSDKBaseClassEvents_SinkHelper)(this.m_aEventSinkHelpers[index]);
                    // Delegate Equals compares target and method, so a separately created delegate
                    // for the same method on the same object matches the one added. The null check
                    // skips helpers made for other events.
                    if (((SinkHelper.m_OnSBSDKBoardStatusChangeDelegate != null) && SinkHelper.m_OnSBSDKBoardStatusChangeDelegate.Equals(Handler)))
                    {
                        // Only the first matching helper is removed per call. If the same handler
                        // was added twice, a second remove call is needed for the second helper
                        // and its registration.
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        // The helper leaves the list before Unadvise runs. If Unadvise throws, the
                        // helper is already out of the list and the exception passes to the caller
                        // after the lock is released.
                        this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                        // Example: after adding OnSBSDKBoardStatusChange and OnClear handlers, the
                        // list holds two helpers. Removing one leaves Count 1 and keeps the
                        // connection point. Removing the other brings Count to 0 and takes this
                        // branch.
                        if (this.m_aEventSinkHelpers.Count == 0)
                        {
                            // Decrements the wrapper's reference count on the connection point,
                            // because no helper is advised on it any longer.
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            // Both fields go back to null together. That is the state add
                            // accessors check to rerun Init and build a new list.
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
            finally
            {
                // Runs on the early return as well, so the lock is released both when a match is
                // removed and when the loop ends with no match.
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Event Handler to advise to raise a event for every update of _ISBSDKBaseClassEvents_Event.OnClear event
        /// </summary>
        public void add_OnClear(_ISBSDKBaseClassEvents_OnClearEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                // Handlers for different events share this one connection point. Only the very
                // first add of any event, or the first add after the list emptied, triggers a
                // lookup.
                if (this.m_ConnectionPoint == null)
                    this.Init();
                _ISBSDKBaseClassEvents_SinkHelper aSinkHelper = new _ISBSDKBaseClassEvents_SinkHelper();
                int Cookie;
                this.m_ConnectionPoint.Advise(aSinkHelper, out Cookie);
                aSinkHelper.m_dwCookie = Cookie;
                // Sets m_OnClearDelegate only. remove_OnClear will match this helper, and the
                // other remove accessors will pass over it because their own delegate field is
                // null here.
                aSinkHelper.m_OnClearDelegate = Handler;
                this.m_aEventSinkHelpers.Add(aSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        ///Event Handler to stop the event to be raised for every update of _ISBSDKBaseClassEvents_Event.OnClear event
        /// </summary>
        public void remove_OnClear(_ISBSDKBaseClassEvents_OnClearEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                // Example: the list is [status-change helper, clear helper A, clear helper B] and
                // both clear helpers hold delegates equal to Handler. Index 0 fails the null
                // check. Index 1 matches and is removed and unadvised. Helper B, now at index 1,
                // stays advised until another call.
                int aSinkHelperCount = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < aSinkHelperCount; index++)
                {
                    _ISBSDKBaseClassEvents_SinkHelper SinkHelper = (_ISBSDKBaseClassEvents_SinkHelper)(this.m_aEventSinkHelpers[index]);
                    if (((SinkHelper.m_OnClearDelegate != null) && SinkHelper.m_OnClearDelegate.Equals(Handler)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        // Uses the cookie that add_OnClear stored on this helper, so only that one
                        // registration ends. Other registrations on the same connection point stay
                        // active.
                        this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                        if (this.m_aEventSinkHelpers.Count == 0)
                        {
                            // Reached only when this removal emptied the list, whichever event the
                            // earlier helpers belonged to.
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Event Handler to advise to raise a event for every update of _ISBSDKBaseClassEvents_Event.OnPrevious event
        /// </summary>
        public void add_OnPrevious(_ISBSDKBaseClassEvents_OnPreviousEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                // If Init throws here, the finally block still releases the lock and the list
                // stays null. A later add therefore tries the whole lookup again.
                if (this.m_ConnectionPoint == null)
                    this.Init();
                _ISBSDKBaseClassEvents_SinkHelper aSinkHelper = new _ISBSDKBaseClassEvents_SinkHelper();
                int Cookie;
                // Every helper is advised on the same connection point, and the COM source tracks
                // each one separately by the cookie it returns.
                this.m_ConnectionPoint.Advise(aSinkHelper, out Cookie);
                aSinkHelper.m_dwCookie = Cookie;
                // The helper's other delegate fields stay unset. A helper created here is only
                // ever found by remove_OnPrevious.
                aSinkHelper.m_OnPreviousDelegate = Handler;
                this.m_aEventSinkHelpers.Add(aSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        ///Event Handler to stop the event to be raised for every update of _ISBSDKBaseClassEvents_Event.OnPrevious event
        /// </summary>
        public void remove_OnPrevious(_ISBSDKBaseClassEvents_OnPreviousEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                // Reading Count under the lock matters. The same lock guards every add, so no
                // helper can be appended while this loop runs.
                int aSinkHelperCount = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < aSinkHelperCount; index++)
                {
                    _ISBSDKBaseClassEvents_SinkHelper SinkHelper = (_ISBSDKBaseClassEvents_SinkHelper)(this.m_aEventSinkHelpers[index]);
                    if (((SinkHelper.m_OnPreviousDelegate != null) && SinkHelper.m_OnPreviousDelegate.Equals(Handler)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        // Unadvise is called on the shared connection point. It is still non-null
                        // here because the list was non-null when the match was found.
                        this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                        if (this.m_aEventSinkHelpers.Count == 0)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Event Handler to advise to raise a event for every update of _ISBSDKBaseClassEvents_Event.OnNext event
        /// </summary>
        public void add_OnNext(_ISBSDKBaseClassEvents_OnNextEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                _ISBSDKBaseClassEvents_SinkHelper aSinkHelper = new _ISBSDKBaseClassEvents_SinkHelper();
                int Cookie;
                // If Advise throws, the exception propagates after the lock is released, and the
                // helper created just above is simply dropped without being stored.
                this.m_ConnectionPoint.Advise(aSinkHelper, out Cookie);
                aSinkHelper.m_dwCookie = Cookie;
                // A handler added here and one added through any other accessor use separate
                // helpers, even when they are the same method on the same object.
                aSinkHelper.m_OnNextDelegate = Handler;
                this.m_aEventSinkHelpers.Add(aSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        ///Event Handler to stop the event to be raised for every update of _ISBSDKBaseClassEvents_Event.OnNext event
        /// </summary>
        public void remove_OnNext(_ISBSDKBaseClassEvents_OnNextEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                int aSinkHelperCount = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < aSinkHelperCount; index++)
                {
                    _ISBSDKBaseClassEvents_SinkHelper SinkHelper = (_ISBSDKBaseClassEvents_SinkHelper)(this.m_aEventSinkHelpers[index]);
                    if (((SinkHelper.m_OnNextDelegate != null) && SinkHelper.m_OnNextDelegate.Equals(Handler)))
                    {
                        // ArrayList.RemoveAt shifts every later helper down by one. The remaining
                        // helpers keep their relative order for later searches.
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                        if (this.m_aEventSinkHelpers.Count == 0)
                        {
                            // After this call, the stored wrapper is no longer used. The field is
                            // nulled on the next line so no accessor touches it again.
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Event Handler to advise to raise a event for every update of _ISBSDKBaseClassEvents_Event.OnPrint event
        /// </summary>
        public void add_OnPrint(_ISBSDKBaseClassEvents_OnPrintEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                // Same lazy check. A provider that has had every handler removed behaves like a
                // newly constructed one on this call.
                if (this.m_ConnectionPoint == null)
                    this.Init();
                _ISBSDKBaseClassEvents_SinkHelper aSinkHelper = new _ISBSDKBaseClassEvents_SinkHelper();
                int Cookie;
                this.m_ConnectionPoint.Advise(aSinkHelper, out Cookie);
                aSinkHelper.m_dwCookie = Cookie;
                // Stores the Print handler after Advise has already returned the cookie.
                aSinkHelper.m_OnPrintDelegate = Handler;
                this.m_aEventSinkHelpers.Add(aSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        ///Event Handler to stop the event to be raised for every update of _ISBSDKBaseClassEvents_Event.OnPrint event
        /// </summary>
        public void remove_OnPrint(_ISBSDKBaseClassEvents_OnPrintEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                int aSinkHelperCount = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < aSinkHelperCount; index++)
                {
                    _ISBSDKBaseClassEvents_SinkHelper SinkHelper = (_ISBSDKBaseClassEvents_SinkHelper)(this.m_aEventSinkHelpers[index]);
                    // Handler is compared only with m_OnPrintDelegate. A delegate equal to one
                    // registered for another event is not removed by this accessor.
                    if (((SinkHelper.m_OnPrintDelegate != null) && SinkHelper.m_OnPrintDelegate.Equals(Handler)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                        if (this.m_aEventSinkHelpers.Count == 0)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        // Returning here ends the search after one removal, matching the
                        // one-helper-per-add rule in the add accessors.
                        return;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Event Handler to advise to raise a event for every update of _ISBSDKBaseClassEvents_Event.OnCircle event
        /// </summary>
        public void add_OnCircle(_ISBSDKBaseClassEvents_OnCircleEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                // Example: a new provider gets add_OnCircle(h1) and then add_OnLine(h2). The first
                // call runs Init and advises helper 0. The second call skips Init and advises
                // helper 1 on the same connection point.
                if (this.m_ConnectionPoint == null)
                    this.Init();
                _ISBSDKBaseClassEvents_SinkHelper aSinkHelper = new _ISBSDKBaseClassEvents_SinkHelper();
                int Cookie;
                this.m_ConnectionPoint.Advise(aSinkHelper, out Cookie);
                aSinkHelper.m_dwCookie = Cookie;
                // Only the circle delegate is filled in on this helper.
                aSinkHelper.m_OnCircleDelegate = Handler;
                this.m_aEventSinkHelpers.Add(aSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        ///Event Handler to stop the event to be raised for every update of _ISBSDKBaseClassEvents_Event.OnCircle event
        /// </summary>
        public void remove_OnCircle(_ISBSDKBaseClassEvents_OnCircleEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                int aSinkHelperCount = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < aSinkHelperCount; index++)
                {
                    _ISBSDKBaseClassEvents_SinkHelper SinkHelper = (_ISBSDKBaseClassEvents_SinkHelper)(this.m_aEventSinkHelpers[index]);
                    // When the list holds helpers of several events, this loop may pass over many
                    // of them before finding a circle helper whose delegate equals Handler.
                    if (((SinkHelper.m_OnCircleDelegate != null) && SinkHelper.m_OnCircleDelegate.Equals(Handler)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                        // Count is checked after the removal. A list that had exactly one helper
                        // (this one) always ends in the release branch.
                        if (this.m_aEventSinkHelpers.Count == 0)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Event Handler to advise to raise a event for every update of _ISBSDKBaseClassEvents_Event.OnLine event
        /// </summary>
        public void add_OnLine(_ISBSDKBaseClassEvents_OnLineEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                // m_ConnectionPointContainer was set by the constructor and is still valid here,
                // so Init can run again after an earlier full release.
                if (this.m_ConnectionPoint == null)
                    this.Init();
                _ISBSDKBaseClassEvents_SinkHelper aSinkHelper = new _ISBSDKBaseClassEvents_SinkHelper();
                int Cookie;
                // The cookie is written to a local first and copied to the helper on the next
                // line, before the helper enters the list.
                this.m_ConnectionPoint.Advise(aSinkHelper, out Cookie);
                aSinkHelper.m_dwCookie = Cookie;
                aSinkHelper.m_OnLineDelegate = Handler;
                this.m_aEventSinkHelpers.Add(aSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        ///Event Handler to stop the event to be raised for every update of _ISBSDKBaseClassEvents_Event.OnLine event
        /// </summary>
        public void remove_OnLine(_ISBSDKBaseClassEvents_OnLineEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                // Example: on a provider with no handlers added, remove_OnLine(h) sees a null
                // list, gets count 0 and returns without touching m_ConnectionPoint.
                int aSinkHelperCount = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < aSinkHelperCount; index++)
                {
                    _ISBSDKBaseClassEvents_SinkHelper SinkHelper = (_ISBSDKBaseClassEvents_SinkHelper)(this.m_aEventSinkHelpers[index]);
                    if (((SinkHelper.m_OnLineDelegate != null) && SinkHelper.m_OnLineDelegate.Equals(Handler)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                        if (this.m_aEventSinkHelpers.Count == 0)
                        {
                            // The release happens inside the lock, so no add accessor can use the
                            // connection point while it is being released and nulled.
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Event Handler to advise to raise a event for every update of _ISBSDKBaseClassEvents_Event.OnRectangle event
        /// </summary>
        public void add_OnRectangle(_ISBSDKBaseClassEvents_OnRectangleEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                // Example: add_OnRectangle called twice with the same delegate produces two
                // helpers and two Advise registrations on one connection point.
                if (this.m_ConnectionPoint == null)
                    this.Init();
                _ISBSDKBaseClassEvents_SinkHelper aSinkHelper = new _ISBSDKBaseClassEvents_SinkHelper();
                int Cookie;
                this.m_ConnectionPoint.Advise(aSinkHelper, out Cookie);
                aSinkHelper.m_dwCookie = Cookie;
                aSinkHelper.m_OnRectangleDelegate = Handler;
                this.m_aEventSinkHelpers.Add(aSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        ///Event Handler to stop the event to be raised for every update of _ISBSDKBaseClassEvents_Event.OnRectangle event
        /// </summary>
        public void remove_OnRectangle(_ISBSDKBaseClassEvents_OnRectangleEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                int aSinkHelperCount = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < aSinkHelperCount; index++)
                {
                    _ISBSDKBaseClassEvents_SinkHelper SinkHelper = (_ISBSDKBaseClassEvents_SinkHelper)(this.m_aEventSinkHelpers[index]);
                    // Continuing that example, each remove_OnRectangle call with the same delegate
                    // removes one of the two helpers, starting with the one added first.
                    if (((SinkHelper.m_OnRectangleDelegate != null) && SinkHelper.m_OnRectangleDelegate.Equals(Handler)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                        // After the second removal in that example, Count is 0 if no other
                        // handlers were added, and the connection point is released.
                        if (this.m_aEventSinkHelpers.Count == 0)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Event Handler to advise to raise a event for every update of _ISBSDKBaseClassEvents_Event.OnEraser event
        /// </summary>
        public void add_OnEraser(_ISBSDKBaseClassEvents_OnEraserEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                // The lookup happens under the lock, so two threads adding handlers at once cannot
                // both see null and both run Init.
                if (this.m_ConnectionPoint == null)
                    this.Init();
                _ISBSDKBaseClassEvents_SinkHelper aSinkHelper = new _ISBSDKBaseClassEvents_SinkHelper();
                int Cookie;
                this.m_ConnectionPoint.Advise(aSinkHelper, out Cookie);
                aSinkHelper.m_dwCookie = Cookie;
                // The eraser delegate is the only one set, tying this helper to remove_OnEraser.
                aSinkHelper.m_OnEraserDelegate = Handler;
                this.m_aEventSinkHelpers.Add(aSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        ///Event Handler to stop the event to be raised for every update of _ISBSDKBaseClassEvents_Event.OnEraser event
        /// </summary>
        public void remove_OnEraser(_ISBSDKBaseClassEvents_OnEraserEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                int aSinkHelperCount = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < aSinkHelperCount; index++)
                {
                    _ISBSDKBaseClassEvents_SinkHelper SinkHelper = (_ISBSDKBaseClassEvents_SinkHelper)(this.m_aEventSinkHelpers[index]);
                    if (((SinkHelper.m_OnEraserDelegate != null) && SinkHelper.m_OnEraserDelegate.Equals(Handler)))
                    {
                        // The list is changed before the COM call. After a throwing Unadvise, the
                        // list no longer contains this helper but m_ConnectionPoint stays set.
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                        if (this.m_aEventSinkHelpers.Count == 0)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Event Handler to advise to raise a event for every update of _ISBSDKBaseClassEvents_Event.OnPen event
        /// </summary>
        public void add_OnPen(_ISBSDKBaseClassEvents_OnPenEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                // Same lazy check before advising. Lookup cost is paid once per active period, not
                // once per handler.
                if (this.m_ConnectionPoint == null)
                    this.Init();
                _ISBSDKBaseClassEvents_SinkHelper aSinkHelper = new _ISBSDKBaseClassEvents_SinkHelper();
                int Cookie;
                this.m_ConnectionPoint.Advise(aSinkHelper, out Cookie);
                aSinkHelper.m_dwCookie = Cookie;
                // A helper made here is found only by remove_OnPen.
                aSinkHelper.m_OnPenDelegate = Handler;
                this.m_aEventSinkHelpers.Add(aSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        ///Event Handler to stop the event to be raised for every update of _ISBSDKBaseClassEvents_Event.OnPen event
        /// </summary>
        public void remove_OnPen(_ISBSDKBaseClassEvents_OnPenEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                int aSinkHelperCount = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < aSinkHelperCount; index++)
                {
                    _ISBSDKBaseClassEvents_SinkHelper SinkHelper = (_ISBSDKBaseClassEvents_SinkHelper)(this.m_aEventSinkHelpers[index]);
                    // A null Handler never matches: helpers are skipped when their field is null,
                    // and a non-null delegate's Equals(null) is false.
                    if (((SinkHelper.m_OnPenDelegate != null) && SinkHelper.m_OnPenDelegate.Equals(Handler)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                        if (this.m_aEventSinkHelpers.Count == 0)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Event Handler to advise to raise a event for every update of _ISBSDKBaseClassEvents_Event.OnNoTool event
        /// </summary>
        public void add_OnNoTool(_ISBSDKBaseClassEvents_OnNoToolEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                // Each add accessor differs from the others only in which delegate field it sets.
                // The connection and locking steps are the same everywhere.
                if (this.m_ConnectionPoint == null)
                    this.Init();
                _ISBSDKBaseClassEvents_SinkHelper aSinkHelper = new _ISBSDKBaseClassEvents_SinkHelper();
                int Cookie;
                this.m_ConnectionPoint.Advise(aSinkHelper, out Cookie);
                aSinkHelper.m_dwCookie = Cookie;
                // Only the no-tool delegate is set on this helper.
                aSinkHelper.m_OnNoToolDelegate = Handler;
                this.m_aEventSinkHelpers.Add(aSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        ///Event Handler to stop the event to be raised for every update of _ISBSDKBaseClassEvents_Event.OnNoTool event
        /// </summary>
        public void remove_OnNoTool(_ISBSDKBaseClassEvents_OnNoToolEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                // A call while the list is null falls through the loop and finally, with no COM
                // calls made.
                int aSinkHelperCount = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < aSinkHelperCount; index++)
                {
                    _ISBSDKBaseClassEvents_SinkHelper SinkHelper = (_ISBSDKBaseClassEvents_SinkHelper)(this.m_aEventSinkHelpers[index]);
                    if (((SinkHelper.m_OnNoToolDelegate != null) && SinkHelper.m_OnNoToolDelegate.Equals(Handler)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                        if (this.m_aEventSinkHelpers.Count == 0)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Event Handler to advise to raise a event for every update of _ISBSDKBaseClassEvents_Event.OnXMLAnnotation event
        /// </summary>
        public void add_OnXMLAnnotation(_ISBSDKBaseClassEvents_OnXMLAnnotationEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                // If the list was emptied earlier, this creates a new list. Helpers from before
                // the release are no longer referenced by this provider.
                if (this.m_ConnectionPoint == null)
                    this.Init();
                _ISBSDKBaseClassEvents_SinkHelper aSinkHelper = new _ISBSDKBaseClassEvents_SinkHelper();
                int Cookie;
                this.m_ConnectionPoint.Advise(aSinkHelper, out Cookie);
                aSinkHelper.m_dwCookie = Cookie;
                // Stores the XML annotation handler on the helper that was just advised.
                aSinkHelper.m_OnXMLAnnotationDelegate = Handler;
                this.m_aEventSinkHelpers.Add(aSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        ///Event Handler to stop the event to be raised for every update of _ISBSDKBaseClassEvents_Event.OnXMLAnnotation event
        /// </summary>
        public void remove_OnXMLAnnotation(_ISBSDKBaseClassEvents_OnXMLAnnotationEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                int aSinkHelperCount = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < aSinkHelperCount; index++)
                {
                    _ISBSDKBaseClassEvents_SinkHelper SinkHelper = (_ISBSDKBaseClassEvents_SinkHelper)(this.m_aEventSinkHelpers[index]);
                    // The first helper in list order whose XML annotation delegate equals Handler
                    // is the one unadvised.
                    if (((SinkHelper.m_OnXMLAnnotationDelegate != null) && SinkHelper.m_OnXMLAnnotationDelegate.Equals(Handler)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                        if (this.m_aEventSinkHelpers.Count == 0)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Event Handler to advise to raise a event for every update of _ISBSDKBaseClassEvents_Event.OnXYNonProjectedUp event
        /// </summary>
        public void add_OnXYNonProjectedUp(_ISBSDKBaseClassEvents_OnXYNonProjectedUpEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                // Same lazy lookup before the first helper is advised.
                if (this.m_ConnectionPoint == null)
                    this.Init();
                _ISBSDKBaseClassEvents_SinkHelper aSinkHelper = new _ISBSDKBaseClassEvents_SinkHelper();
                int Cookie;
                this.m_ConnectionPoint.Advise(aSinkHelper, out Cookie);
                aSinkHelper.m_dwCookie = Cookie;
                // This helper is matched only by remove_OnXYNonProjectedUp.
                aSinkHelper.m_OnXYNonProjectedUpDelegate = Handler;
                this.m_aEventSinkHelpers.Add(aSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        ///Event Handler to stop the event to be raised for every update of _ISBSDKBaseClassEvents_Event.OnXYNonProjectedUp event
        /// </summary>
        public void remove_OnXYNonProjectedUp(_ISBSDKBaseClassEvents_OnXYNonProjectedUpEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                int aSinkHelperCount = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < aSinkHelperCount; index++)
                {
                    _ISBSDKBaseClassEvents_SinkHelper SinkHelper = (_ISBSDKBaseClassEvents_SinkHelper)(this.m_aEventSinkHelpers[index]);
                    // Helpers are matched by delegate equality, not by cookie. The caller needs
                    // only the handler it added, not any value returned from the add.
                    if (((SinkHelper.m_OnXYNonProjectedUpDelegate != null) && SinkHelper.m_OnXYNonProjectedUpDelegate.Equals(Handler)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                        if (this.m_aEventSinkHelpers.Count == 0)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Event Handler to advise to raise a event for every update of _ISBSDKBaseClassEvents_Event.OnXYNonProjectedMove event
        /// </summary>
        public void add_OnXYNonProjectedMove(_ISBSDKBaseClassEvents_OnXYNonProjectedMoveEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                // Runs Init under the lock when no subscription is active.
                if (this.m_ConnectionPoint == null)
                    this.Init();
                _ISBSDKBaseClassEvents_SinkHelper aSinkHelper = new _ISBSDKBaseClassEvents_SinkHelper();
                int Cookie;
                this.m_ConnectionPoint.Advise(aSinkHelper, out Cookie);
                aSinkHelper.m_dwCookie = Cookie;
                // Only the non-projected move delegate is assigned.
                aSinkHelper.m_OnXYNonProjectedMoveDelegate = Handler;
                this.m_aEventSinkHelpers.Add(aSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        ///Event Handler to stop the event to be raised for every update of _ISBSDKBaseClassEvents_Event.OnXYNonProjectedMove event
        /// </summary>
        public void remove_OnXYNonProjectedMove(_ISBSDKBaseClassEvents_OnXYNonProjectedMoveEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                int aSinkHelperCount = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < aSinkHelperCount; index++)
                {
                    _ISBSDKBaseClassEvents_SinkHelper SinkHelper = (_ISBSDKBaseClassEvents_SinkHelper)(this.m_aEventSinkHelpers[index]);
                    if (((SinkHelper.m_OnXYNonProjectedMoveDelegate != null) && SinkHelper.m_OnXYNonProjectedMoveDelegate.Equals(Handler)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                        // Example: with three helpers, this removal leaves Count 2. The branch is
                        // skipped and the connection point stays in use by the others.
                        if (this.m_aEventSinkHelpers.Count == 0)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Event Handler to advise to raise a event for every update of _ISBSDKBaseClassEvents_Event.OnXYNonProjectedDown event
        /// </summary>
        public void add_OnXYNonProjectedDown(_ISBSDKBaseClassEvents_OnXYNonProjectedDownEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                // Same check; m_ConnectionPoint being null is the only trigger for Init.
                if (this.m_ConnectionPoint == null)
                    this.Init();
                _ISBSDKBaseClassEvents_SinkHelper aSinkHelper = new _ISBSDKBaseClassEvents_SinkHelper();
                int Cookie;
                this.m_ConnectionPoint.Advise(aSinkHelper, out Cookie);
                aSinkHelper.m_dwCookie = Cookie;
                // Assigns the non-projected down handler.
                aSinkHelper.m_OnXYNonProjectedDownDelegate = Handler;
                this.m_aEventSinkHelpers.Add(aSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        ///Event Handler to stop the event to be raised for every update of _ISBSDKBaseClassEvents_Event.OnXYNonProjectedDown event
        /// </summary>
        public void remove_OnXYNonProjectedDown(_ISBSDKBaseClassEvents_OnXYNonProjectedDownEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                int aSinkHelperCount = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < aSinkHelperCount; index++)
                {
                    _ISBSDKBaseClassEvents_SinkHelper SinkHelper = (_ISBSDKBaseClassEvents_SinkHelper)(this.m_aEventSinkHelpers[index]);
                    // As in every remove accessor, helpers with a null field for this event are
                    // passed over.
                    if (((SinkHelper.m_OnXYNonProjectedDownDelegate != null) && SinkHelper.m_OnXYNonProjectedDownDelegate.Equals(Handler)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                        if (this.m_aEventSinkHelpers.Count == 0)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Event Handler to advise to raise a event for every update of _ISBSDKBaseClassEvents_Event.OnXYUp event
        /// </summary>
        public void add_OnXYUp(_ISBSDKBaseClassEvents_OnXYUpEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                // Reuses the existing connection point when any handler of any event is already
                // registered.
                if (this.m_ConnectionPoint == null)
                    this.Init();
                _ISBSDKBaseClassEvents_SinkHelper aSinkHelper = new _ISBSDKBaseClassEvents_SinkHelper();
                int Cookie;
                this.m_ConnectionPoint.Advise(aSinkHelper, out Cookie);
                aSinkHelper.m_dwCookie = Cookie;
                // Only the XY up delegate is set.
                aSinkHelper.m_OnXYUpDelegate = Handler;
                this.m_aEventSinkHelpers.Add(aSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        ///Event Handler to stop the event to be raised for every update of _ISBSDKBaseClassEvents_Event.OnXYUp event
        /// </summary>
        public void remove_OnXYUp(_ISBSDKBaseClassEvents_OnXYUpEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                int aSinkHelperCount = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < aSinkHelperCount; index++)
                {
                    _ISBSDKBaseClassEvents_SinkHelper SinkHelper = (_ISBSDKBaseClassEvents_SinkHelper)(this.m_aEventSinkHelpers[index]);
                    // Removes at most one helper per call, the earliest one in the list whose
                    // delegate matches.
                    if (((SinkHelper.m_OnXYUpDelegate != null) && SinkHelper.m_OnXYUpDelegate.Equals(Handler)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                        if (this.m_aEventSinkHelpers.Count == 0)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Event Handler to advise to raise a event for every update of _ISBSDKBaseClassEvents_Event.OnXYMove event
        /// </summary>
        public void add_OnXYMove(_ISBSDKBaseClassEvents_OnXYMoveEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                // Same lazy initialization before advising.
                if (this.m_ConnectionPoint == null)
                    this.Init();
                _ISBSDKBaseClassEvents_SinkHelper aSinkHelper = new _ISBSDKBaseClassEvents_SinkHelper();
                int Cookie;
                this.m_ConnectionPoint.Advise(aSinkHelper, out Cookie);
                aSinkHelper.m_dwCookie = Cookie;
                // Only the XY move delegate is set.
                aSinkHelper.m_OnXYMoveDelegate = Handler;
                this.m_aEventSinkHelpers.Add(aSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        ///Event Handler to stop the event to be raised for every update of _ISBSDKBaseClassEvents_Event.OnXYMove event
        /// </summary>
        public void remove_OnXYMove(_ISBSDKBaseClassEvents_OnXYMoveEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                int aSinkHelperCount = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < aSinkHelperCount; index++)
                {
                    _ISBSDKBaseClassEvents_SinkHelper SinkHelper = (_ISBSDKBaseClassEvents_SinkHelper)(this.m_aEventSinkHelpers[index]);
                    if (((SinkHelper.m_OnXYMoveDelegate != null) && SinkHelper.m_OnXYMoveDelegate.Equals(Handler)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                        // The final removal of any event releases the shared connection point, not
                        // just this event's registrations.
                        if (this.m_aEventSinkHelpers.Count == 0)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Event Handler to advise to raise a event for every update of _ISBSDKBaseClassEvents_Event.OnXYDown event
        /// </summary>
        public void add_OnXYDown(_ISBSDKBaseClassEvents_OnXYDownEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                // Same lazy initialization before advising.
                if (this.m_ConnectionPoint == null)
                    this.Init();
                _ISBSDKBaseClassEvents_SinkHelper aSinkHelper = new _ISBSDKBaseClassEvents_SinkHelper();
                int Cookie;
                this.m_ConnectionPoint.Advise(aSinkHelper, out Cookie);
                aSinkHelper.m_dwCookie = Cookie;
                // Only the XY down delegate is set.
                aSinkHelper.m_OnXYDownDelegate = Handler;
                this.m_aEventSinkHelpers.Add(aSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        ///Event Handler to stop the event to be raised for every update of _ISBSDKBaseClassEvents_Event.OnXYDown event
        /// </summary>
        public void remove_OnXYDown(_ISBSDKBaseClassEvents_OnXYDownEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                int aSinkHelperCount = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < aSinkHelperCount; index++)
                {
                    _ISBSDKBaseClassEvents_SinkHelper SinkHelper = (_ISBSDKBaseClassEvents_SinkHelper)(this.m_aEventSinkHelpers[index]);
                    // Delegate equality decides the match, as in the other remove accessors.
                    if (((SinkHelper.m_OnXYDownDelegate != null) && SinkHelper.m_OnXYDownDelegate.Equals(Handler)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                        if (this.m_aEventSinkHelpers.Count == 0)
                        {
                            // Release and reset mirror the other remove accessors, so every event
                            // leaves the provider in the same empty state.
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Stores only the container. No connection point is looked up and nothing is advised until
        /// the first add accessor runs.
        /// </summary>
        public _ISBSDKBaseClassEvents_EventProvider(System.Object objectWithConnectionPointContainer)
        {
            // The cast asks the passed object for the container interface. An object that does not
            // provide it makes the cast throw an InvalidCastException.
            this.m_ConnectionPointContainer = ((UCOMIConnectionPointContainer)(objectWithConnectionPointContainer));
        }
        /// <summary>
        /// Dispose does not take the lock used by the add and remove accessors.
        /// </summary>
        public void Dispose()
        {
            // Uses reflection to find a non-public instance method named Finalize on this type and
            // invokes it on this instance with no arguments.
            typeof(_ISBSDKBaseClassEvents_EventProvider).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            // Tells the garbage collector not to run this object's finalizer later, since Dispose
            // has just invoked Finalize directly.
            System.GC.SuppressFinalize(this);
        }
    }
}
