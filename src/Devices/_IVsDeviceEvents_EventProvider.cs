/*
 * Subscribes managed delegates to a COM device's outgoing event interface through the standard COM
 * connection-point mechanism. The provider reaches the device only through a weak reference to its
 * connection-point container, and the first add call looks up the connection point for one fixed
 * interface identifier. Each add call creates its own sink helper, advises it on that connection
 * point, stores the returned cookie on the sink and puts the sink in one list that all events
 * share. Each remove call finds the first sink holding an equal delegate for its event and
 * unadvises it; if that sink was the only one in the list, the call also releases the connection
 * point. All add and remove calls lock on the provider instance, and Dispose ends its lifetime.
 */
namespace Dortevan.Devices {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    internal sealed partial class _IVsDeviceEvents_EventProvider : 
        _IVsDeviceEvents_Event, IDisposable {

        /// <summary>
        /// Weak, so the provider does not keep the device's connection-point container alive. Init
        /// reads its Target, so the container must still be reachable whenever Init runs, that is,
        /// on the first add and on the first add after a full teardown.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;

        /// <summary>
        /// Holds one sink helper per subscribed handler, with sinks for all events mixed together.
        /// Init creates it along with the connection point, and a remove call sets it back to null
        /// when the last sink goes. A null list therefore means that no subscription is live.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null until the first add call and again after the last sink is removed. Add methods test
        /// this field, not the list, to decide whether Init has to run.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point and starts an empty sink list. It is called only from the
        /// add methods, with the provider lock held and m_ConnectionPoint null, so it runs again
        /// after a remove call has torn everything down.
        /// </summary>
        private void Init() {
            IConnectionPoint tempConnectionPoint = null;
            // The container is read from the weak reference at call time. No strong reference to
            // it is ever kept in a field.
            IConnectionPointContainer CPC = 
                ((IConnectionPointContainer)(m_wkConnectionPointContainer.Target));
            // Sixteen bytes in the layout that the Guid(byte[]) constructor reads. They form the
            // identifier of the outgoing interface that the container is asked for.
            Guid tmpGuid = new Guid(new Byte[] { 
                        0xad, 0xc2, 0x24, 0xed, 0x6d, 0x58, 0x54, 0x46, 0xb2, 0x63, 
                        0xc6, 0x22, 0x65, 0x6e, 0x1f, 0x55 });
            // FindConnectionPoint takes the identifier by reference and returns the matching
            // connection point through its out parameter. That is why the identifier is held in a
            // local rather than passed inline.
            CPC.FindConnectionPoint(ref tmpGuid, out tempConnectionPoint);
            // Assigned only after the lookup returns. If the lookup throws, the field stays null
            // and the next add call tries Init again.
            m_ConnectionPoint = tempConnectionPoint;
            // A fresh list is created here. Init runs only while the connection point is null, and
            // at those times the list is null too, so no live sink is discarded.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        // Adds the specified delegate as a multi-cast delegate of the OnFlashComplete event
        public void add_OnFlashComplete(
                _IVsDeviceEvents_OnFlashCompleteEventHandler param0) {
            // Locks on the provider itself, so add and remove calls for every event run one at a
            // time and never see the shared list half-updated.
            System.Threading.Monitor.Enter(this);
            try {
                // Connects lazily on the first subscription, and again after a remove call has
                // released the connection point. For example, the sequence add, remove, add calls
                // Init twice.
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Each handler gets its own sink and its own advise connection, even when other
                // handlers for this or another event are already attached.
                _IVsDeviceEvents_SinkHelper SinkHelper = 
                    new _IVsDeviceEvents_SinkHelper();
                int dwCookie = 0;
                // Advise registers the sink with the connection point and returns a cookie that
                // identifies this one connection.
                m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
                // Kept on the sink because the remove method must pass this exact cookie to
                // Unadvise to end the connection.
                SinkHelper.m_dwCookie = dwCookie;
                SinkHelper.m_OnFlashCompleteDelegate = param0;
                // Added only after Advise has returned. If Advise throws, nothing is recorded, and
                // the finally block still releases the lock.
                m_aEventSinkHelpers.Add(SinkHelper);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Removes the specified delegate as a multi-cast delegate of the OnFlashComplete 
        // event
        public void remove_OnFlashComplete(
                _IVsDeviceEvents_OnFlashCompleteEventHandler param0) {
            System.Threading.Monitor.Enter(this);
            try {
                // The list is null before the first add and after the last sink was removed. In
                // that state there is nothing to unsubscribe, and the call returns without effect.
                if ((m_aEventSinkHelpers != null)) {
                    // Taken before any removal, so it still counts the sink about to be removed.
                    // The later test compares against this old value.
                    int iEventSink_Count = m_aEventSinkHelpers.Count;
                    int iEventSink = 0;
                    // Scans from the front and stops at the first match. A delegate added twice
                    // therefore needs two remove calls, and each call takes out the earliest sink
                    // still holding it.
                    for (
                            ; (iEventSink < iEventSink_Count); iEventSink = (iEventSink + 1)) {
                        // Sinks for all events share the list, so many entries have a null field
                        // for this event and are passed over by the test below.
                        _IVsDeviceEvents_SinkHelper SinkHelper = 
                            ((_IVsDeviceEvents_SinkHelper)(m_aEventSinkHelpers[iEventSink]));
                        // Delegate equality compares the target and method, and compares
                        // invocation lists for combined delegates. A newly built delegate for the
                        // same method on the same object therefore matches. param0 is dereferenced
                        // here, so it must not be null once any sink holds a handler for this
                        // event.
                        if (((SinkHelper.m_OnFlashCompleteDelegate != null) 
                                    && param0.Equals(
                                        SinkHelper.m_OnFlashCompleteDelegate))) {
                            // Removed from the list before Unadvise. The loop is left right after,
                            // so the shift of later entries does not disturb the index.
                            m_aEventSinkHelpers.RemoveAt(iEventSink);
                            // Ends the COM connection for this sink, using the cookie that the add
                            // method saved.
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            // Another sink was present, so the connection point stays in use.
                            // Example: with one OnFlashComplete sink and one OnReconnect sink,
                            // count is 2 here and only this sink goes.
                            if ((iEventSink_Count > 1)) {
                                break;
                            }
                            // Reached only when this was the sole sink (count 1). ReleaseComObject
                            // lowers the reference count of the runtime wrapper around the
                            // connection point.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            // Nulling both fields returns the provider to its initial state, so
                            // the next add call runs Init and looks the connection point up again.
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Adds the specified delegate as a multi-cast delegate of the OnFlashStageChange 
        // event
        public void add_OnFlashStageChange(
                _IVsDeviceEvents_OnFlashStageChangeEventHandler param0) {
            // Same lock object as every other add and remove method. The lock stays held across
            // the COM Advise call.
            System.Threading.Monitor.Enter(this);
            try {
                // Tests the connection point rather than the list. Init sets both together, and
                // the remove methods clear both together.
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IVsDeviceEvents_SinkHelper SinkHelper = 
                    new _IVsDeviceEvents_SinkHelper();
                int dwCookie = 0;
                // If Init has just run, this is the first use of the connection point it obtained.
                m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
                SinkHelper.m_dwCookie = dwCookie;
                // Only the field for this event is set. The sink's other delegate fields are not
                // touched here.
                SinkHelper.m_OnFlashStageChangeDelegate = param0;
                m_aEventSinkHelpers.Add(SinkHelper);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Removes the specified delegate as a multi-cast delegate of the 
        // OnFlashStageChange event
        public void remove_OnFlashStageChange(
                _IVsDeviceEvents_OnFlashStageChangeEventHandler param0) {
            System.Threading.Monitor.Enter(this);
            try {
                // Returns quietly when no handler of any event is attached.
                if ((m_aEventSinkHelpers != null)) {
                    int iEventSink_Count = m_aEventSinkHelpers.Count;
                    int iEventSink = 0;
                    // The loop bound is the old count. Every match ends in a break, so the loop
                    // never continues past a removal.
                    for (
                            ; (iEventSink < iEventSink_Count); iEventSink = (iEventSink + 1)) {
                        _IVsDeviceEvents_SinkHelper SinkHelper = 
                            ((_IVsDeviceEvents_SinkHelper)(m_aEventSinkHelpers[iEventSink]));
                        // A handler that was never added, or was already removed, matches no sink,
                        // and the call finishes with the list unchanged.
                        if (((SinkHelper.m_OnFlashStageChangeDelegate != null) 
                                    && param0.Equals(
                                        SinkHelper.m_OnFlashStageChangeDelegate))) {
                            m_aEventSinkHelpers.RemoveAt(iEventSink);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            // Example: the list holds three sinks, so count is 3. This sink is
                            // removed, two remain, and the shared connection point is kept.
                            if ((iEventSink_Count > 1)) {
                                break;
                            }
                            // Released while the lock is still held, so no add call can use the
                            // connection point between the release and the nulling below.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Adds the specified delegate as a multi-cast delegate of the OnFlashWriteProgress 
        // event
        public void add_OnFlashWriteProgress(
                _IVsDeviceEvents_OnFlashWriteProgressEventHandler param0) {
            // Monitor.Enter is paired with Monitor.Exit in the finally block, so an exception from
            // Init or Advise does not leave the provider locked.
            System.Threading.Monitor.Enter(this);
            try {
                // After a full teardown this runs Init again, which reads the weak reference anew.
                // The container must still be alive at that point.
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                // A new sink per call: adding the same handler twice yields two sinks with two
                // separate cookies and two list entries.
                _IVsDeviceEvents_SinkHelper SinkHelper = 
                    new _IVsDeviceEvents_SinkHelper();
                int dwCookie = 0;
                // Advise fills the cookie through the out parameter. The starting value of 0 is
                // simply overwritten.
                m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
                SinkHelper.m_dwCookie = dwCookie;
                SinkHelper.m_OnFlashWriteProgressDelegate = param0;
                m_aEventSinkHelpers.Add(SinkHelper);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Removes the specified delegate as a multi-cast delegate of the 
        // OnFlashWriteProgress event
        public void remove_OnFlashWriteProgress(
                _IVsDeviceEvents_OnFlashWriteProgressEventHandler param0) {
            System.Threading.Monitor.Enter(this);
            try {
                // Also returns at once when the provider has never been subscribed to, so removing
                // a handler before any add is harmless.
                if ((m_aEventSinkHelpers != null)) {
                    int iEventSink_Count = m_aEventSinkHelpers.Count;
                    int iEventSink = 0;
                    for (
                            ; (iEventSink < iEventSink_Count); iEventSink = (iEventSink + 1)) {
                        _IVsDeviceEvents_SinkHelper SinkHelper = 
                            ((_IVsDeviceEvents_SinkHelper)(m_aEventSinkHelpers[iEventSink]));
                        // The null test comes first, so Equals is reached only for a sink that
                        // actually holds a handler for this event.
                        if (((SinkHelper.m_OnFlashWriteProgressDelegate != null) 
                                    && param0.Equals(
                                        SinkHelper.m_OnFlashWriteProgressDelegate))) {
                            // Removes the matched entry by index. The sink object is still held in
                            // the local for the Unadvise call.
                            m_aEventSinkHelpers.RemoveAt(iEventSink);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            // A count greater than 1 means at least one other sink, of any event,
                            // is still in the list after this removal.
                            if ((iEventSink_Count > 1)) {
                                break;
                            }
                            // Example: a single OnFlashWriteProgress handler was attached, so
                            // count is 1. After its Unadvise, the connection point is released and
                            // both fields are cleared.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Adds the specified delegate as a multi-cast delegate of the OnFlashError event
        public void add_OnFlashError(
                _IVsDeviceEvents_OnFlashErrorEventHandler param0) {
            // The lock makes the null test and the Init call one step, so two threads adding at
            // the same moment call Init at most once.
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                // The sink is built before Advise, because Advise needs the object that will
                // receive the device's calls.
                _IVsDeviceEvents_SinkHelper SinkHelper = 
                    new _IVsDeviceEvents_SinkHelper();
                int dwCookie = 0;
                // Runs under the provider lock, so the sink is advised and listed before any other
                // add or remove call on this provider can start.
                m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
                SinkHelper.m_dwCookie = dwCookie;
                SinkHelper.m_OnFlashErrorDelegate = param0;
                // The list entry is what ties the handler to its cookie. Without it, the remove
                // method could not find the connection to end.
                m_aEventSinkHelpers.Add(SinkHelper);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Removes the specified delegate as a multi-cast delegate of the OnFlashError 
        // event
        public void remove_OnFlashError(
                _IVsDeviceEvents_OnFlashErrorEventHandler param0) {
            System.Threading.Monitor.Enter(this);
            try {
                // Remove calls may come in any order and for any event. The list is the only
                // record they consult.
                if ((m_aEventSinkHelpers != null)) {
                    int iEventSink_Count = m_aEventSinkHelpers.Count;
                    int iEventSink = 0;
                    for (
                            ; (iEventSink < iEventSink_Count); iEventSink = (iEventSink + 1)) {
                        _IVsDeviceEvents_SinkHelper SinkHelper = 
                            ((_IVsDeviceEvents_SinkHelper)(m_aEventSinkHelpers[iEventSink]));
                        // Matching is per event: a delegate given to add_OnFlashError is looked
                        // for only in the OnFlashError field of each sink.
                        if (((SinkHelper.m_OnFlashErrorDelegate != null) 
                                    && param0.Equals(
                                        SinkHelper.m_OnFlashErrorDelegate))) {
                            m_aEventSinkHelpers.RemoveAt(iEventSink);
                            // Unadvise is given the cookie that Advise returned for this very
                            // sink, not the list index.
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            // The loop is left after the first match, whether or not more sinks
                            // follow.
                            if ((iEventSink_Count > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Adds the specified delegate as a multi-cast delegate of the OnInspectionFocus 
        // event
        public void add_OnInspectionFocus(
                _IVsDeviceEvents_OnInspectionFocusEventHandler param0) {
            // The add methods for all events differ only in which delegate field of the sink they
            // set. The locking, lazy Init and Advise steps are identical, so a change to one must
            // be made to all.
            System.Threading.Monitor.Enter(this);
            try {
                // Example: on the very first call, m_ConnectionPoint is null, so Init finds the
                // connection point and creates an empty list, and this handler's sink becomes
                // entry 0.
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IVsDeviceEvents_SinkHelper SinkHelper = 
                    new _IVsDeviceEvents_SinkHelper();
                int dwCookie = 0;
                // The sink is handed to COM here. Under the connection-point protocol, the
                // connection point holds a reference to it until Unadvise.
                m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
                SinkHelper.m_dwCookie = dwCookie;
                SinkHelper.m_OnInspectionFocusDelegate = param0;
                m_aEventSinkHelpers.Add(SinkHelper);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Removes the specified delegate as a multi-cast delegate of the 
        // OnInspectionFocus event
        public void remove_OnInspectionFocus(
                _IVsDeviceEvents_OnInspectionFocusEventHandler param0) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    // Example: the list holds A (OnFlashError), B (OnInspectionFocus) and C
                    // (OnInspectionFocus, same handler as B), so count is 3. B matches at index 1
                    // and is removed and unadvised, while C stays attached.
                    int iEventSink_Count = m_aEventSinkHelpers.Count;
                    int iEventSink = 0;
                    for (
                            ; (iEventSink < iEventSink_Count); iEventSink = (iEventSink + 1)) {
                        _IVsDeviceEvents_SinkHelper SinkHelper = 
                            ((_IVsDeviceEvents_SinkHelper)(m_aEventSinkHelpers[iEventSink]));
                        // Only the first equal delegate in list order is removed, which is the
                        // earliest of any duplicate adds still attached.
                        if (((SinkHelper.m_OnInspectionFocusDelegate != null) 
                                    && param0.Equals(
                                        SinkHelper.m_OnInspectionFocusDelegate))) {
                            m_aEventSinkHelpers.RemoveAt(iEventSink);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            // When count is above 1, the connection point and the list stay as
                            // they are.
                            if ((iEventSink_Count > 1)) {
                                break;
                            }
                            // Lowers the runtime wrapper's reference count for the connection
                            // point now that no sink uses it.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Adds the specified delegate as a multi-cast delegate of the OnDeviceStateChanging
        // event
        public void add_OnDeviceStateChanging(
                _IVsDeviceEvents_OnDeviceStateChangingEventHandler param0) {
            // The lock is the provider object itself, so any other code that locks the same
            // instance both waits for these calls and blocks them.
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Sinks are never reused between add calls. Each stays bound to one delegate of
                // one event until it is removed.
                _IVsDeviceEvents_SinkHelper SinkHelper = 
                    new _IVsDeviceEvents_SinkHelper();
                int dwCookie = 0;
                // Advise may call into the device while the provider is locked, so a slow call
                // delays every other add or remove on this provider.
                m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
                SinkHelper.m_dwCookie = dwCookie;
                // Both the cookie and the handler are on the sink before the lock is released, so
                // a remove call can find it by either.
                SinkHelper.m_OnDeviceStateChangingDelegate = param0;
                m_aEventSinkHelpers.Add(SinkHelper);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Removes the specified delegate as a multi-cast delegate of the 
        // OnDeviceStateChanging event
        public void remove_OnDeviceStateChanging(
                _IVsDeviceEvents_OnDeviceStateChangingEventHandler param0) {
            System.Threading.Monitor.Enter(this);
            try {
                // A null list marks the torn-down state. Removing from it raises no exception.
                if ((m_aEventSinkHelpers != null)) {
                    int iEventSink_Count = m_aEventSinkHelpers.Count;
                    int iEventSink = 0;
                    for (
                            ; (iEventSink < iEventSink_Count); iEventSink = (iEventSink + 1)) {
                        _IVsDeviceEvents_SinkHelper SinkHelper = 
                            ((_IVsDeviceEvents_SinkHelper)(m_aEventSinkHelpers[iEventSink]));
                        // Equal delegates match, not only the same instance, so the caller need
                        // not keep the original delegate object in order to remove it.
                        if (((SinkHelper.m_OnDeviceStateChangingDelegate != null) 
                                    && param0.Equals(
                                        SinkHelper.m_OnDeviceStateChangingDelegate))) {
                            // The entry leaves the list before Unadvise. If Unadvise throws, the
                            // sink is already gone from the list, and the finally block still
                            // releases the lock.
                            m_aEventSinkHelpers.RemoveAt(iEventSink);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            if ((iEventSink_Count > 1)) {
                                break;
                            }
                            // The release and the nulling happen only for the last sink. When
                            // count was above 1, the method left the loop before reaching them.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Adds the specified delegate as a multi-cast delegate of the 
        // OnDeviceStateChanged event
        public void add_OnDeviceStateChanged(
                _IVsDeviceEvents_OnDeviceStateChangedEventHandler param0) {
            // Held until the finally block, covering Init, sink creation, Advise and the list
            // insertion.
            System.Threading.Monitor.Enter(this);
            try {
                // Checks the shared connection point, not anything specific to this event. A
                // handler for any event may already have caused Init.
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IVsDeviceEvents_SinkHelper SinkHelper = 
                    new _IVsDeviceEvents_SinkHelper();
                int dwCookie = 0;
                // Once this returns, the sink is connected. The next lines only record how to
                // disconnect it.
                m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
                SinkHelper.m_dwCookie = dwCookie;
                SinkHelper.m_OnDeviceStateChangedDelegate = param0;
                // The list grows by one per successful add call, whatever the event. Its Count is
                // what the remove methods later test.
                m_aEventSinkHelpers.Add(SinkHelper);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Removes the specified delegate as a multi-cast delegate of the 
        // OnDeviceStateChanged event
        public void remove_OnDeviceStateChanged(
                _IVsDeviceEvents_OnDeviceStateChangedEventHandler param0) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    // Example: two OnDeviceStateChanged handlers are attached. Removing one sees
                    // count 2 and keeps the connection; removing the other then sees count 1 and
                    // releases it.
                    int iEventSink_Count = m_aEventSinkHelpers.Count;
                    int iEventSink = 0;
                    for (
                            ; (iEventSink < iEventSink_Count); iEventSink = (iEventSink + 1)) {
                        _IVsDeviceEvents_SinkHelper SinkHelper = 
                            ((_IVsDeviceEvents_SinkHelper)(m_aEventSinkHelpers[iEventSink]));
                        if (((SinkHelper.m_OnDeviceStateChangedDelegate != null) 
                                    && param0.Equals(
                                        SinkHelper.m_OnDeviceStateChangedDelegate))) {
                            m_aEventSinkHelpers.RemoveAt(iEventSink);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            // Taken when other sinks remain; only this sink's connection has
                            // ended.
                            if ((iEventSink_Count > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            // A later add for any event sees this null and runs Init again.
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Adds the specified delegate as a multi-cast delegate of the 
        // OnProgramControlChanged event
        public void add_OnProgramControlChanged(
                _IVsDeviceEvents_OnProgramControlChangedEventHandler param0) {
            // Monitor.Enter with a try/finally gives the same release guarantee as a lock
            // statement on this instance.
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IVsDeviceEvents_SinkHelper SinkHelper = 
                    new _IVsDeviceEvents_SinkHelper();
                int dwCookie = 0;
                // If Advise fails, an exception leaves the method before the sink is stored, so no
                // unadvised sink ever enters the list.
                m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
                SinkHelper.m_dwCookie = dwCookie;
                SinkHelper.m_OnProgramControlChangedDelegate = param0;
                // From here on, the handler can be removed by remove_OnProgramControlChanged with
                // an equal delegate.
                m_aEventSinkHelpers.Add(SinkHelper);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Removes the specified delegate as a multi-cast delegate of the 
        // OnProgramControlChanged event
        public void remove_OnProgramControlChanged(
                _IVsDeviceEvents_OnProgramControlChangedEventHandler param0) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int iEventSink_Count = m_aEventSinkHelpers.Count;
                    int iEventSink = 0;
                    for (
                            ; (iEventSink < iEventSink_Count); iEventSink = (iEventSink + 1)) {
                        _IVsDeviceEvents_SinkHelper SinkHelper = 
                            ((_IVsDeviceEvents_SinkHelper)(m_aEventSinkHelpers[iEventSink]));
                        // Sinks made by other events' add methods have null in this field and are
                        // skipped.
                        if (((SinkHelper.m_OnProgramControlChangedDelegate != null) 
                                    && param0.Equals(
                                        SinkHelper.m_OnProgramControlChangedDelegate))) {
                            m_aEventSinkHelpers.RemoveAt(iEventSink);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            if ((iEventSink_Count > 1)) {
                                break;
                            }
                            // Example: the only sink in the list belonged to
                            // OnProgramControlChanged, so count is 1. After Unadvise, the wrapper
                            // is released here.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Adds the specified delegate as a multi-cast delegate of the OnAllowEdit event
        public void add_OnAllowEdit(_IVsDeviceEvents_OnAllowEditEventHandler param0) {
            System.Threading.Monitor.Enter(this);
            try {
                // Example: after every handler has been removed, the next add here finds
                // m_ConnectionPoint null and performs a fresh FindConnectionPoint.
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IVsDeviceEvents_SinkHelper SinkHelper = 
                    new _IVsDeviceEvents_SinkHelper();
                int dwCookie = 0;
                // The connection point hands out a separate cookie for each Advise call, so ending
                // one sink's connection leaves the others running.
                m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
                SinkHelper.m_dwCookie = dwCookie;
                SinkHelper.m_OnAllowEditDelegate = param0;
                m_aEventSinkHelpers.Add(SinkHelper);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Removes the specified delegate as a multi-cast delegate of the OnAllowEdit 
        // event
        public void remove_OnAllowEdit(_IVsDeviceEvents_OnAllowEditEventHandler param0) {
            System.Threading.Monitor.Enter(this);
            try {
                // If the list exists but holds no sink for this handler, the loop runs to the end
                // and nothing changes.
                if ((m_aEventSinkHelpers != null)) {
                    int iEventSink_Count = m_aEventSinkHelpers.Count;
                    int iEventSink = 0;
                    for (
                            ; (iEventSink < iEventSink_Count); iEventSink = (iEventSink + 1)) {
                        _IVsDeviceEvents_SinkHelper SinkHelper = 
                            ((_IVsDeviceEvents_SinkHelper)(m_aEventSinkHelpers[iEventSink]));
                        // Only handlers added through add_OnAllowEdit are stored in this field, so
                        // only those can match.
                        if (((SinkHelper.m_OnAllowEditDelegate != null) 
                                    && param0.Equals(SinkHelper.m_OnAllowEditDelegate))) {
                            m_aEventSinkHelpers.RemoveAt(iEventSink);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            // Count is the size before RemoveAt. With count 2, one sink is left,
                            // and the method returns with the connection still open.
                            if ((iEventSink_Count > 1)) {
                                break;
                            }
                            // Reached with an empty list. The connection point is released, and
                            // the list is dropped on the next lines rather than kept for reuse.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Adds the specified delegate as a multi-cast delegate of the OnEnterTryout event
        public void add_OnEnterTryout(_IVsDeviceEvents_OnEnterTryoutEventHandler param0) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                // The sink is the object given to COM as the receiver of the device's calls. The
                // provider only creates it, stores it and unadvises it.
                _IVsDeviceEvents_SinkHelper SinkHelper = 
                    new _IVsDeviceEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
                SinkHelper.m_dwCookie = dwCookie;
                SinkHelper.m_OnEnterTryoutDelegate = param0;
                // The sink and its cookie are recorded together, which keeps each list entry able
                // to end its own connection.
                m_aEventSinkHelpers.Add(SinkHelper);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Removes the specified delegate as a multi-cast delegate of the OnEnterTryout 
        // event
        public void remove_OnEnterTryout(
                _IVsDeviceEvents_OnEnterTryoutEventHandler param0) {
            System.Threading.Monitor.Enter(this);
            try {
                // Like every remove method, this does nothing when no subscription exists.
                if ((m_aEventSinkHelpers != null)) {
                    int iEventSink_Count = m_aEventSinkHelpers.Count;
                    int iEventSink = 0;
                    for (
                            ; (iEventSink < iEventSink_Count); iEventSink = (iEventSink + 1)) {
                        _IVsDeviceEvents_SinkHelper SinkHelper = 
                            ((_IVsDeviceEvents_SinkHelper)(m_aEventSinkHelpers[iEventSink]));
                        // The handler must equal one passed to add_OnEnterTryout. OnExitTryout
                        // handlers live in a different field and are not considered.
                        if (((SinkHelper.m_OnEnterTryoutDelegate != null) 
                                    && param0.Equals(SinkHelper.m_OnEnterTryoutDelegate)))
                         {
                            m_aEventSinkHelpers.RemoveAt(iEventSink);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            // Example: with count 4, three sinks remain, and the method returns
                            // here.
                            if ((iEventSink_Count > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Adds the specified delegate as a multi-cast delegate of the OnExitTryout event
        public void add_OnExitTryout(_IVsDeviceEvents_OnExitTryoutEventHandler param0) {
            System.Threading.Monitor.Enter(this);
            try {
                // Any earlier subscription for any event means the connection point already
                // exists, and Init is skipped.
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IVsDeviceEvents_SinkHelper SinkHelper = 
                    new _IVsDeviceEvents_SinkHelper();
                int dwCookie = 0;
                // Same connection point for every event: one Advise per handler, and all of them
                // on the single looked-up connection point.
                m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
                SinkHelper.m_dwCookie = dwCookie;
                SinkHelper.m_OnExitTryoutDelegate = param0;
                m_aEventSinkHelpers.Add(SinkHelper);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Removes the specified delegate as a multi-cast delegate of the OnExitTryout event
        public void remove_OnExitTryout(_IVsDeviceEvents_OnExitTryoutEventHandler param0) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int iEventSink_Count = m_aEventSinkHelpers.Count;
                    int iEventSink = 0;
                    for (
                            ; (iEventSink < iEventSink_Count); iEventSink = (iEventSink + 1)) {
                        _IVsDeviceEvents_SinkHelper SinkHelper = 
                            ((_IVsDeviceEvents_SinkHelper)(m_aEventSinkHelpers[iEventSink]));
                        // The scan stops at the first equal OnExitTryout delegate. Any later
                        // duplicate stays attached.
                        if (((SinkHelper.m_OnExitTryoutDelegate != null) 
                                    && param0.Equals(SinkHelper.m_OnExitTryoutDelegate)))
                         {
                            m_aEventSinkHelpers.RemoveAt(iEventSink);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            if ((iEventSink_Count > 1)) {
                                break;
                            }
                            // At this point the list is empty. It is set to null below, so a later
                            // add starts over through Init.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Adds the specified delegate as a multi-cast delegate of the 
        // OnControlStatusChanged event
        public void add_OnControlStatusChanged(
                _IVsDeviceEvents_OnControlStatusChangedEventHandler param0) {
            // Serialised with every other add and remove method on this provider through the same
            // lock.
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IVsDeviceEvents_SinkHelper SinkHelper = 
                    new _IVsDeviceEvents_SinkHelper();
                int dwCookie = 0;
                // Each Advise here creates one more connection for this handler.
                m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
                SinkHelper.m_dwCookie = dwCookie;
                SinkHelper.m_OnControlStatusChangedDelegate = param0;
                m_aEventSinkHelpers.Add(SinkHelper);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Removes the specified delegate as a multi-cast delegate of the 
        // OnControlStatusChanged event
        public void remove_OnControlStatusChanged(
                _IVsDeviceEvents_OnControlStatusChangedEventHandler param0) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int iEventSink_Count = m_aEventSinkHelpers.Count;
                    int iEventSink = 0;
                    for (
                            ; (iEventSink < iEventSink_Count); iEventSink = (iEventSink + 1)) {
                        _IVsDeviceEvents_SinkHelper SinkHelper = 
                            ((_IVsDeviceEvents_SinkHelper)(m_aEventSinkHelpers[iEventSink]));
                        // A sink whose field for this event is null belongs to another event and
                        // is skipped.
                        if (((SinkHelper.m_OnControlStatusChangedDelegate != null) 
                                    && param0.Equals(
                                        SinkHelper.m_OnControlStatusChangedDelegate))) {
                            m_aEventSinkHelpers.RemoveAt(iEventSink);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            // Other sinks are still connected, so the connection point must not be
                            // released yet.
                            if ((iEventSink_Count > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Adds the specified delegate as a multi-cast delegate of the OnUDPInfoChanged 
        // event
        public void add_OnUDPInfoChanged(
                _IVsDeviceEvents_OnUDPInfoChangedEventHandler param0) {
            System.Threading.Monitor.Enter(this);
            try {
                // Example: if an OnControlStatusChanged handler is already attached, this finds
                // the connection point set and goes straight to creating the sink.
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IVsDeviceEvents_SinkHelper SinkHelper = 
                    new _IVsDeviceEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
                SinkHelper.m_dwCookie = dwCookie;
                // Associates this sink with the OnUDPInfoChanged handler only.
                SinkHelper.m_OnUDPInfoChangedDelegate = param0;
                m_aEventSinkHelpers.Add(SinkHelper);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Removes the specified delegate as a multi-cast delegate of the 
        // OnUDPInfoChanged event
        public void remove_OnUDPInfoChanged(
                _IVsDeviceEvents_OnUDPInfoChangedEventHandler param0) {
            System.Threading.Monitor.Enter(this);
            try {
                // A null list means nothing was ever added, or everything was removed. Either way,
                // the method returns without effect.
                if ((m_aEventSinkHelpers != null)) {
                    int iEventSink_Count = m_aEventSinkHelpers.Count;
                    int iEventSink = 0;
                    for (
                            ; (iEventSink < iEventSink_Count); iEventSink = (iEventSink + 1)) {
                        _IVsDeviceEvents_SinkHelper SinkHelper = 
                            ((_IVsDeviceEvents_SinkHelper)(m_aEventSinkHelpers[iEventSink]));
                        if (((SinkHelper.m_OnUDPInfoChangedDelegate != null) 
                                    && param0.Equals(
                                        SinkHelper.m_OnUDPInfoChangedDelegate))) {
                            m_aEventSinkHelpers.RemoveAt(iEventSink);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            // With two or more sinks counted before removal, the shared connection
                            // stays open for the rest.
                            if ((iEventSink_Count > 1)) {
                                break;
                            }
                            // Only the last remaining sink brings the method here, so the release
                            // happens exactly once per Init.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Adds the specified delegate as a multi-cast delegate of the OnXferProgress event
        public void add_OnXferProgress(_IVsDeviceEvents_OnXferProgressEventHandler param0) {
            System.Threading.Monitor.Enter(this);
            try {
                // A transfer-progress handler added first triggers Init just like any other event
                // would.
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IVsDeviceEvents_SinkHelper SinkHelper = 
                    new _IVsDeviceEvents_SinkHelper();
                int dwCookie = 0;
                // Advise returns this connection's cookie through the out parameter.
                m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
                SinkHelper.m_dwCookie = dwCookie;
                SinkHelper.m_OnXferProgressDelegate = param0;
                m_aEventSinkHelpers.Add(SinkHelper);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Removes the specified delegate as a multi-cast delegate of the 
        // OnXferProgress event
        public void remove_OnXferProgress(
                _IVsDeviceEvents_OnXferProgressEventHandler param0) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int iEventSink_Count = m_aEventSinkHelpers.Count;
                    int iEventSink = 0;
                    for (
                            ; (iEventSink < iEventSink_Count); iEventSink = (iEventSink + 1)) {
                        _IVsDeviceEvents_SinkHelper SinkHelper = 
                            ((_IVsDeviceEvents_SinkHelper)(m_aEventSinkHelpers[iEventSink]));
                        // Sinks are compared in list order, from index 0 upwards.
                        if (((SinkHelper.m_OnXferProgressDelegate != null) 
                                    && param0.Equals(SinkHelper.m_OnXferProgressDelegate)))
                         {
                            m_aEventSinkHelpers.RemoveAt(iEventSink);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            if ((iEventSink_Count > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            // Cleared so that the provider is back in the state the constructor
                            // left it in.
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Adds the specified delegate as a multi-cast delegate of the OnDownloadComplete
        // event
        public void add_OnDownloadComplete(
                _IVsDeviceEvents_OnDownloadCompleteEventHandler param0) {
            System.Threading.Monitor.Enter(this);
            try {
                // Lazy connection again: nothing is looked up until a handler is added.
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IVsDeviceEvents_SinkHelper SinkHelper = 
                    new _IVsDeviceEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
                SinkHelper.m_dwCookie = dwCookie;
                SinkHelper.m_OnDownloadCompleteDelegate = param0;
                // After this, the handler count in the list includes this sink.
                m_aEventSinkHelpers.Add(SinkHelper);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Removes the specified delegate as a multi-cast delegate of the 
        // OnDownloadComplete event
        public void remove_OnDownloadComplete(
                _IVsDeviceEvents_OnDownloadCompleteEventHandler param0) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int iEventSink_Count = m_aEventSinkHelpers.Count;
                    int iEventSink = 0;
                    for (
                            ; (iEventSink < iEventSink_Count); iEventSink = (iEventSink + 1)) {
                        _IVsDeviceEvents_SinkHelper SinkHelper = 
                            ((_IVsDeviceEvents_SinkHelper)(m_aEventSinkHelpers[iEventSink]));
                        // Only sinks that hold an OnDownloadComplete handler are compared.
                        if (((SinkHelper.m_OnDownloadCompleteDelegate != null) 
                                    && param0.Equals(
                                        SinkHelper.m_OnDownloadCompleteDelegate))) {
                            m_aEventSinkHelpers.RemoveAt(iEventSink);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            // Count above 1 means the released connection was not the last.
                            if ((iEventSink_Count > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Adds the specified delegate as a multi-cast delegate of the OnUploadComplete
        // event
        public void add_OnUploadComplete(
                _IVsDeviceEvents_OnUploadCompleteEventHandler param0) {
            System.Threading.Monitor.Enter(this);
            try {
                // Reuses the connection point when one already exists; only its absence triggers
                // Init.
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IVsDeviceEvents_SinkHelper SinkHelper = 
                    new _IVsDeviceEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
                SinkHelper.m_dwCookie = dwCookie;
                SinkHelper.m_OnUploadCompleteDelegate = param0;
                // Recording the sink here is what lets remove_OnUploadComplete find the cookie
                // later.
                m_aEventSinkHelpers.Add(SinkHelper);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Removes the specified delegate as a multi-cast delegate of the 
        // OnUploadComplete event
        public void remove_OnUploadComplete(
                _IVsDeviceEvents_OnUploadCompleteEventHandler param0) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int iEventSink_Count = m_aEventSinkHelpers.Count;
                    int iEventSink = 0;
                    for (
                            ; (iEventSink < iEventSink_Count); iEventSink = (iEventSink + 1)) {
                        _IVsDeviceEvents_SinkHelper SinkHelper = 
                            ((_IVsDeviceEvents_SinkHelper)(m_aEventSinkHelpers[iEventSink]));
                        if (((SinkHelper.m_OnUploadCompleteDelegate != null) 
                                    && param0.Equals(
                                        SinkHelper.m_OnUploadCompleteDelegate))) {
                            // The matched sink leaves the list first, then its connection is
                            // ended.
                            m_aEventSinkHelpers.RemoveAt(iEventSink);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            if ((iEventSink_Count > 1)) {
                                break;
                            }
                            // Example: one OnUploadComplete handler attached alone gives count 1,
                            // so the wrapper is released and both fields are nulled.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Adds the specified delegate as a multi-cast delegate of the 
        // OnControlStatusChanging event
        public void add_OnControlStatusChanging(
                _IVsDeviceEvents_OnControlStatusChangingEventHandler param0) {
            System.Threading.Monitor.Enter(this);
            try {
                // Example: with ten sinks already attached, this skips Init and adds an eleventh
                // sink on the same connection point.
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IVsDeviceEvents_SinkHelper SinkHelper = 
                    new _IVsDeviceEvents_SinkHelper();
                int dwCookie = 0;
                // A failure here throws before the sink is stored, and the finally block still
                // exits the monitor.
                m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
                SinkHelper.m_dwCookie = dwCookie;
                SinkHelper.m_OnControlStatusChangingDelegate = param0;
                m_aEventSinkHelpers.Add(SinkHelper);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Removes the specified delegate as a multi-cast delegate of the 
        // OnControlStatusChanging event
        public void remove_OnControlStatusChanging(
                _IVsDeviceEvents_OnControlStatusChangingEventHandler param0) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int iEventSink_Count = m_aEventSinkHelpers.Count;
                    int iEventSink = 0;
                    for (
                            ; (iEventSink < iEventSink_Count); iEventSink = (iEventSink + 1)) {
                        _IVsDeviceEvents_SinkHelper SinkHelper = 
                            ((_IVsDeviceEvents_SinkHelper)(m_aEventSinkHelpers[iEventSink]));
                        // Handler equality, not identity, decides the match.
                        if (((SinkHelper.m_OnControlStatusChangingDelegate != null) 
                                    && param0.Equals(
                                        SinkHelper.m_OnControlStatusChangingDelegate))) {
                            m_aEventSinkHelpers.RemoveAt(iEventSink);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            // More than one sink was counted, so the shared fields stay set.
                            if ((iEventSink_Count > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Adds the specified delegate as a multi-cast delegate of the OnDevOpBegin event
        public void add_OnDevOpBegin(
                _IVsDeviceEvents_OnDevOpBeginEventHandler param0) {
            System.Threading.Monitor.Enter(this);
            try {
                // Init is run only when no connection point is held.
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IVsDeviceEvents_SinkHelper SinkHelper = 
                    new _IVsDeviceEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
                SinkHelper.m_dwCookie = dwCookie;
                // Sets the handler only for the OnDevOpBegin event on this sink.
                SinkHelper.m_OnDevOpBeginDelegate = param0;
                m_aEventSinkHelpers.Add(SinkHelper);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Removes the specified delegate as a multi-cast delegate of the OnDevOpBegin 
        // event
        public void remove_OnDevOpBegin(
                _IVsDeviceEvents_OnDevOpBeginEventHandler param0) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int iEventSink_Count = m_aEventSinkHelpers.Count;
                    int iEventSink = 0;
                    for (
                            ; (iEventSink < iEventSink_Count); iEventSink = (iEventSink + 1)) {
                        _IVsDeviceEvents_SinkHelper SinkHelper = 
                            ((_IVsDeviceEvents_SinkHelper)(m_aEventSinkHelpers[iEventSink]));
                        // An equal delegate in another event's field does not count as a match
                        // here.
                        if (((SinkHelper.m_OnDevOpBeginDelegate != null) 
                                    && param0.Equals(
                                        SinkHelper.m_OnDevOpBeginDelegate))) {
                            m_aEventSinkHelpers.RemoveAt(iEventSink);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            if ((iEventSink_Count > 1)) {
                                break;
                            }
                            // This runs only once the list is empty, so the released connection
                            // point is not used again.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Adds the specified delegate as a multi-cast delegate of the OnDevOpEnd event
        public void add_OnDevOpEnd(_IVsDeviceEvents_OnDevOpEndEventHandler param0) {
            System.Threading.Monitor.Enter(this);
            try {
                // Any thread adding a handler here waits for other add or remove calls on this
                // provider to finish first.
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IVsDeviceEvents_SinkHelper SinkHelper = 
                    new _IVsDeviceEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
                SinkHelper.m_dwCookie = dwCookie;
                SinkHelper.m_OnDevOpEndDelegate = param0;
                // After insertion, the list count grows by one for this handler.
                m_aEventSinkHelpers.Add(SinkHelper);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Removes the specified delegate as a multi-cast delegate of the OnDevOpEnd event
        public void remove_OnDevOpEnd(_IVsDeviceEvents_OnDevOpEndEventHandler param0) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int iEventSink_Count = m_aEventSinkHelpers.Count;
                    int iEventSink = 0;
                    for (
                            ; (iEventSink < iEventSink_Count); iEventSink = (iEventSink + 1)) {
                        _IVsDeviceEvents_SinkHelper SinkHelper = 
                            ((_IVsDeviceEvents_SinkHelper)(m_aEventSinkHelpers[iEventSink]));
                        // Only the first matching sink is removed; if the handler was added twice,
                        // it stays attached once.
                        if (((SinkHelper.m_OnDevOpEndDelegate != null) 
                                    && param0.Equals(SinkHelper.m_OnDevOpEndDelegate)))
                         {
                            m_aEventSinkHelpers.RemoveAt(iEventSink);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            // Example: with count 2, one sink remains and the method returns with
                            // the connection kept.
                            if ((iEventSink_Count > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Adds the specified delegate as a multi-cast delegate of the OnProtectedModeSet 
        // event
        public void add_OnProtectedModeSet(
                _IVsDeviceEvents_OnProtectedModeSetEventHandler param0) {
            System.Threading.Monitor.Enter(this);
            try {
                // The connection point may have been released by an earlier remove call; if so,
                // Init reconnects.
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IVsDeviceEvents_SinkHelper SinkHelper = 
                    new _IVsDeviceEvents_SinkHelper();
                int dwCookie = 0;
                // Advise connects this sink and gives back the cookie that Unadvise will need.
                m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
                SinkHelper.m_dwCookie = dwCookie;
                SinkHelper.m_OnProtectedModeSetDelegate = param0;
                m_aEventSinkHelpers.Add(SinkHelper);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Removes the specified delegate as a multi-cast delegate of the 
        // OnProtectedModeSet event
        public void remove_OnProtectedModeSet(
                _IVsDeviceEvents_OnProtectedModeSetEventHandler param0) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int iEventSink_Count = m_aEventSinkHelpers.Count;
                    int iEventSink = 0;
                    for (
                            ; (iEventSink < iEventSink_Count); iEventSink = (iEventSink + 1)) {
                        _IVsDeviceEvents_SinkHelper SinkHelper = 
                            ((_IVsDeviceEvents_SinkHelper)(m_aEventSinkHelpers[iEventSink]));
                        // Null fields belong to sinks of other events and are skipped.
                        if (((SinkHelper.m_OnProtectedModeSetDelegate != null) 
                                    && param0.Equals(
                                        SinkHelper.m_OnProtectedModeSetDelegate))) {
                            m_aEventSinkHelpers.RemoveAt(iEventSink);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            if ((iEventSink_Count > 1)) {
                                break;
                            }
                            // Reached only after the final sink is gone, whichever event it
                            // belonged to.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Adds the specified delegate as a multi-cast delegate of the OnProtectedModeUnset
        // event
        public void add_OnProtectedModeUnset(
                _IVsDeviceEvents_OnProtectedModeUnsetEventHandler param0) {
            System.Threading.Monitor.Enter(this);
            try {
                // Connects on first use and after a full teardown.
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IVsDeviceEvents_SinkHelper SinkHelper = 
                    new _IVsDeviceEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
                SinkHelper.m_dwCookie = dwCookie;
                // Sets only the OnProtectedModeUnset handler on this sink.
                SinkHelper.m_OnProtectedModeUnsetDelegate = param0;
                m_aEventSinkHelpers.Add(SinkHelper);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Removes the specified delegate as a multi-cast delegate of the 
        // OnProtectedModeUnset event
        public void remove_OnProtectedModeUnset(
                _IVsDeviceEvents_OnProtectedModeUnsetEventHandler param0) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int iEventSink_Count = m_aEventSinkHelpers.Count;
                    int iEventSink = 0;
                    for (
                            ; (iEventSink < iEventSink_Count); iEventSink = (iEventSink + 1)) {
                        _IVsDeviceEvents_SinkHelper SinkHelper = 
                            ((_IVsDeviceEvents_SinkHelper)(m_aEventSinkHelpers[iEventSink]));
                        // The match is by delegate equality, within this event's field only.
                        if (((SinkHelper.m_OnProtectedModeUnsetDelegate != null) 
                                    && param0.Equals(
                                        SinkHelper.m_OnProtectedModeUnsetDelegate))) {
                            m_aEventSinkHelpers.RemoveAt(iEventSink);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            if ((iEventSink_Count > 1)) {
                                break;
                            }
                            // The last sink has been removed, so the wrapper's reference is
                            // released here.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Adds the specified delegate as a multi-cast delegate of the OnNeedSaveChanged
        // event
        public void add_OnNeedSaveChanged(
                _IVsDeviceEvents_OnNeedSaveChangedEventHandler param0) {
            System.Threading.Monitor.Enter(this);
            try {
                // If no connection point is held, Init looks one up and starts a new list.
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IVsDeviceEvents_SinkHelper SinkHelper = 
                    new _IVsDeviceEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
                SinkHelper.m_dwCookie = dwCookie;
                // The sink now carries both the cookie and this handler.
                SinkHelper.m_OnNeedSaveChangedDelegate = param0;
                m_aEventSinkHelpers.Add(SinkHelper);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Removes the specified delegate as a multi-cast delegate of the 
        // OnNeedSaveChanged event
        public void remove_OnNeedSaveChanged(
                _IVsDeviceEvents_OnNeedSaveChangedEventHandler param0) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int iEventSink_Count = m_aEventSinkHelpers.Count;
                    int iEventSink = 0;
                    for (
                            ; (iEventSink < iEventSink_Count); iEventSink = (iEventSink + 1)) {
                        _IVsDeviceEvents_SinkHelper SinkHelper = 
                            ((_IVsDeviceEvents_SinkHelper)(m_aEventSinkHelpers[iEventSink]));
                        // The first equal OnNeedSaveChanged delegate in the list is the one
                        // removed.
                        if (((SinkHelper.m_OnNeedSaveChangedDelegate != null) 
                                    && param0.Equals(
                                        SinkHelper.m_OnNeedSaveChangedDelegate))) {
                            m_aEventSinkHelpers.RemoveAt(iEventSink);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            // Other sinks remain, so the method returns without touching the
                            // connection point.
                            if ((iEventSink_Count > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Adds the specified delegate as a multi-cast delegate of the OnConnectionDropped
        // event
        public void add_OnConnectionDropped(
                _IVsDeviceEvents_OnConnectionDroppedEventHandler param0) {
            System.Threading.Monitor.Enter(this);
            try {
                // Example: when the very first subscription is for dropped connections, Init runs
                // here.
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IVsDeviceEvents_SinkHelper SinkHelper = 
                    new _IVsDeviceEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
                SinkHelper.m_dwCookie = dwCookie;
                // Sets only the handler for the OnConnectionDropped event.
                SinkHelper.m_OnConnectionDroppedDelegate = param0;
                m_aEventSinkHelpers.Add(SinkHelper);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Removes the specified delegate as a multi-cast delegate of the 
        // OnConnectionDropped event
        public void remove_OnConnectionDropped(
                _IVsDeviceEvents_OnConnectionDroppedEventHandler param0) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int iEventSink_Count = m_aEventSinkHelpers.Count;
                    int iEventSink = 0;
                    for (
                            ; (iEventSink < iEventSink_Count); iEventSink = (iEventSink + 1)) {
                        _IVsDeviceEvents_SinkHelper SinkHelper = 
                            ((_IVsDeviceEvents_SinkHelper)(m_aEventSinkHelpers[iEventSink]));
                        // Sinks belonging to other events have null here and never match.
                        if (((SinkHelper.m_OnConnectionDroppedDelegate != null) 
                                    && param0.Equals(
                                        SinkHelper.m_OnConnectionDroppedDelegate))) {
                            m_aEventSinkHelpers.RemoveAt(iEventSink);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            if ((iEventSink_Count > 1)) {
                                break;
                            }
                            // Only the last sink leads here; both fields are then cleared, so the
                            // next add starts over.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Adds the specified delegate as a multi-cast delegate of the OnReconnect event
        public void add_OnReconnect(_IVsDeviceEvents_OnReconnectEventHandler param0) {
            System.Threading.Monitor.Enter(this);
            try {
                // Connects lazily, exactly like every other add method.
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IVsDeviceEvents_SinkHelper SinkHelper = 
                    new _IVsDeviceEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
                SinkHelper.m_dwCookie = dwCookie;
                // The sink is bound to the OnReconnect handler and to the cookie stored just
                // above.
                SinkHelper.m_OnReconnectDelegate = param0;
                m_aEventSinkHelpers.Add(SinkHelper);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Removes the specified delegate as a multi-cast delegate of the OnReconnect event
        public void remove_OnReconnect(_IVsDeviceEvents_OnReconnectEventHandler param0) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int iEventSink_Count = m_aEventSinkHelpers.Count;
                    int iEventSink = 0;
                    for (
                            ; (iEventSink < iEventSink_Count); iEventSink = (iEventSink + 1)) {
                        _IVsDeviceEvents_SinkHelper SinkHelper = 
                            ((_IVsDeviceEvents_SinkHelper)(m_aEventSinkHelpers[iEventSink]));
                        // Only an equal OnReconnect delegate is matched.
                        if (((SinkHelper.m_OnReconnectDelegate != null) 
                                    && param0.Equals(SinkHelper.m_OnReconnectDelegate))) {
                            m_aEventSinkHelpers.RemoveAt(iEventSink);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            // More sinks remain, so only this connection ends.
                            if ((iEventSink_Count > 1)) {
                                break;
                            }
                            // The final sink is gone, so the connection point wrapper is released
                            // and the provider returns to its initial state.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Takes the event source, which must implement IConnectionPointContainer or the cast below
        /// throws InvalidCastException. No COM call is made here; the connection point is looked up
        /// on the first add.
        /// </summary>
        public _IVsDeviceEvents_EventProvider(object param0) {
            // Passing false makes a short weak reference, which does not track the object once it
            // is finalised. The provider never keeps the container alive by itself.
            m_wkConnectionPointContainer = new WeakReference(((IConnectionPointContainer)(param0)), false);
        }

        public void Dispose() {
            lock (this) {
                if (m_ConnectionPoint != null) {
                    foreach (_IVsDeviceEvents_SinkHelper sinkHelper in m_aEventSinkHelpers) {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            // Keeps the garbage collector from running a finalizer for this object once it is disposed.
            System.GC.SuppressFinalize(this);
        }
    }
}
