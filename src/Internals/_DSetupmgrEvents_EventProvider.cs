/*
 * Connects .NET delegates to the events of a COM setup-manager control, giving each handler its
 * own connection-point subscription. The constructor keeps only a weak reference to the control's
 * connection-point container. The first add_ call of any event kind runs Init, which looks up the
 * connection point and creates the sink list. Each add_ builds a fresh sink helper, advises it,
 * stores the returned cookie on it and appends it to the shared list. Each remove_ unadvises the
 * first sink holding an equal delegate for its event; when that empties the list, it releases the
 * connection point so a later add_ starts over. Every add_ and remove_ runs under a lock on the
 * provider itself.
 */
namespace Dortevan.Internals {
    using System;
    using System.Runtime;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Reflection;
    using System.Collections;
    
    
    /// <summary>
    ///Supporting class for the event logic for _DSetupmgrEvents
    ///</summary>
    internal sealed class _DSetupmgrEvents_EventProvider : _DSetupmgrEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Held weakly so this provider doesn't keep the control's wrapper alive. Init reads Target
        /// on the first add_ and again after every full release, so the container must still be
        /// reachable then. If it is not, the cast yields null and FindConnectionPoint throws a
        /// NullReferenceException.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        
        /// <summary>
        /// Holds the sinks for every event kind in add order, one per add_ call, each with its own
        /// cookie. Each sink has only the single delegate field that its add_ set. The field is
        /// null before the first add_ and after the last remove_, and Init sets it together with
        /// m_ConnectionPoint, so remove_ reads null as "no subscriptions".
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// The one connection point on which every sink is advised, whatever its event kind. Apart
        /// from disposal or finalization, it is released only when the whole list empties, not
        /// when one event's handlers run out.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        ///Method called on delegate addition to prepare connection point, sink helper
        ///</summary>
        private void Init() {
            // Init takes no lock of its own; every caller shown holds the provider's monitor and
            // has just found m_ConnectionPoint null.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            // This Guid is passed to FindConnectionPoint as the outgoing-interface ID to look up.
            // The ref is there because the interop signature takes it that way.
            // FindConnectionPoint returns void in this interop signature, so a failed lookup
            // throws instead of returning a code.
            System.Guid tmp = new System.Guid(new byte[] {40, 3, 218, 72, 173, 2, 209, 17, 170, 46, 0, 32, 175, 99, 219, 254});
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref tmp, out pConnectionPoint);
            // Storing the result marks the provider as initialised, which every add_ tests before
            // it calls Advise.
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pConnectionPoint));
            // Each new connection point gets a new empty list, so after a release and re-init no
            // sink from the old connection point is left to be unadvised against the new one.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Subscribes one handler by giving it its own COM connection. Adding the same h twice
        /// yields two sinks with two cookies, and both stay advised until two matching
        /// remove_TryoutStartEvent calls have run.
        /// </summary>
        public void add_TryoutStartEvent(_DSetupmgrEvents_TryoutStartEventEventHandler param0) {
            // Monitor.Enter sets this to true only once the lock is actually taken, so the finally
            // block never exits a monitor that was never entered.
            bool bInitialized = false;
            try {
                // Locks on the provider instance, so adds and removes of every event kind run one
                // at a time, and two first-time adds can't both run Init.
                System.Threading.Monitor.Enter(this, ref bInitialized);
                // A null connection point means either that no add_ has run yet or that the last
                // sink was removed. In both cases Init also replaces the sink list.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // A fresh sink for each add_, never shared with an earlier handler, so each
                // subscription can be unadvised on its own.
                _DSetupmgrEvents_SinkHelper pEventSink = new _DSetupmgrEvents_SinkHelper();
                int pdwCookie = 0;
                // Advise registers the sink with the COM control and returns a cookie. If it
                // throws, the sink is never stored and the finally block still releases the lock.
                this.m_ConnectionPoint.Advise(pEventSink, out pdwCookie);
                // The cookie is the only handle remove_ has for Unadvise, so it must travel with
                // the sink.
                pEventSink.m_dwCookie = pdwCookie;
                pEventSink.m_TryoutStartEventDelegate = param0;
                // Appended at the end, so the list stays in add order and remove_ finds the oldest
                // equal handler first.
                this.m_aEventSinkHelpers.Add(pEventSink);
            }
            finally {
                // Exits only if Enter succeeded. If Init or Advise threw, the exception passes on
                // to the caller after the lock is released.
                if (bInitialized) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Drops at most one subscription: the earliest-added sink whose TryoutStart delegate
        /// equals param0. Delegate equality compares target and method, so a new delegate built
        /// from the same method and object matches. No match, or no subscriptions at all, leaves
        /// everything unchanged.
        /// </summary>
        public void remove_TryoutStartEvent(_DSetupmgrEvents_TryoutStartEventEventHandler param0) {
            bool bInitialized = false;
            try {
                System.Threading.Monitor.Enter(this, ref bInitialized);
                // Null here means no add_ has run or the last sink was already removed, so there
                // is nothing to unadvise.
                if ((this.m_aEventSinkHelpers != null)) {
                    // Read once before the loop, so it includes the sink about to be removed. The
                    // count == 1 test below relies on that.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DSetupmgrEvents_SinkHelper pEventSink = ((_DSetupmgrEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Sinks of other event kinds have this field null and fail the first test,
                        // so only TryoutStart subscriptions can match.
                        if (((pEventSink.m_TryoutStartEventDelegate != null) 
                                    && pEventSink.m_TryoutStartEventDelegate.Equals(param0))) {
                            // Removing the entry shifts later entries down by one. That is
                            // harmless only because the loop stops right after this match.
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvises with the cookie Advise returned for this very sink. That
                            // ends only this subscription; the connection point stays shared by
                            // the rest.
                            m_ConnectionPoint.Unadvise(pEventSink.m_dwCookie);
                            // count was taken before RemoveAt, so 1 means the list is now empty.
                            // Example: with sinks [TryoutStart h, KeyDown k], removing h sees
                            // count 2 and keeps the connection for k. Removing k afterwards sees
                            // count 1 and releases it.
                            if ((count == 1)) {
                                // Drops this wrapper's reference on the COM connection point once
                                // no sink uses it. The sink was already unadvised on the line
                                // above, while the connection point was still valid.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Nulling both fields returns the provider to its state after
                                // construction, so the next add_ of any kind runs Init again and
                                // gets a fresh connection point.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Leaving after the first match keeps the cached count and index
                            // valid. Without it, three sinks with a match at index 0 would go on
                            // to read index 2 of a two-item list and throw
                            // ArgumentOutOfRangeException.
                            break;
                        }
                    }
                }
            }
            finally {
                if (bInitialized) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Same sequence as the TryoutStart add, but the delegate goes into the sink's TryoutPause
        /// field. Because all kinds share one list, adding a TryoutStart handler and a TryoutPause
        /// handler gives Count 2, though each remove_ looks only at its own field.
        /// </summary>
        public void add_TryoutPauseEvent(_DSetupmgrEvents_TryoutPauseEventEventHandler param0) {
            bool bInitialized = false;
            try {
                System.Threading.Monitor.Enter(this, ref bInitialized);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DSetupmgrEvents_SinkHelper pEventSink = new _DSetupmgrEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(pEventSink, out pdwCookie);
                pEventSink.m_dwCookie = pdwCookie;
                pEventSink.m_TryoutPauseEventDelegate = param0;
                this.m_aEventSinkHelpers.Add(pEventSink);
            }
            finally {
                if (bInitialized) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Example: adding p twice gives [TryoutPause p, TryoutPause p]. The first call matches
        /// index 0 and sees count 2, so the connection stays and [p] remains. A second call sees
        /// count 1, unadvises that sink and releases the connection point.
        /// </summary>
        public void remove_TryoutPauseEvent(_DSetupmgrEvents_TryoutPauseEventEventHandler param0) {
            bool bInitialized = false;
            try {
                System.Threading.Monitor.Enter(this, ref bInitialized);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DSetupmgrEvents_SinkHelper pEventSink = ((_DSetupmgrEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((pEventSink.m_TryoutPauseEventDelegate != null) 
                                    && pEventSink.m_TryoutPauseEventDelegate.Equals(param0))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(pEventSink.m_dwCookie);
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (bInitialized) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// On the first add_ after every handler was removed, the null check runs Init again and
        /// reads the container's weak reference anew. The new sink is then advised on that fresh
        /// connection point, not on the released one.
        /// </summary>
        public void add_TryoutStopEvent(_DSetupmgrEvents_TryoutStopEventEventHandler param0) {
            bool bInitialized = false;
            try {
                System.Threading.Monitor.Enter(this, ref bInitialized);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DSetupmgrEvents_SinkHelper pEventSink = new _DSetupmgrEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(pEventSink, out pdwCookie);
                pEventSink.m_dwCookie = pdwCookie;
                pEventSink.m_TryoutStopEventDelegate = param0;
                this.m_aEventSinkHelpers.Add(pEventSink);
            }
            finally {
                if (bInitialized) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Passing a handler that was only registered for another event, such as TryoutStart, does
        /// nothing. That sink's TryoutStop field is null, so nothing is unadvised even though the
        /// delegate objects are equal.
        /// </summary>
        public void remove_TryoutStopEvent(_DSetupmgrEvents_TryoutStopEventEventHandler param0) {
            bool bInitialized = false;
            try {
                System.Threading.Monitor.Enter(this, ref bInitialized);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DSetupmgrEvents_SinkHelper pEventSink = ((_DSetupmgrEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((pEventSink.m_TryoutStopEventDelegate != null) 
                                    && pEventSink.m_TryoutStopEventDelegate.Equals(param0))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(pEventSink.m_dwCookie);
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (bInitialized) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// The monitor taken here is the same one every other add_ and remove_ uses. An
        /// ItemSelected add on one thread therefore can't interleave with a KeyDown remove on
        /// another, half-updating the list or releasing the connection point mid-Advise.
        /// </summary>
        public void add_ItemSelectedEvent(_DSetupmgrEvents_ItemSelectedEventEventHandler param0) {
            bool bInitialized = false;
            try {
                System.Threading.Monitor.Enter(this, ref bInitialized);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DSetupmgrEvents_SinkHelper pEventSink = new _DSetupmgrEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(pEventSink, out pdwCookie);
                pEventSink.m_dwCookie = pdwCookie;
                pEventSink.m_ItemSelectedEventDelegate = param0;
                this.m_aEventSinkHelpers.Add(pEventSink);
            }
            finally {
                if (bInitialized) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Matching uses Equals, not reference identity, so a newly created delegate for the same
        /// method and target is found. Combined delegates compare by their whole invocation list,
        /// so removing one part of a combined handler matches nothing.
        /// </summary>
        public void remove_ItemSelectedEvent(_DSetupmgrEvents_ItemSelectedEventEventHandler param0) {
            bool bInitialized = false;
            try {
                System.Threading.Monitor.Enter(this, ref bInitialized);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DSetupmgrEvents_SinkHelper pEventSink = ((_DSetupmgrEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((pEventSink.m_ItemSelectedEventDelegate != null) 
                                    && pEventSink.m_ItemSelectedEventDelegate.Equals(param0))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(pEventSink.m_dwCookie);
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (bInitialized) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// A combined delegate passed here is stored whole on one sink with one cookie. It counts
        /// as a single subscription and must be removed with an equal combined delegate.
        /// </summary>
        public void add_UpdateItemEvent(_DSetupmgrEvents_UpdateItemEventEventHandler param0) {
            bool bInitialized = false;
            try {
                System.Threading.Monitor.Enter(this, ref bInitialized);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DSetupmgrEvents_SinkHelper pEventSink = new _DSetupmgrEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(pEventSink, out pdwCookie);
                pEventSink.m_dwCookie = pdwCookie;
                pEventSink.m_UpdateItemEventDelegate = param0;
                this.m_aEventSinkHelpers.Add(pEventSink);
            }
            finally {
                if (bInitialized) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Example with sinks [UpdateItem u1, ItemSelected s, UpdateItem u2], removing u2: count is
        /// 3. Index 0 fails Equals and index 1 has a null field, so the match is index 2. Its
        /// cookie is unadvised, [u1, s] remains and the connection is still held.
        /// </summary>
        public void remove_UpdateItemEvent(_DSetupmgrEvents_UpdateItemEventEventHandler param0) {
            bool bInitialized = false;
            try {
                System.Threading.Monitor.Enter(this, ref bInitialized);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DSetupmgrEvents_SinkHelper pEventSink = ((_DSetupmgrEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((pEventSink.m_UpdateItemEventDelegate != null) 
                                    && pEventSink.m_UpdateItemEventDelegate.Equals(param0))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(pEventSink.m_dwCookie);
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (bInitialized) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// If Advise throws on the very first add_, Init has already set the connection point and
        /// an empty list. The next add_ reuses them without calling Init again.
        /// </summary>
        public void add_WizardDoneEvent(_DSetupmgrEvents_WizardDoneEventEventHandler param0) {
            bool bInitialized = false;
            try {
                System.Threading.Monitor.Enter(this, ref bInitialized);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DSetupmgrEvents_SinkHelper pEventSink = new _DSetupmgrEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(pEventSink, out pdwCookie);
                pEventSink.m_dwCookie = pdwCookie;
                pEventSink.m_WizardDoneEventDelegate = param0;
                this.m_aEventSinkHelpers.Add(pEventSink);
            }
            finally {
                if (bInitialized) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// With no handlers ever added, m_aEventSinkHelpers is null and the call returns at once,
        /// without touching the connection point or the container.
        /// </summary>
        public void remove_WizardDoneEvent(_DSetupmgrEvents_WizardDoneEventEventHandler param0) {
            bool bInitialized = false;
            try {
                System.Threading.Monitor.Enter(this, ref bInitialized);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DSetupmgrEvents_SinkHelper pEventSink = ((_DSetupmgrEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((pEventSink.m_WizardDoneEventDelegate != null) 
                                    && pEventSink.m_WizardDoneEventDelegate.Equals(param0))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(pEventSink.m_dwCookie);
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (bInitialized) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Nothing checks whether an equal handler is already present. Each call costs one COM
        /// Advise plus one list append, and duplicates become separate subscriptions.
        /// </summary>
        public void add_ToolTrained(_DSetupmgrEvents_ToolTrainedEventHandler param0) {
            bool bInitialized = false;
            try {
                System.Threading.Monitor.Enter(this, ref bInitialized);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DSetupmgrEvents_SinkHelper pEventSink = new _DSetupmgrEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(pEventSink, out pdwCookie);
                pEventSink.m_dwCookie = pdwCookie;
                pEventSink.m_ToolTrainedDelegate = param0;
                this.m_aEventSinkHelpers.Add(pEventSink);
            }
            finally {
                if (bInitialized) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// The scan runs from the oldest sink over sinks of every kind. With ten subscriptions and
        /// the ToolTrained one added last, all ten entries are examined before the match.
        /// </summary>
        public void remove_ToolTrained(_DSetupmgrEvents_ToolTrainedEventHandler param0) {
            bool bInitialized = false;
            try {
                System.Threading.Monitor.Enter(this, ref bInitialized);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DSetupmgrEvents_SinkHelper pEventSink = ((_DSetupmgrEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((pEventSink.m_ToolTrainedDelegate != null) 
                                    && pEventSink.m_ToolTrainedDelegate.Equals(param0))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(pEventSink.m_dwCookie);
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (bInitialized) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Init runs only when m_ConnectionPoint is null, and the list is never null while the
        /// connection point is set. So the Add at the end can't hit a null list.
        /// </summary>
        public void add_ToolMoved(_DSetupmgrEvents_ToolMovedEventHandler param0) {
            bool bInitialized = false;
            try {
                System.Threading.Monitor.Enter(this, ref bInitialized);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DSetupmgrEvents_SinkHelper pEventSink = new _DSetupmgrEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(pEventSink, out pdwCookie);
                pEventSink.m_dwCookie = pdwCookie;
                pEventSink.m_ToolMovedDelegate = param0;
                this.m_aEventSinkHelpers.Add(pEventSink);
            }
            finally {
                if (bInitialized) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// When the list empties, only the connection point is released. The container stays behind
        /// its weak reference, ready for a later re-initialisation.
        /// </summary>
        public void remove_ToolMoved(_DSetupmgrEvents_ToolMovedEventHandler param0) {
            bool bInitialized = false;
            try {
                System.Threading.Monitor.Enter(this, ref bInitialized);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DSetupmgrEvents_SinkHelper pEventSink = ((_DSetupmgrEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((pEventSink.m_ToolMovedDelegate != null) 
                                    && pEventSink.m_ToolMovedDelegate.Equals(param0))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(pEventSink.m_dwCookie);
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (bInitialized) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Example: after add_KeyDown(k) and add_KeyUp(u) the list is [KeyDown k, KeyUp u]. Each
        /// sink is advised separately, with its own cookie, on the same connection point.
        /// </summary>
        public void add_KeyDown(_DSetupmgrEvents_KeyDownEventHandler param0) {
            bool bInitialized = false;
            try {
                System.Threading.Monitor.Enter(this, ref bInitialized);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DSetupmgrEvents_SinkHelper pEventSink = new _DSetupmgrEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(pEventSink, out pdwCookie);
                pEventSink.m_dwCookie = pdwCookie;
                pEventSink.m_KeyDownDelegate = param0;
                this.m_aEventSinkHelpers.Add(pEventSink);
            }
            finally {
                if (bInitialized) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Continuing [KeyDown k, KeyUp u], removing k: count is cached as 2 and the match is index
        /// 0. k's cookie is unadvised and [KeyUp u] remains; since count was 2, the connection
        /// point is kept for u.
        /// </summary>
        public void remove_KeyDown(_DSetupmgrEvents_KeyDownEventHandler param0) {
            bool bInitialized = false;
            try {
                System.Threading.Monitor.Enter(this, ref bInitialized);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DSetupmgrEvents_SinkHelper pEventSink = ((_DSetupmgrEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((pEventSink.m_KeyDownDelegate != null) 
                                    && pEventSink.m_KeyDownDelegate.Equals(param0))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(pEventSink.m_dwCookie);
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (bInitialized) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// This pair touches only the sink's KeyPress field but shares all state with the other
        /// pairs. Lazy Init, one cookie per handler and release on an empty list apply here
        /// unchanged.
        /// </summary>
        public void add_KeyPress(_DSetupmgrEvents_KeyPressEventHandler param0) {
            bool bInitialized = false;
            try {
                System.Threading.Monitor.Enter(this, ref bInitialized);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DSetupmgrEvents_SinkHelper pEventSink = new _DSetupmgrEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(pEventSink, out pdwCookie);
                pEventSink.m_dwCookie = pdwCookie;
                pEventSink.m_KeyPressDelegate = param0;
                this.m_aEventSinkHelpers.Add(pEventSink);
            }
            finally {
                if (bInitialized) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Example with [KeyPress a, KeyPress b, KeyUp u], removing b: count is 3, index 0 fails
        /// Equals and index 1 matches. The list becomes [KeyPress a, KeyUp u], and only b's cookie
        /// is unadvised.
        /// </summary>
        public void remove_KeyPress(_DSetupmgrEvents_KeyPressEventHandler param0) {
            bool bInitialized = false;
            try {
                System.Threading.Monitor.Enter(this, ref bInitialized);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DSetupmgrEvents_SinkHelper pEventSink = ((_DSetupmgrEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((pEventSink.m_KeyPressDelegate != null) 
                                    && pEventSink.m_KeyPressDelegate.Equals(param0))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(pEventSink.m_dwCookie);
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (bInitialized) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Passing the same delegate object to add_KeyUp and add_KeyDown gives two sinks, one per
        /// field. Each remove_ finds only the sink for its own event.
        /// </summary>
        public void add_KeyUp(_DSetupmgrEvents_KeyUpEventHandler param0) {
            bool bInitialized = false;
            try {
                System.Threading.Monitor.Enter(this, ref bInitialized);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DSetupmgrEvents_SinkHelper pEventSink = new _DSetupmgrEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(pEventSink, out pdwCookie);
                pEventSink.m_dwCookie = pdwCookie;
                pEventSink.m_KeyUpDelegate = param0;
                this.m_aEventSinkHelpers.Add(pEventSink);
            }
            finally {
                if (bInitialized) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// The provider returns to its initial state here only if this KeyUp sink was the only
        /// subscription of any kind. For example, [KeyUp u] alone gives count 1, so the connection
        /// point is released and the list set to null.
        /// </summary>
        public void remove_KeyUp(_DSetupmgrEvents_KeyUpEventHandler param0) {
            bool bInitialized = false;
            try {
                System.Threading.Monitor.Enter(this, ref bInitialized);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DSetupmgrEvents_SinkHelper pEventSink = ((_DSetupmgrEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((pEventSink.m_KeyUpDelegate != null) 
                                    && pEventSink.m_KeyUpDelegate.Equals(param0))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(pEventSink.m_dwCookie);
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (bInitialized) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// The new sink is invisible to every remove_ until the Add at the end completes. The lock
        /// keeps remove_ callers out until then.
        /// </summary>
        public void add_ShapeSelectedEvent(_DSetupmgrEvents_ShapeSelectedEventEventHandler param0) {
            bool bInitialized = false;
            try {
                System.Threading.Monitor.Enter(this, ref bInitialized);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DSetupmgrEvents_SinkHelper pEventSink = new _DSetupmgrEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(pEventSink, out pdwCookie);
                pEventSink.m_dwCookie = pdwCookie;
                pEventSink.m_ShapeSelectedEventDelegate = param0;
                this.m_aEventSinkHelpers.Add(pEventSink);
            }
            finally {
                if (bInitialized) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removing a ShapeSelected handler leaves handlers added through add_ItemOrShapeSelected
        /// alone. Those live in a different sink field, even when the same delegate was passed to
        /// both.
        /// </summary>
        public void remove_ShapeSelectedEvent(_DSetupmgrEvents_ShapeSelectedEventEventHandler param0) {
            bool bInitialized = false;
            try {
                System.Threading.Monitor.Enter(this, ref bInitialized);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DSetupmgrEvents_SinkHelper pEventSink = ((_DSetupmgrEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((pEventSink.m_ShapeSelectedEventDelegate != null) 
                                    && pEventSink.m_ShapeSelectedEventDelegate.Equals(param0))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(pEventSink.m_dwCookie);
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (bInitialized) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// An exception from Init, such as when the weak reference has lost its target, leaves both
        /// fields null. The next add_ of any kind then tries Init again.
        /// </summary>
        public void add_ToolToBeDeleted(_DSetupmgrEvents_ToolToBeDeletedEventHandler param0) {
            bool bInitialized = false;
            try {
                System.Threading.Monitor.Enter(this, ref bInitialized);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DSetupmgrEvents_SinkHelper pEventSink = new _DSetupmgrEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(pEventSink, out pdwCookie);
                pEventSink.m_dwCookie = pdwCookie;
                pEventSink.m_ToolToBeDeletedDelegate = param0;
                this.m_aEventSinkHelpers.Add(pEventSink);
            }
            finally {
                if (bInitialized) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Monitor is re-entrant for the same thread, so a call made while that thread already
        /// holds the provider's monitor proceeds rather than blocking.
        /// </summary>
        public void remove_ToolToBeDeleted(_DSetupmgrEvents_ToolToBeDeletedEventHandler param0) {
            bool bInitialized = false;
            try {
                System.Threading.Monitor.Enter(this, ref bInitialized);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DSetupmgrEvents_SinkHelper pEventSink = ((_DSetupmgrEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((pEventSink.m_ToolToBeDeletedDelegate != null) 
                                    && pEventSink.m_ToolToBeDeletedDelegate.Equals(param0))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(pEventSink.m_dwCookie);
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (bInitialized) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// The cookie local starts at 0 and is overwritten by Advise's out value. The sink receives
        /// it only if Advise returns normally.
        /// </summary>
        public void add_MouseDown(_DSetupmgrEvents_MouseDownEventHandler param0) {
            bool bInitialized = false;
            try {
                System.Threading.Monitor.Enter(this, ref bInitialized);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DSetupmgrEvents_SinkHelper pEventSink = new _DSetupmgrEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(pEventSink, out pdwCookie);
                pEventSink.m_dwCookie = pdwCookie;
                pEventSink.m_MouseDownDelegate = param0;
                this.m_aEventSinkHelpers.Add(pEventSink);
            }
            finally {
                if (bInitialized) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Example with [MouseDown m, MouseUp n, MouseMove v]: removing m leaves two sinks and
        /// keeps the connection. The connection point goes only when the third of them, whichever
        /// kind, is removed.
        /// </summary>
        public void remove_MouseDown(_DSetupmgrEvents_MouseDownEventHandler param0) {
            bool bInitialized = false;
            try {
                System.Threading.Monitor.Enter(this, ref bInitialized);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DSetupmgrEvents_SinkHelper pEventSink = ((_DSetupmgrEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((pEventSink.m_MouseDownDelegate != null) 
                                    && pEventSink.m_MouseDownDelegate.Equals(param0))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(pEventSink.m_dwCookie);
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (bInitialized) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// The order of adds across kinds sets the list order; MouseUp then MouseDown gives
        /// [MouseUp, MouseDown]. That order only decides which duplicate remove_ picks first.
        /// </summary>
        public void add_MouseUp(_DSetupmgrEvents_MouseUpEventHandler param0) {
            bool bInitialized = false;
            try {
                System.Threading.Monitor.Enter(this, ref bInitialized);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DSetupmgrEvents_SinkHelper pEventSink = new _DSetupmgrEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(pEventSink, out pdwCookie);
                pEventSink.m_dwCookie = pdwCookie;
                pEventSink.m_MouseUpDelegate = param0;
                this.m_aEventSinkHelpers.Add(pEventSink);
            }
            finally {
                if (bInitialized) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// After a single add, removing an equal handler twice is harmless. The first call
        /// unadvises it; the second finds no MouseUp sink, or a null list if it was the last, and
        /// returns without error.
        /// </summary>
        public void remove_MouseUp(_DSetupmgrEvents_MouseUpEventHandler param0) {
            bool bInitialized = false;
            try {
                System.Threading.Monitor.Enter(this, ref bInitialized);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DSetupmgrEvents_SinkHelper pEventSink = ((_DSetupmgrEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((pEventSink.m_MouseUpDelegate != null) 
                                    && pEventSink.m_MouseUpDelegate.Equals(param0))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(pEventSink.m_dwCookie);
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (bInitialized) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adding and removing a handler repeatedly repeats the Advise/Unadvise pair each time.
        /// When it is the only subscription, each cycle also repeats Init and the connection-point
        /// release.
        /// </summary>
        public void add_MouseMove(_DSetupmgrEvents_MouseMoveEventHandler param0) {
            bool bInitialized = false;
            try {
                System.Threading.Monitor.Enter(this, ref bInitialized);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DSetupmgrEvents_SinkHelper pEventSink = new _DSetupmgrEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(pEventSink, out pdwCookie);
                pEventSink.m_dwCookie = pdwCookie;
                pEventSink.m_MouseMoveDelegate = param0;
                this.m_aEventSinkHelpers.Add(pEventSink);
            }
            finally {
                if (bInitialized) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Equals is called on the stored delegate, with param0 as argument, only after the null
        /// test on the field. A null param0 therefore just compares unequal, and nothing changes.
        /// </summary>
        public void remove_MouseMove(_DSetupmgrEvents_MouseMoveEventHandler param0) {
            bool bInitialized = false;
            try {
                System.Threading.Monitor.Enter(this, ref bInitialized);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DSetupmgrEvents_SinkHelper pEventSink = ((_DSetupmgrEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((pEventSink.m_MouseMoveDelegate != null) 
                                    && pEventSink.m_MouseMoveDelegate.Equals(param0))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(pEventSink.m_dwCookie);
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (bInitialized) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// The list is an untyped ArrayList, and remove_ casts each entry back to the sink type.
        /// Every add_ in this class appends only sink helpers, so that cast holds for all entries.
        /// </summary>
        public void add_DatumsChanged(_DSetupmgrEvents_DatumsChangedEventHandler param0) {
            bool bInitialized = false;
            try {
                System.Threading.Monitor.Enter(this, ref bInitialized);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DSetupmgrEvents_SinkHelper pEventSink = new _DSetupmgrEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(pEventSink, out pdwCookie);
                pEventSink.m_dwCookie = pdwCookie;
                pEventSink.m_DatumsChangedDelegate = param0;
                this.m_aEventSinkHelpers.Add(pEventSink);
            }
            finally {
                if (bInitialized) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Example: [DatumsChanged d1, DatumGotFocus g, DatumsChanged d1]. remove_DatumsChanged(d1)
        /// matches index 0 and keeps the connection; the second d1 sink stays advised until another
        /// call removes it.
        /// </summary>
        public void remove_DatumsChanged(_DSetupmgrEvents_DatumsChangedEventHandler param0) {
            bool bInitialized = false;
            try {
                System.Threading.Monitor.Enter(this, ref bInitialized);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DSetupmgrEvents_SinkHelper pEventSink = ((_DSetupmgrEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((pEventSink.m_DatumsChangedDelegate != null) 
                                    && pEventSink.m_DatumsChangedDelegate.Equals(param0))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(pEventSink.m_dwCookie);
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (bInitialized) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Nothing here depends on the event's arguments. The delegate type only decides which sink
        /// field holds the handler.
        /// </summary>
        public void add_TryoutFlagsChanged(_DSetupmgrEvents_TryoutFlagsChangedEventHandler param0) {
            bool bInitialized = false;
            try {
                System.Threading.Monitor.Enter(this, ref bInitialized);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DSetupmgrEvents_SinkHelper pEventSink = new _DSetupmgrEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(pEventSink, out pdwCookie);
                pEventSink.m_dwCookie = pdwCookie;
                pEventSink.m_TryoutFlagsChangedDelegate = param0;
                this.m_aEventSinkHelpers.Add(pEventSink);
            }
            finally {
                if (bInitialized) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// When this match empties the list, Unadvise runs before ReleaseComObject. The last
        /// subscription is therefore ended while its connection point is still valid.
        /// </summary>
        public void remove_TryoutFlagsChanged(_DSetupmgrEvents_TryoutFlagsChangedEventHandler param0) {
            bool bInitialized = false;
            try {
                System.Threading.Monitor.Enter(this, ref bInitialized);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DSetupmgrEvents_SinkHelper pEventSink = ((_DSetupmgrEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((pEventSink.m_TryoutFlagsChangedDelegate != null) 
                                    && pEventSink.m_TryoutFlagsChangedDelegate.Equals(param0))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(pEventSink.m_dwCookie);
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (bInitialized) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Once a remove_ has set m_ConnectionPoint to null, this add_ sees it and runs Init before
        /// Advise. Advise is never called on the released connection point.
        /// </summary>
        public void add_LiveModeChanged(_DSetupmgrEvents_LiveModeChangedEventHandler param0) {
            bool bInitialized = false;
            try {
                System.Threading.Monitor.Enter(this, ref bInitialized);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DSetupmgrEvents_SinkHelper pEventSink = new _DSetupmgrEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(pEventSink, out pdwCookie);
                pEventSink.m_dwCookie = pdwCookie;
                pEventSink.m_LiveModeChangedDelegate = param0;
                this.m_aEventSinkHelpers.Add(pEventSink);
            }
            finally {
                if (bInitialized) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Because the last removal sets m_aEventSinkHelpers to null, a later call returns at the
        /// null check instead of scanning an empty list.
        /// </summary>
        public void remove_LiveModeChanged(_DSetupmgrEvents_LiveModeChangedEventHandler param0) {
            bool bInitialized = false;
            try {
                System.Threading.Monitor.Enter(this, ref bInitialized);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DSetupmgrEvents_SinkHelper pEventSink = ((_DSetupmgrEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((pEventSink.m_LiveModeChangedDelegate != null) 
                                    && pEventSink.m_LiveModeChangedDelegate.Equals(param0))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(pEventSink.m_dwCookie);
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (bInitialized) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// AcquireDone and AcquireStarted handlers get separate sinks. Adding one of each gives
        /// Count 2 and two cookies, so removing just the AcquireStarted one leaves the connection
        /// in place.
        /// </summary>
        public void add_AcquireDone(_DSetupmgrEvents_AcquireDoneEventHandler param0) {
            bool bInitialized = false;
            try {
                System.Threading.Monitor.Enter(this, ref bInitialized);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DSetupmgrEvents_SinkHelper pEventSink = new _DSetupmgrEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(pEventSink, out pdwCookie);
                pEventSink.m_dwCookie = pdwCookie;
                pEventSink.m_AcquireDoneDelegate = param0;
                this.m_aEventSinkHelpers.Add(pEventSink);
            }
            finally {
                if (bInitialized) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Example with [AcquireStarted s, AcquireDone d]: count is 2, and index 0 is skipped
        /// because its AcquireDone field is null. Index 1 matches, [AcquireStarted s] remains, and
        /// the connection stays.
        /// </summary>
        public void remove_AcquireDone(_DSetupmgrEvents_AcquireDoneEventHandler param0) {
            bool bInitialized = false;
            try {
                System.Threading.Monitor.Enter(this, ref bInitialized);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DSetupmgrEvents_SinkHelper pEventSink = ((_DSetupmgrEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((pEventSink.m_AcquireDoneDelegate != null) 
                                    && pEventSink.m_AcquireDoneDelegate.Equals(param0))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(pEventSink.m_dwCookie);
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (bInitialized) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// When several threads add at once, the monitor ensures each sink has its cookie and
        /// delegate stored before another thread can read the list.
        /// </summary>
        public void add_AcquireStarted(_DSetupmgrEvents_AcquireStartedEventHandler param0) {
            bool bInitialized = false;
            try {
                System.Threading.Monitor.Enter(this, ref bInitialized);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DSetupmgrEvents_SinkHelper pEventSink = new _DSetupmgrEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(pEventSink, out pdwCookie);
                pEventSink.m_dwCookie = pdwCookie;
                pEventSink.m_AcquireStartedDelegate = param0;
                this.m_aEventSinkHelpers.Add(pEventSink);
            }
            finally {
                if (bInitialized) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Finishing with [AcquireStarted s] alone gives count 1 and a match at index 0: Unadvise,
        /// then release. The provider is back to the state right after construction.
        /// </summary>
        public void remove_AcquireStarted(_DSetupmgrEvents_AcquireStartedEventHandler param0) {
            bool bInitialized = false;
            try {
                System.Threading.Monitor.Enter(this, ref bInitialized);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DSetupmgrEvents_SinkHelper pEventSink = ((_DSetupmgrEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((pEventSink.m_AcquireStartedDelegate != null) 
                                    && pEventSink.m_AcquireStartedDelegate.Equals(param0))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(pEventSink.m_dwCookie);
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (bInitialized) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// This sink field is separate from the ItemSelected and ShapeSelected ones. One delegate
        /// passed to all three adds therefore produces three sinks and needs three different
        /// remove_ calls.
        /// </summary>
        public void add_ItemOrShapeSelected(_DSetupmgrEvents_ItemOrShapeSelectedEventHandler param0) {
            bool bInitialized = false;
            try {
                System.Threading.Monitor.Enter(this, ref bInitialized);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DSetupmgrEvents_SinkHelper pEventSink = new _DSetupmgrEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(pEventSink, out pdwCookie);
                pEventSink.m_dwCookie = pdwCookie;
                pEventSink.m_ItemOrShapeSelectedDelegate = param0;
                this.m_aEventSinkHelpers.Add(pEventSink);
            }
            finally {
                if (bInitialized) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// The loop bound is the cached count, not Count, which holds only because of the break
        /// after a match. A loop that kept going after RemoveAt would have to re-read Count.
        /// </summary>
        public void remove_ItemOrShapeSelected(_DSetupmgrEvents_ItemOrShapeSelectedEventHandler param0) {
            bool bInitialized = false;
            try {
                System.Threading.Monitor.Enter(this, ref bInitialized);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DSetupmgrEvents_SinkHelper pEventSink = ((_DSetupmgrEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((pEventSink.m_ItemOrShapeSelectedDelegate != null) 
                                    && pEventSink.m_ItemOrShapeSelectedDelegate.Equals(param0))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(pEventSink.m_dwCookie);
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (bInitialized) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// With k subscriptions already present, the new sink lands at index k. After four earlier
        /// adds it is entry 4, and Count becomes 5.
        /// </summary>
        public void add_TryoutIterationDone(_DSetupmgrEvents_TryoutIterationDoneEventHandler param0) {
            bool bInitialized = false;
            try {
                System.Threading.Monitor.Enter(this, ref bInitialized);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DSetupmgrEvents_SinkHelper pEventSink = new _DSetupmgrEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(pEventSink, out pdwCookie);
                pEventSink.m_dwCookie = pdwCookie;
                pEventSink.m_TryoutIterationDoneDelegate = param0;
                this.m_aEventSinkHelpers.Add(pEventSink);
            }
            finally {
                if (bInitialized) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Each sink's cookie goes to Unadvise once, because the sink leaves the list in the same
        /// step. Otherwise only disposal or finalization of the provider unadvises it.
        /// </summary>
        public void remove_TryoutIterationDone(_DSetupmgrEvents_TryoutIterationDoneEventHandler param0) {
            bool bInitialized = false;
            try {
                System.Threading.Monitor.Enter(this, ref bInitialized);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DSetupmgrEvents_SinkHelper pEventSink = ((_DSetupmgrEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((pEventSink.m_TryoutIterationDoneDelegate != null) 
                                    && pEventSink.m_TryoutIterationDoneDelegate.Equals(param0))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(pEventSink.m_dwCookie);
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (bInitialized) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// If Init finds no matching connection point, the interop call throws a COMException. This
        /// add_ then rethrows after the lock is released, and no sink is kept.
        /// </summary>
        public void add_ToolInserted(_DSetupmgrEvents_ToolInsertedEventHandler param0) {
            bool bInitialized = false;
            try {
                System.Threading.Monitor.Enter(this, ref bInitialized);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DSetupmgrEvents_SinkHelper pEventSink = new _DSetupmgrEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(pEventSink, out pdwCookie);
                pEventSink.m_dwCookie = pdwCookie;
                pEventSink.m_ToolInsertedDelegate = param0;
                this.m_aEventSinkHelpers.Add(pEventSink);
            }
            finally {
                if (bInitialized) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Handlers can be removed in any order with the same end state. The connection is released
        /// exactly on the call that empties the list.
        /// </summary>
        public void remove_ToolInserted(_DSetupmgrEvents_ToolInsertedEventHandler param0) {
            bool bInitialized = false;
            try {
                System.Threading.Monitor.Enter(this, ref bInitialized);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DSetupmgrEvents_SinkHelper pEventSink = ((_DSetupmgrEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((pEventSink.m_ToolInsertedDelegate != null) 
                                    && pEventSink.m_ToolInsertedDelegate.Equals(param0))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(pEventSink.m_dwCookie);
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (bInitialized) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// The cookie and the delegate are both on the sink before it enters the list. remove_
        /// therefore never sees a listed sink without its cookie.
        /// </summary>
        public void add_ToolRegenerated(_DSetupmgrEvents_ToolRegeneratedEventHandler param0) {
            bool bInitialized = false;
            try {
                System.Threading.Monitor.Enter(this, ref bInitialized);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DSetupmgrEvents_SinkHelper pEventSink = new _DSetupmgrEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(pEventSink, out pdwCookie);
                pEventSink.m_dwCookie = pdwCookie;
                pEventSink.m_ToolRegeneratedDelegate = param0;
                this.m_aEventSinkHelpers.Add(pEventSink);
            }
            finally {
                if (bInitialized) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// A full cycle on a new provider: add_ToolRegenerated(t) runs Init and gives [t].
        /// remove_ToolRegenerated(t) sees count 1, unadvises, releases and nulls both fields, so
        /// adding t again runs Init anew.
        /// </summary>
        public void remove_ToolRegenerated(_DSetupmgrEvents_ToolRegeneratedEventHandler param0) {
            bool bInitialized = false;
            try {
                System.Threading.Monitor.Enter(this, ref bInitialized);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DSetupmgrEvents_SinkHelper pEventSink = ((_DSetupmgrEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((pEventSink.m_ToolRegeneratedDelegate != null) 
                                    && pEventSink.m_ToolRegeneratedDelegate.Equals(param0))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(pEventSink.m_dwCookie);
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (bInitialized) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Like every add_, this one keeps the rule that m_ConnectionPoint and m_aEventSinkHelpers
        /// are either both null or both set. Every listed sink is advised on that connection point.
        /// </summary>
        public void add_DatumGotFocus(_DSetupmgrEvents_DatumGotFocusEventHandler param0) {
            bool bInitialized = false;
            try {
                System.Threading.Monitor.Enter(this, ref bInitialized);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DSetupmgrEvents_SinkHelper pEventSink = new _DSetupmgrEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(pEventSink, out pdwCookie);
                pEventSink.m_dwCookie = pdwCookie;
                pEventSink.m_DatumGotFocusDelegate = param0;
                this.m_aEventSinkHelpers.Add(pEventSink);
            }
            finally {
                if (bInitialized) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// If param0 matches nothing, the list, cookies and connection point stay exactly as they
        /// were and no error is raised. The caller gets no signal whether anything was removed.
        /// </summary>
        public void remove_DatumGotFocus(_DSetupmgrEvents_DatumGotFocusEventHandler param0) {
            bool bInitialized = false;
            try {
                System.Threading.Monitor.Enter(this, ref bInitialized);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DSetupmgrEvents_SinkHelper pEventSink = ((_DSetupmgrEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((pEventSink.m_DatumGotFocusDelegate != null) 
                                    && pEventSink.m_DatumGotFocusDelegate.Equals(param0))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(pEventSink.m_dwCookie);
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (bInitialized) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        ///Constructor for the event provider helper
        ///</summary>
        public _DSetupmgrEvents_EventProvider(object param0) {
            // param0 must implement IConnectionPointContainer, or this cast throws
            // InvalidCastException before any event is subscribed; a null param0 passes the cast
            // and fails only later in Init. With trackResurrection false, the weak reference is
            // cleared as soon as the object can be collected, without waiting for its finalizer.
            this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(param0)), false);
        }
        
        /// <summary>
        ///Unadvises every remaining sink and releases the connection point
        ///</summary>
        ~_DSetupmgrEvents_EventProvider() {
            bool bInitialized = false;
            try {
                System.Threading.Monitor.Enter(this, ref bInitialized);
                if ((m_ConnectionPoint == null)) {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; (index < count); index = (index + 1)) {
                    _DSetupmgrEvents_SinkHelper pEventSink = ((_DSetupmgrEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                    m_ConnectionPoint.Unadvise(pEventSink.m_dwCookie);
                }
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
            catch (System.Exception) {
            }
            finally {
                if (bInitialized) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        ///Implementing IDisposable to allow correct COM cleanup
        ///</summary>
        public void Dispose() {
            // C# forbids calling Finalize directly, so the method is looked up on object and
            // invoked through reflection on this provider. The lookup needs NonPublic | Instance
            // because Finalize is protected.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            // Tells the GC not to finalize this object later, so the Finalize work just run isn't
            // repeated by the finalizer thread.
            System.GC.SuppressFinalize(this);
        }
    }
}
