/*
 * Attaches and detaches handlers for the step tree control's events through the COM connection
 * point that the control exposes. The constructor keeps only a weak reference to the control. The
 * first add call runs Init, which looks up the connection point and creates the list of sink
 * helpers. Each add call makes a new sink helper holding one delegate, advises it on the
 * connection point and stores the returned cookie in it. Each remove call finds the first helper
 * holding an equal delegate, unadvises it by that cookie and drops it. When the last helper of any
 * event goes, the connection point is released and the provider starts over on the next add; every
 * add and remove locks on the provider itself, so they never interleave.
 */
#pragma warning disable 1591

using System;
using System.Runtime.InteropServices.ComTypes;

namespace Dortevan.Internals {
    /// <summary>
    /// Event provider of the StepTreeView control.
    /// Each registered delegate gets its own sink helper, which is advised on the
    /// connection point of the control and unadvised again when the delegate is removed.
    /// </summary>
    internal sealed partial class __StepTreeView_EventProvider : __StepTreeView_Event, IDisposable {
        /// <summary>
        /// Holds the control as a connection point container without keeping it alive. It is read
        /// only in Init, so the control must still exist when the first handler is added, either
        /// after construction or after a full release.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per added delegate, across all events. It is null until the first
        /// add and null again after the last helper is removed, and its count decides when the
        /// connection point is released.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null before Init and after the last remove. Add methods test this field while remove
        /// methods test the helper list; Init sets both and the last remove clears both, all under
        /// the lock.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Create the _Event sinks.
        /// </summary>
        private void Init() {
            // Runs only from the add methods, inside their lock, when no connection point is held.
            IConnectionPoint cpoint = null;
            // Interface ID of the control's event interface, given as raw bytes.
            // FindConnectionPoint matches it against the outgoing interfaces the container
            // supports.
            Guid eventsGuid = new Guid(new byte[] { 72, 125, 109, 17, 171, 246, 112, 65, 148, 59, 76, 206, 109, 97, 191, 84 });

            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref eventsGuid, out cpoint);
            // If the weak reference has lost its target, the cast yields null and the lookup
            // throws before anything is stored. A failing lookup likewise throws and leaves both
            // fields null, so a later add tries Init again.
            m_ConnectionPoint = cpoint;

            // A fresh list is made each time Init runs, which happens only while the previous list
            // is null.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        } // Init

        /// <summary>
        /// Add a CompositeNameChanged Delegate.
        /// </summary>
        /// <param name="param0">The delegate.</param>
        public void add_CompositeNameChanged(__StepTreeView_CompositeNameChangedEventHandler param0) {
            // Locking the provider keeps a concurrent remove from releasing the connection point
            // between the null test and the Advise call.
            lock (this) {
                // Connects to the control lazily, on the first handler for any event or on the
                // first handler after everything was removed.
                if (m_ConnectionPoint == null)
                    Init();
                // Each delegate gets its own helper. Adding the same delegate twice therefore
                // gives two helpers, two advisories and two calls per event, until the delegate is
                // removed twice.
                __StepTreeView_SinkHelper ehelper = new __StepTreeView_SinkHelper();

                int nCookie = 0;
                // Advise registers the helper as an event sink and returns a cookie for this one
                // connection. If Advise throws, the helper is never listed and nothing needs
                // undoing.
                m_ConnectionPoint.Advise((object)ehelper,out nCookie);
                // The cookie is kept on the helper because Unadvise needs it to disconnect exactly
                // this helper later.
                ehelper.m_dwCookie = nCookie;
                // Only this delegate field is assigned on the helper, which is what lets the
                // remove methods of other events skip it by their null checks.
                ehelper.m_CompositeNameChangedDelegate = param0;
                // Listing the helper makes it findable by the remove methods and counts it toward
                // keeping the connection point alive.
                m_aEventSinkHelpers.Add(ehelper);
            }
        } // add_CompositeNameChanged

        /// <summary>
        /// Remove a CompositeNameChanged delegate.
        /// </summary>
        /// <param name="param0">The delegate.</param>
        public void remove_CompositeNameChanged(__StepTreeView_CompositeNameChangedEventHandler param0) {
            // Same lock as the add methods, so the count test and the release below see a stable
            // list.
            lock (this) {
                // Returns with no effect when nothing was ever added or the last handler is
                // already gone. The call also does nothing when no helper matches below.
                if (m_aEventSinkHelpers == null)
					return;
                // The count is taken before the removal and covers helpers of every event, not
                // just this one.
                int nCount = m_aEventSinkHelpers.Count;
                for (int i = 0; i < nCount; i++) {
                    __StepTreeView_SinkHelper p = (__StepTreeView_SinkHelper) m_aEventSinkHelpers[i];
                    // Helpers made for other events leave this field null and are skipped.
                    if (null == p.m_CompositeNameChangedDelegate)
                        continue;
                        
                    // Delegate equality compares target and method, so a newly built delegate for
                    // the same handler still matches. Only the first match is removed.
                    if (p.m_CompositeNameChangedDelegate.Equals(param0)) {
                        // Removing at index i does not upset the loop, because the loop ends right
                        // after by return or break.
                        m_aEventSinkHelpers.RemoveAt(i);
                        // Disconnects this helper from the control, using the cookie saved at
                        // Advise.
                        m_ConnectionPoint.Unadvise(p.m_dwCookie);

                        // Example: with three helpers listed, nCount is 3, so this helper goes,
                        // two stay and the connection point is kept for them. With only this
                        // helper, nCount is 1 and the code goes on to release.
                        if (nCount > 1)
                            return;
                        
                        // Release the object.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        
                        // Clearing both fields makes the next add call run Init again and the next
                        // remove call return at once.
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        } // remove_CompositeNameChanged

        /// <summary>
        /// Add a Click Delegate.
        /// </summary>
        /// <param name="param0">The delegate.</param>
        public void add_Click(__StepTreeView_ClickEventHandler param0) {
            // Follows the same steps as add_CompositeNameChanged: lazy Init, a new helper, Advise,
            // then cookie and delegate stored before listing.
            lock (this) {
                if (m_ConnectionPoint == null)
                    Init();
                __StepTreeView_SinkHelper ehelper = new __StepTreeView_SinkHelper();

                int nCookie = 0;
                m_ConnectionPoint.Advise((object)ehelper,out nCookie);
                ehelper.m_dwCookie = nCookie;
                ehelper.m_ClickDelegate = param0;
                m_aEventSinkHelpers.Add(ehelper);
            }
        } // add_Click

        /// <summary>
        /// Remove a Click delegate.
        /// </summary>
        /// <param name="param0">The delegate.</param>
        public void remove_Click(__StepTreeView_ClickEventHandler param0) {
            lock (this) {
                if (m_aEventSinkHelpers == null)
					return;
                int nCount = m_aEventSinkHelpers.Count;
                for (int i = 0; i < nCount; i++) {
                    __StepTreeView_SinkHelper p = (__StepTreeView_SinkHelper) m_aEventSinkHelpers[i];
                    if (null == p.m_ClickDelegate)
                        continue;
                        
                    if (p.m_ClickDelegate.Equals(param0)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(p.m_dwCookie);

                        // Example: with one Click handler and one KeyDown handler attached,
                        // removing the Click handler sees nCount 2 and returns, leaving the
                        // connection point for KeyDown.
                        if (nCount > 1)
                            return;
                        
                        // Release the object.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        } // remove_Click

        /// <summary>
        /// Add a DblClick Delegate.
        /// </summary>
        /// <param name="param0">The delegate.</param>
        public void add_DblClick(__StepTreeView_DblClickEventHandler param0) {
            lock (this) {
                if (m_ConnectionPoint == null)
                    Init();
                __StepTreeView_SinkHelper ehelper = new __StepTreeView_SinkHelper();

                int nCookie = 0;
                m_ConnectionPoint.Advise((object)ehelper,out nCookie);
                ehelper.m_dwCookie = nCookie;
                ehelper.m_DblClickDelegate = param0;
                // The list entry is what later lets remove_DblClick find this helper by its
                // delegate and recover the cookie.
                m_aEventSinkHelpers.Add(ehelper);
            }
        } // add_DblClick

        /// <summary>
        /// Remove a DblClick delegate.
        /// </summary>
        /// <param name="param0">The delegate.</param>
        public void remove_DblClick(__StepTreeView_DblClickEventHandler param0) {
            lock (this) {
                if (m_aEventSinkHelpers == null)
					return;
                int nCount = m_aEventSinkHelpers.Count;
                for (int i = 0; i < nCount; i++) {
                    __StepTreeView_SinkHelper p = (__StepTreeView_SinkHelper) m_aEventSinkHelpers[i];
                    if (null == p.m_DblClickDelegate)
                        continue;
                        
                    // If the same DblClick handler was added twice, one call here removes only the
                    // first of its two helpers, and the second still gets events.
                    if (p.m_DblClickDelegate.Equals(param0)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(p.m_dwCookie);

                        if (nCount > 1)
                            return;
                        
                        // Release the object.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        } // remove_DblClick

        /// <summary>
        /// Add a KeyDown Delegate.
        /// </summary>
        /// <param name="param0">The delegate.</param>
        public void add_KeyDown(__StepTreeView_KeyDownEventHandler param0) {
            lock (this) {
                // Init is skipped while a connection point is held, so all events share one
                // connection point and differ only in their helpers.
                if (m_ConnectionPoint == null)
                    Init();
                __StepTreeView_SinkHelper ehelper = new __StepTreeView_SinkHelper();

                int nCookie = 0;
                m_ConnectionPoint.Advise((object)ehelper,out nCookie);
                ehelper.m_dwCookie = nCookie;
                ehelper.m_KeyDownDelegate = param0;
                m_aEventSinkHelpers.Add(ehelper);
            }
        } // add_KeyDown

        /// <summary>
        /// Remove a KeyDown delegate.
        /// </summary>
        /// <param name="param0">The delegate.</param>
        public void remove_KeyDown(__StepTreeView_KeyDownEventHandler param0) {
            lock (this) {
                if (m_aEventSinkHelpers == null)
					return;
                int nCount = m_aEventSinkHelpers.Count;
                for (int i = 0; i < nCount; i++) {
                    __StepTreeView_SinkHelper p = (__StepTreeView_SinkHelper) m_aEventSinkHelpers[i];
                    if (null == p.m_KeyDownDelegate)
                        continue;
                        
                    if (p.m_KeyDownDelegate.Equals(param0)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(p.m_dwCookie);

                        // Removing the last KeyDown handler still returns here, without releasing,
                        // while any handler of any other event remains.
                        if (nCount > 1)
                            return;
                        
                        // Release the object.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        } // remove_KeyDown

        /// <summary>
        /// Add a KeyPress Delegate.
        /// </summary>
        /// <param name="param0">The delegate.</param>
        public void add_KeyPress(__StepTreeView_KeyPressEventHandler param0) {
            lock (this) {
                if (m_ConnectionPoint == null)
                    Init();
                __StepTreeView_SinkHelper ehelper = new __StepTreeView_SinkHelper();

                int nCookie = 0;
                // Each add makes one more Advise call, so three KeyPress handlers mean three
                // separate connections, each with its own cookie.
                m_ConnectionPoint.Advise((object)ehelper,out nCookie);
                ehelper.m_dwCookie = nCookie;
                ehelper.m_KeyPressDelegate = param0;
                m_aEventSinkHelpers.Add(ehelper);
            }
        } // add_KeyPress

        /// <summary>
        /// Remove a KeyPress delegate.
        /// </summary>
        /// <param name="param0">The delegate.</param>
        public void remove_KeyPress(__StepTreeView_KeyPressEventHandler param0) {
            lock (this) {
                // Removing a KeyPress handler before any add, or after a full release, returns
                // here without any COM call.
                if (m_aEventSinkHelpers == null)
					return;
                int nCount = m_aEventSinkHelpers.Count;
                for (int i = 0; i < nCount; i++) {
                    __StepTreeView_SinkHelper p = (__StepTreeView_SinkHelper) m_aEventSinkHelpers[i];
                    if (null == p.m_KeyPressDelegate)
                        continue;
                        
                    if (p.m_KeyPressDelegate.Equals(param0)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(p.m_dwCookie);

                        if (nCount > 1)
                            return;
                        
                        // Release the object.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        } // remove_KeyPress

        /// <summary>
        /// Add a KeyUp Delegate.
        /// </summary>
        /// <param name="param0">The delegate.</param>
        public void add_KeyUp(__StepTreeView_KeyUpEventHandler param0) {
            lock (this) {
                if (m_ConnectionPoint == null)
                    Init();
                __StepTreeView_SinkHelper ehelper = new __StepTreeView_SinkHelper();

                int nCookie = 0;
                m_ConnectionPoint.Advise((object)ehelper,out nCookie);
                ehelper.m_dwCookie = nCookie;
                ehelper.m_KeyUpDelegate = param0;
                // After this line the KeyUp helper counts toward the total that keeps the
                // connection point alive.
                m_aEventSinkHelpers.Add(ehelper);
            }
        } // add_KeyUp

        /// <summary>
        /// Remove a KeyUp delegate.
        /// </summary>
        /// <param name="param0">The delegate.</param>
        public void remove_KeyUp(__StepTreeView_KeyUpEventHandler param0) {
            lock (this) {
                if (m_aEventSinkHelpers == null)
					return;
                int nCount = m_aEventSinkHelpers.Count;
                for (int i = 0; i < nCount; i++) {
                    __StepTreeView_SinkHelper p = (__StepTreeView_SinkHelper) m_aEventSinkHelpers[i];
                    // A KeyUp helper is found only through its KeyUp delegate; a delegate of the
                    // same type added under another event sits in a different field and never
                    // matches here.
                    if (null == p.m_KeyUpDelegate)
                        continue;
                        
                    if (p.m_KeyUpDelegate.Equals(param0)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(p.m_dwCookie);

                        if (nCount > 1)
                            return;
                        
                        // Release the object.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        } // remove_KeyUp

        /// <summary>
        /// Add a MouseDown Delegate.
        /// </summary>
        /// <param name="param0">The delegate.</param>
        public void add_MouseDown(__StepTreeView_MouseDownEventHandler param0) {
            lock (this) {
                if (m_ConnectionPoint == null)
                    Init();
                __StepTreeView_SinkHelper ehelper = new __StepTreeView_SinkHelper();

                int nCookie = 0;
                // The cookie from Advise is kept with the helper, because Unadvise identifies the
                // connection only by that cookie.
                m_ConnectionPoint.Advise((object)ehelper,out nCookie);
                ehelper.m_dwCookie = nCookie;
                ehelper.m_MouseDownDelegate = param0;
                m_aEventSinkHelpers.Add(ehelper);
            }
        } // add_MouseDown

        /// <summary>
        /// Remove a MouseDown delegate.
        /// </summary>
        /// <param name="param0">The delegate.</param>
        public void remove_MouseDown(__StepTreeView_MouseDownEventHandler param0) {
            lock (this) {
                if (m_aEventSinkHelpers == null)
					return;
                int nCount = m_aEventSinkHelpers.Count;
                for (int i = 0; i < nCount; i++) {
                    __StepTreeView_SinkHelper p = (__StepTreeView_SinkHelper) m_aEventSinkHelpers[i];
                    if (null == p.m_MouseDownDelegate)
                        continue;
                        
                    if (p.m_MouseDownDelegate.Equals(param0)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(p.m_dwCookie);

                        // Example: if the only remaining handler is this MouseDown one, nCount is
                        // 1, so the connection point is released and the provider returns to its
                        // unconnected state.
                        if (nCount > 1)
                            return;
                        
                        // Release the object.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        } // remove_MouseDown

        /// <summary>
        /// Add a MouseMove Delegate.
        /// </summary>
        /// <param name="param0">The delegate.</param>
        public void add_MouseMove(__StepTreeView_MouseMoveEventHandler param0) {
            lock (this) {
                if (m_ConnectionPoint == null)
                    Init();
                __StepTreeView_SinkHelper ehelper = new __StepTreeView_SinkHelper();

                int nCookie = 0;
                m_ConnectionPoint.Advise((object)ehelper,out nCookie);
                ehelper.m_dwCookie = nCookie;
                // Handlers for frequent events such as mouse movement each still get their own
                // helper and connection; nothing here merges them.
                ehelper.m_MouseMoveDelegate = param0;
                m_aEventSinkHelpers.Add(ehelper);
            }
        } // add_MouseMove

        /// <summary>
        /// Remove a MouseMove delegate.
        /// </summary>
        /// <param name="param0">The delegate.</param>
        public void remove_MouseMove(__StepTreeView_MouseMoveEventHandler param0) {
            lock (this) {
                if (m_aEventSinkHelpers == null)
					return;
                int nCount = m_aEventSinkHelpers.Count;
                for (int i = 0; i < nCount; i++) {
                    __StepTreeView_SinkHelper p = (__StepTreeView_SinkHelper) m_aEventSinkHelpers[i];
                    if (null == p.m_MouseMoveDelegate)
                        continue;
                        
                    // A MouseMove delegate that was never added matches nothing, so the loop runs
                    // to its end and the call changes nothing.
                    if (p.m_MouseMoveDelegate.Equals(param0)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(p.m_dwCookie);

                        if (nCount > 1)
                            return;
                        
                        // Release the object.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        } // remove_MouseMove

        /// <summary>
        /// Add a MouseUp Delegate.
        /// </summary>
        /// <param name="param0">The delegate.</param>
        public void add_MouseUp(__StepTreeView_MouseUpEventHandler param0) {
            lock (this) {
                if (m_ConnectionPoint == null)
                    Init();
                __StepTreeView_SinkHelper ehelper = new __StepTreeView_SinkHelper();

                int nCookie = 0;
                m_ConnectionPoint.Advise((object)ehelper,out nCookie);
                ehelper.m_dwCookie = nCookie;
                // If Advise fails, the exception leaves the lock and the list is unchanged, so no
                // later remove has a stale cookie to unadvise.
                ehelper.m_MouseUpDelegate = param0;
                m_aEventSinkHelpers.Add(ehelper);
            }
        } // add_MouseUp

        /// <summary>
        /// Remove a MouseUp delegate.
        /// </summary>
        /// <param name="param0">The delegate.</param>
        public void remove_MouseUp(__StepTreeView_MouseUpEventHandler param0) {
            lock (this) {
                if (m_aEventSinkHelpers == null)
					return;
                int nCount = m_aEventSinkHelpers.Count;
                for (int i = 0; i < nCount; i++) {
                    __StepTreeView_SinkHelper p = (__StepTreeView_SinkHelper) m_aEventSinkHelpers[i];
                    if (null == p.m_MouseUpDelegate)
                        continue;
                        
                    if (p.m_MouseUpDelegate.Equals(param0)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(p.m_dwCookie);

                        if (nCount > 1)
                            return;
                        
                        // Release the object.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        
                        // Nulling the field after ReleaseComObject stops any later call from using
                        // the released proxy, because the next add runs Init first.
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        } // remove_MouseUp

        /// <summary>
        /// Add a NodeOpened Delegate.
        /// </summary>
        /// <param name="param0">The delegate.</param>
        public void add_NodeOpened(__StepTreeView_NodeOpenedEventHandler param0) {
            lock (this) {
                // A NodeOpened handler added first starts the connection that later handlers of
                // every other event reuse.
                if (m_ConnectionPoint == null)
                    Init();
                __StepTreeView_SinkHelper ehelper = new __StepTreeView_SinkHelper();

                int nCookie = 0;
                m_ConnectionPoint.Advise((object)ehelper,out nCookie);
                ehelper.m_dwCookie = nCookie;
                ehelper.m_NodeOpenedDelegate = param0;
                m_aEventSinkHelpers.Add(ehelper);
            }
        } // add_NodeOpened

        /// <summary>
        /// Remove a NodeOpened delegate.
        /// </summary>
        /// <param name="param0">The delegate.</param>
        public void remove_NodeOpened(__StepTreeView_NodeOpenedEventHandler param0) {
            lock (this) {
                if (m_aEventSinkHelpers == null)
					return;
                int nCount = m_aEventSinkHelpers.Count;
                for (int i = 0; i < nCount; i++) {
                    __StepTreeView_SinkHelper p = (__StepTreeView_SinkHelper) m_aEventSinkHelpers[i];
                    if (null == p.m_NodeOpenedDelegate)
                        continue;
                        
                    // If the NodeOpened handler matches, its helper is taken out of the list
                    // before Unadvise.
                    if (p.m_NodeOpenedDelegate.Equals(param0)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(p.m_dwCookie);

                        if (nCount > 1)
                            return;
                        
                        // Release the object.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        } // remove_NodeOpened

        /// <summary>
        /// Add a NodeClosed Delegate.
        /// </summary>
        /// <param name="param0">The delegate.</param>
        public void add_NodeClosed(__StepTreeView_NodeClosedEventHandler param0) {
            lock (this) {
                if (m_ConnectionPoint == null)
                    Init();
                __StepTreeView_SinkHelper ehelper = new __StepTreeView_SinkHelper();

                int nCookie = 0;
                // The connection point gets one more sink per call; nothing checks whether this
                // NodeClosed delegate is already present.
                m_ConnectionPoint.Advise((object)ehelper,out nCookie);
                ehelper.m_dwCookie = nCookie;
                ehelper.m_NodeClosedDelegate = param0;
                m_aEventSinkHelpers.Add(ehelper);
            }
        } // add_NodeClosed

        /// <summary>
        /// Remove a NodeClosed delegate.
        /// </summary>
        /// <param name="param0">The delegate.</param>
        public void remove_NodeClosed(__StepTreeView_NodeClosedEventHandler param0) {
            lock (this) {
                if (m_aEventSinkHelpers == null)
					return;
                int nCount = m_aEventSinkHelpers.Count;
                for (int i = 0; i < nCount; i++) {
                    __StepTreeView_SinkHelper p = (__StepTreeView_SinkHelper) m_aEventSinkHelpers[i];
                    if (null == p.m_NodeClosedDelegate)
                        continue;
                        
                    if (p.m_NodeClosedDelegate.Equals(param0)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(p.m_dwCookie);

                        // Releasing happens only when this was the sole helper left, counted over
                        // every event of the control.
                        if (nCount > 1)
                            return;
                        
                        // Release the object.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        } // remove_NodeClosed

        /// <summary>
        /// Add a NodeSelected Delegate.
        /// </summary>
        /// <param name="param0">The delegate.</param>
        public void add_NodeSelected(__StepTreeView_NodeSelectedEventHandler param0) {
            lock (this) {
                if (m_ConnectionPoint == null)
                    Init();
                __StepTreeView_SinkHelper ehelper = new __StepTreeView_SinkHelper();

                int nCookie = 0;
                m_ConnectionPoint.Advise((object)ehelper,out nCookie);
                ehelper.m_dwCookie = nCookie;
                // NodeSelected handlers join the same shared list, so removing them follows the
                // same counting rule as every other event.
                ehelper.m_NodeSelectedDelegate = param0;
                m_aEventSinkHelpers.Add(ehelper);
            }
        } // add_NodeSelected

        /// <summary>
        /// Remove a NodeSelected delegate.
        /// </summary>
        /// <param name="param0">The delegate.</param>
        public void remove_NodeSelected(__StepTreeView_NodeSelectedEventHandler param0) {
            lock (this) {
                if (m_aEventSinkHelpers == null)
					return;
                int nCount = m_aEventSinkHelpers.Count;
                for (int i = 0; i < nCount; i++) {
                    __StepTreeView_SinkHelper p = (__StepTreeView_SinkHelper) m_aEventSinkHelpers[i];
                    if (null == p.m_NodeSelectedDelegate)
                        continue;
                        
                    if (p.m_NodeSelectedDelegate.Equals(param0)) {
                        // The removal happens only when this helper's NodeSelected delegate equals
                        // the given one, so another event's helper holding the same handler stays
                        // connected.
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(p.m_dwCookie);

                        if (nCount > 1)
                            return;
                        
                        // Release the object.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        } // remove_NodeSelected

        /// <summary>
        /// Add a NameChangeBegin Delegate.
        /// </summary>
        /// <param name="param0">The delegate.</param>
        public void add_NameChangeBegin(__StepTreeView_NameChangeBeginEventHandler param0) {
            lock (this) {
                if (m_ConnectionPoint == null)
                    Init();
                __StepTreeView_SinkHelper ehelper = new __StepTreeView_SinkHelper();

                int nCookie = 0;
                m_ConnectionPoint.Advise((object)ehelper,out nCookie);
                ehelper.m_dwCookie = nCookie;
                // NameChangeBegin helpers are advised on the same connection point as every other
                // event of this control.
                ehelper.m_NameChangeBeginDelegate = param0;
                m_aEventSinkHelpers.Add(ehelper);
            }
        } // add_NameChangeBegin

        /// <summary>
        /// Remove a NameChangeBegin delegate.
        /// </summary>
        /// <param name="param0">The delegate.</param>
        public void remove_NameChangeBegin(__StepTreeView_NameChangeBeginEventHandler param0) {
            lock (this) {
                if (m_aEventSinkHelpers == null)
					return;
                int nCount = m_aEventSinkHelpers.Count;
                for (int i = 0; i < nCount; i++) {
                    __StepTreeView_SinkHelper p = (__StepTreeView_SinkHelper) m_aEventSinkHelpers[i];
                    if (null == p.m_NameChangeBeginDelegate)
                        continue;
                        
                    if (p.m_NameChangeBeginDelegate.Equals(param0)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // Unadvise uses the cookie that was stored on this NameChangeBegin helper
                        // when it was advised.
                        m_ConnectionPoint.Unadvise(p.m_dwCookie);

                        if (nCount > 1)
                            return;
                        
                        // Release the object.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        } // remove_NameChangeBegin

        /// <summary>
        /// Add a NameChangeEnd Delegate.
        /// </summary>
        /// <param name="param0">The delegate.</param>
        public void add_NameChangeEnd(__StepTreeView_NameChangeEndEventHandler param0) {
            lock (this) {
                if (m_ConnectionPoint == null)
                    Init();
                __StepTreeView_SinkHelper ehelper = new __StepTreeView_SinkHelper();

                int nCookie = 0;
                m_ConnectionPoint.Advise((object)ehelper,out nCookie);
                ehelper.m_dwCookie = nCookie;
                // As in every add, the cookie is stored before the helper is listed, so each
                // listed helper always carries a valid cookie.
                ehelper.m_NameChangeEndDelegate = param0;
                m_aEventSinkHelpers.Add(ehelper);
            }
        } // add_NameChangeEnd

        /// <summary>
        /// Remove a NameChangeEnd delegate.
        /// </summary>
        /// <param name="param0">The delegate.</param>
        public void remove_NameChangeEnd(__StepTreeView_NameChangeEndEventHandler param0) {
            lock (this) {
                if (m_aEventSinkHelpers == null)
					return;
                int nCount = m_aEventSinkHelpers.Count;
                for (int i = 0; i < nCount; i++) {
                    __StepTreeView_SinkHelper p = (__StepTreeView_SinkHelper) m_aEventSinkHelpers[i];
                    if (null == p.m_NameChangeEndDelegate)
                        continue;
                        
                    if (p.m_NameChangeEndDelegate.Equals(param0)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(p.m_dwCookie);

                        if (nCount > 1)
                            return;
                        
                        // Release the object.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        
                        // After the last NameChangeEnd handler, or whichever handler was last,
                        // both fields are null and the provider holds no reference to the
                        // connection point.
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        } // remove_NameChangeEnd

        /// <summary>
        /// Constructor for the object.
        /// </summary>
        /// <param name="param0">The object instance.</param>
        public __StepTreeView_EventProvider(object param0) {
            // The cast throws InvalidCastException here if the object is not a connection point
            // container. A false second argument makes a short weak reference, which is cleared
            // once the control is collected.
            m_wkConnectionPointContainer = new System.WeakReference((IConnectionPointContainer)param0, false);
        } // __StepTreeView_EventProvider
               
        /// <summary>
        /// IDisposable implementation.
        /// </summary>
        public void Dispose() {
            lock (this) {
                if (m_ConnectionPoint != null) {
                    foreach (__StepTreeView_SinkHelper sinkHelper in m_aEventSinkHelpers) {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            System.GC.SuppressFinalize(this);
        } // Dispose
    } // class __StepTreeView_EventProvider
} // Dortevan.Internals
