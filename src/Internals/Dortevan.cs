/*
 * Connects managed handlers to the native event sources of four components, each through a pair of
 * classes. A sink helper implements the native event interface and forwards each incoming call to
 * the one delegate it holds. An event provider keeps a weak reference to the native object and
 * finds its connection point on the first subscription. For every add it advises a new sink
 * helper, and on remove it unadvises that helper. When the last helper of a provider is removed,
 * the provider releases the connection point and goes back to the state it had before the first
 * add.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Dortevan.Internals 
{
    #region VsStepBox
    #region Sink Helper Class

    /// <summary>
    /// The native side calls the event methods of this object once it has been advised; each helper
    /// forwards only the one event whose delegate its provider set.
    /// </summary>
    [TypeLibType (TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __VsStepBox_SinkHelper : __VsStepBox
    {
        /// <summary>
        /// The cookie returned by Advise, kept so the matching Unadvise can later detach exactly
        /// this helper.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// At most one of these two delegates is set on any helper, because each add call creates
        /// its own helper.
        /// </summary>
        public __VsStepBox_DblClickEventHandler m_DblClickDelegate;
        public __VsStepBox_ClickEventHandler m_ClickDelegate;

        /// <summary>
        /// Both strings are passed by reference, so if a handler reassigns them the new values are
        /// visible to the native caller after the call returns.
        /// </summary>
        public void DblClick(ref string param0, ref string param1)
        {
            if (m_DblClickDelegate != null)
                m_DblClickDelegate(ref param0, ref param1);
        }
        /// <summary>
        /// On a helper made for DblClick this delegate is null, so the Click call is dropped here
        /// instead of reaching the wrong handler.
        /// </summary>
        public void Click(ref string param0, ref string param1)
        {
            if (m_ClickDelegate != null)
                m_ClickDelegate(ref param0, ref param1);
        }

        /// <summary>
        /// Internal, so only code in this assembly creates helpers; every helper starts with no
        /// cookie and no handler.
        /// </summary>
        internal __VsStepBox_SinkHelper()
        {
            m_dwCookie = 0;
            m_DblClickDelegate = null;
            m_ClickDelegate = null;
        }
    }

    #endregion

    #region Event Provider Class

    internal sealed partial class __VsStepBox_EventProvider : __VsStepBox_Event, IDisposable
    {
        /// <summary>
        /// Holds every advised helper for all event kinds of this provider; it is null while
        /// nothing is subscribed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// A null value marks the disconnected state, and the add methods test it to decide whether
        /// Init must run first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Weak, so the provider does not keep the native object alive on its own.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;

        /// <summary>
        /// Looks up the connection point for this provider's event interface and starts an empty
        /// helper list; it runs only from add methods, under the lock.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp;

            // These bytes form the interface identifier passed to FindConnectionPoint, and it has
            // to match the interface that the sink helper implements.
            Guid guid = new Guid (new byte[] {
                        0xa4, 0x39, 0x2a, 0x7c, 0xb3, 0xc4, 0x61, 0x43, 
                        0xa4, 0x78, 0x04, 0x3c, 0x7b, 0x75, 0xeb, 0xd5});
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out tmp);
            // The native object must still be reachable through the weak reference here; Init
            // reads Target without checking it.
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) tmp;

            // A fresh list on every reconnect, because the last removal sets the list to null.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscribes one DblClick handler by advising a dedicated helper; adding the same delegate
        /// twice gives two helpers, so the handler runs twice per event.
        /// </summary>
        public void add_DblClick(__VsStepBox_DblClickEventHandler param0)
        {
            // Locking the provider itself makes concurrent add and remove calls take turns, so the
            // connection state and the list stay consistent.
            lock (this)
            {
                // The connection is made lazily, so a provider that never gets a handler never
                // touches the native object.
                if (m_ConnectionPoint == null)
                    Init();

                __VsStepBox_SinkHelper sinkHelper = new __VsStepBox_SinkHelper();
                int cookie;

                // Advise runs before the delegate is stored, so an event that arrives in between
                // finds a null delegate and is ignored; if Advise throws, the helper is never
                // added to the list.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DblClickDelegate = param0;
                // The helper is kept in the list so that remove can find it by its delegate and
                // read its cookie.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Detaches only the first helper whose DblClick delegate equals the argument; calling it
        /// with a delegate that was never added changes nothing.
        /// </summary>
        public void remove_DblClick(__VsStepBox_DblClickEventHandler param0)
        {
            lock (this)
            {
                // A null list means nothing is subscribed, so a remove before any add, or after
                // the last one, does nothing.
                if (m_aEventSinkHelpers != null)
                {
                    int index, count;

                    // The count is taken before removal; it is the total of all helpers, Click
                    // ones included, so one Click and one DblClick helper give 2.
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        __VsStepBox_SinkHelper eventSinkHelper =
                            (__VsStepBox_SinkHelper)m_aEventSinkHelpers[index];
                        // Delegate equality compares target and method, so a new delegate built
                        // from the same method on the same object still matches.
                        if (eventSinkHelper.m_DblClickDelegate != null && 
                            eventSinkHelper.m_DblClickDelegate.Equals(param0))
                        {
                            // The loop breaks right after RemoveAt, so the index shift caused by
                            // the removal never affects later iterations.
                            m_aEventSinkHelpers.RemoveAt(index);
                            // After Unadvise the native side stops calling this helper, and
                            // nothing else refers to it.
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // With count 1 the removed helper was the last one, for example a lone
                            // DblClick handler; with count 2 the connection stays open for the
                            // remaining helper.
                            if (count <= 1)
                            {
                                // Releases the managed wrapper's hold on the connection point, so
                                // the native side can free it once no handlers remain.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Setting both fields to null returns the provider to its starting
                                // state, so the next add runs Init again and reconnects.
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as add_DblClick, but the helper forwards only Click.
        /// </summary>
        public void add_Click(__VsStepBox_ClickEventHandler param0)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                __VsStepBox_SinkHelper sinkHelper = new __VsStepBox_SinkHelper();
                int cookie;

                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ClickDelegate = param0;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Only helpers whose Click delegate matches are candidates; a DblClick helper has a null
        /// Click delegate and is skipped.
        /// </summary>
        public void remove_Click(__VsStepBox_ClickEventHandler param0)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int index, count;

                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        __VsStepBox_SinkHelper eventSinkHelper =
                            (__VsStepBox_SinkHelper)m_aEventSinkHelpers[index];
                        if (eventSinkHelper.m_ClickDelegate != null && 
                            eventSinkHelper.m_ClickDelegate.Equals(param0))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The argument must support IConnectionPointContainer; otherwise the cast throws here,
        /// before the first add.
        /// </summary>
        public __VsStepBox_EventProvider(object param0)
        {
            // With false for trackResurrection, Target becomes null once the native object's
            // wrapper is collected.
            m_wkConnectionPointContainer = 
                new WeakReference ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)param0, false);
        }

        public void Dispose()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (__VsStepBox_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            GC.SuppressFinalize(this);
        }
    }
    #endregion
    #endregion

    #region CStepBoxCache
    #region Sink Helper Class

    /// <summary>
    /// Forwards cache progress notifications; the provider advises one helper of this kind per
    /// Progress handler.
    /// </summary>
    [TypeLibType (TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __CStepBoxCache_SinkHelper : __CStepBoxCache
    {
        public int m_dwCookie;
        public __CStepBoxCache_ProgressEventHandler m_ProgressDelegate;

        /// <summary>
        /// The two integers and the text are passed through unchanged; their meaning is set by the
        /// native source.
        /// </summary>
        public void Progress(int param0, int param1, string param2)
        {
            if (m_ProgressDelegate != null)
                m_ProgressDelegate(param0, param1, param2);
        }

        /// <summary>
        /// A new helper has no cookie until its provider advises it.
        /// </summary>
        internal __CStepBoxCache_SinkHelper()
        {
            m_dwCookie = 0;
            m_ProgressDelegate = null;
        }
    }

    #endregion

    #region Event Provider Class

    internal sealed partial class __CStepBoxCache_EventProvider : __CStepBoxCache_Event, IDisposable
    {
        /// <summary>
        /// Same layout as the other providers: a helper list, a lazily found connection point and a
        /// weak reference to the native object.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        private System.WeakReference m_wkConnectionPointContainer;

        /// <summary>
        /// Runs on the first add, or on the first add after a full disconnect.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp;

            // This identifier selects the progress event interface that the helper implements.
            Guid guid = new Guid (new byte[] {
                        0xf9, 0x30, 0x02, 0xf4, 0x7a, 0xb5, 0x00, 0x40, 
                        0x8f, 0x47, 0x59, 0x94, 0x5d, 0x80, 0xe0, 0xe5});
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out tmp);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) tmp;

            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Every call advises a separate helper, so a handler added three times runs three times
        /// for each notification.
        /// </summary>
        public void add_Progress(__CStepBoxCache_ProgressEventHandler param0)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                __CStepBoxCache_SinkHelper sinkHelper = new __CStepBoxCache_SinkHelper();
                int cookie;

                // Advise can throw if the native side rejects the sink; then no cookie is stored
                // and the list is left unchanged.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ProgressDelegate = param0;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Progress is this provider's only event, so every helper in the list is a candidate
        /// match.
        /// </summary>
        public void remove_Progress(__CStepBoxCache_ProgressEventHandler param0)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int index, count;

                    // Because every helper here is a Progress helper, the count equals the number
                    // of Progress subscriptions still active.
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        __CStepBoxCache_SinkHelper eventSinkHelper =
                            (__CStepBoxCache_SinkHelper)m_aEventSinkHelpers[index];
                        if (eventSinkHelper.m_ProgressDelegate != null && 
                            eventSinkHelper.m_ProgressDelegate.Equals(param0))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // Two subscriptions give count 2: the first removal keeps the
                            // connection and the second releases it.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The provider is built from the native object but connects to it only when the first
        /// handler is added.
        /// </summary>
        public __CStepBoxCache_EventProvider(object param0)
        {
            m_wkConnectionPointContainer = 
                new WeakReference ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)param0, false);
        }

        public void Dispose()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (__CStepBoxCache_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            GC.SuppressFinalize(this);
        }
    }
    #endregion
    #endregion

    #region MiGraphicState
    #region Sink Helper Class

    /// <summary>
    /// One helper type serves five events; the provider sets exactly one of its delegates, so every
    /// other callback reaching this helper is ignored.
    /// </summary>
    [TypeLibType (TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IMiGraphicStateEvents_SinkHelper : _IMiGraphicStateEvents
    {
        public int m_dwCookie;
        /// <summary>
        /// These five delegate fields line up one to one with the five add methods in the provider.
        /// </summary>
        public _IMiGraphicStateEvents_OnMoveHandleRelativeEventHandler m_OnMoveHandleRelativeDelegate;
        public _IMiGraphicStateEvents_OnDrawHandleEventHandler m_OnDrawHandleDelegate;
        public _IMiGraphicStateEvents_OnApplyChangesEventHandler m_OnApplyChangesDelegate;
        public _IMiGraphicStateEvents_OnRefreshDataEventHandler m_OnRefreshDataDelegate;
        public _IMiGraphicStateEvents_OnMoveEventHandler m_OnMoveDelegate;

        /// <summary>
        /// Passes the handle and the two double values through unchanged.
        /// </summary>
        public void OnMoveHandleRelative(MiHandle param0, double param1, double param2)
        {
            if (m_OnMoveHandleRelativeDelegate != null)
                m_OnMoveHandleRelativeDelegate(param0, param1, param2);
        }
        /// <summary>
        /// Receives the handle together with the render context to draw into and hands both to the
        /// handler.
        /// </summary>
        public void OnDrawHandle(MiHandle param0, MiRenderContext param1)
        {
            if (m_OnDrawHandleDelegate != null)
                m_OnDrawHandleDelegate(param0, param1);
        }
        /// <summary>
        /// The remaining three events carry no arguments; each only signals the handler.
        /// </summary>
        public void OnApplyChanges()
        {
            if (m_OnApplyChangesDelegate != null)
                m_OnApplyChangesDelegate();
        }
        public void OnRefreshData()
        {
            if (m_OnRefreshDataDelegate != null)
                m_OnRefreshDataDelegate();
        }
        public void OnMove()
        {
            if (m_OnMoveDelegate != null)
                m_OnMoveDelegate();
        }

        /// <summary>
        /// All five delegates start null and the provider sets one of them after Advise succeeds.
        /// </summary>
        internal _IMiGraphicStateEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnMoveHandleRelativeDelegate = null;
            m_OnDrawHandleDelegate = null;
            m_OnApplyChangesDelegate = null;
            m_OnRefreshDataDelegate = null;
            m_OnMoveDelegate = null;
        }
    }

    #endregion

    #region Event Provider Class

    internal sealed partial class _IMiGraphicStateEvents_EventProvider : _IMiGraphicStateEvents_Event, IDisposable
    {
        /// <summary>
        /// One list is shared by all five event kinds, so the connection stays open while any of
        /// them still has a handler.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        private System.WeakReference m_wkConnectionPointContainer;

        /// <summary>
        /// Connects on the first subscription to any of the five events, whichever comes first.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp;

            // The interface identifier of the graphic-state event source; the helper class
            // implements that interface.
            Guid guid = new Guid (new byte[] {
                        0x79, 0x7c, 0x2e, 0xe6, 0xee, 0x66, 0x43, 0x42, 
                        0x9a, 0xe9, 0xd5, 0xff, 0x4a, 0x48, 0x68, 0xed});
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out tmp);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) tmp;

            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each handler gets its own helper, so the native source calls every helper on every event
        /// and each one forwards only its own kind.
        /// </summary>
        public void add_OnMoveHandleRelative(_IMiGraphicStateEvents_OnMoveHandleRelativeEventHandler param0)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                _IMiGraphicStateEvents_SinkHelper sinkHelper = new _IMiGraphicStateEvents_SinkHelper();
                int cookie;

                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnMoveHandleRelativeDelegate = param0;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Matches only on the OnMoveHandleRelative delegate; helpers made for the other four
        /// events are skipped because that field is null on them.
        /// </summary>
        public void remove_OnMoveHandleRelative(_IMiGraphicStateEvents_OnMoveHandleRelativeEventHandler param0)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int index, count;

                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        _IMiGraphicStateEvents_SinkHelper eventSinkHelper =
                            (_IMiGraphicStateEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Both checks are needed: the null check skips helpers of other kinds
                        // before Equals is called.
                        if (eventSinkHelper.m_OnMoveHandleRelativeDelegate != null && 
                            eventSinkHelper.m_OnMoveHandleRelativeDelegate.Equals(param0))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // The count covers all kinds: one OnMove and one OnDrawHandle helper
                            // give 2, so removing either keeps the connection open.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same sequence as the other add methods, storing the handler in the draw-handle slot.
        /// </summary>
        public void add_OnDrawHandle(_IMiGraphicStateEvents_OnDrawHandleEventHandler param0)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                _IMiGraphicStateEvents_SinkHelper sinkHelper = new _IMiGraphicStateEvents_SinkHelper();
                int cookie;

                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnDrawHandleDelegate = param0;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one draw-handle subscription; the others are removed by later calls, one per
        /// call.
        /// </summary>
        public void remove_OnDrawHandle(_IMiGraphicStateEvents_OnDrawHandleEventHandler param0)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int index, count;

                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        _IMiGraphicStateEvents_SinkHelper eventSinkHelper =
                            (_IMiGraphicStateEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (eventSinkHelper.m_OnDrawHandleDelegate != null && 
                            eventSinkHelper.m_OnDrawHandleDelegate.Equals(param0))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Registers a handler for the argument-less apply-changes notification.
        /// </summary>
        public void add_OnApplyChanges(_IMiGraphicStateEvents_OnApplyChangesEventHandler param0)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                _IMiGraphicStateEvents_SinkHelper sinkHelper = new _IMiGraphicStateEvents_SinkHelper();
                int cookie;

                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnApplyChangesDelegate = param0;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// A delegate that was never added finds no match, and the list and connection stay as they
        /// were.
        /// </summary>
        public void remove_OnApplyChanges(_IMiGraphicStateEvents_OnApplyChangesEventHandler param0)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int index, count;

                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        _IMiGraphicStateEvents_SinkHelper eventSinkHelper =
                            (_IMiGraphicStateEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (eventSinkHelper.m_OnApplyChangesDelegate != null && 
                            eventSinkHelper.m_OnApplyChangesDelegate.Equals(param0))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Registers a handler for the refresh-data notification.
        /// </summary>
        public void add_OnRefreshData(_IMiGraphicStateEvents_OnRefreshDataEventHandler param0)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                _IMiGraphicStateEvents_SinkHelper sinkHelper = new _IMiGraphicStateEvents_SinkHelper();
                int cookie;

                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnRefreshDataDelegate = param0;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// If the helper for this delegate is the last one of any kind, the connection is released.
        /// </summary>
        public void remove_OnRefreshData(_IMiGraphicStateEvents_OnRefreshDataEventHandler param0)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int index, count;

                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        _IMiGraphicStateEvents_SinkHelper eventSinkHelper =
                            (_IMiGraphicStateEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (eventSinkHelper.m_OnRefreshDataDelegate != null && 
                            eventSinkHelper.m_OnRefreshDataDelegate.Equals(param0))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Registers a handler for the argument-less move notification.
        /// </summary>
        public void add_OnMove(_IMiGraphicStateEvents_OnMoveEventHandler param0)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                _IMiGraphicStateEvents_SinkHelper sinkHelper = new _IMiGraphicStateEvents_SinkHelper();
                int cookie;

                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnMoveDelegate = param0;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Only the first matching helper is removed, so a handler added twice needs two remove
        /// calls.
        /// </summary>
        public void remove_OnMove(_IMiGraphicStateEvents_OnMoveEventHandler param0)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int index, count;

                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        _IMiGraphicStateEvents_SinkHelper eventSinkHelper =
                            (_IMiGraphicStateEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (eventSinkHelper.m_OnMoveDelegate != null && 
                            eventSinkHelper.m_OnMoveDelegate.Equals(param0))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // The connection is released only when the removed helper was the last
                            // entry in the shared list, whatever its event kind.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only a weak reference is kept, so the provider does not extend the native object's
        /// lifetime.
        /// </summary>
        public _IMiGraphicStateEvents_EventProvider(object param0)
        {
            m_wkConnectionPointContainer = 
                new WeakReference ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)param0, false);
        }

        public void Dispose()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_IMiGraphicStateEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            GC.SuppressFinalize(this);
        }
    }
    #endregion
    #endregion

    #region MiViewport
    #region Sink Helper Class

    /// <summary>
    /// Forwards the viewport's refresh request; this interface has only one event.
    /// </summary>
    [TypeLibType (TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IMiViewportEvents_SinkHelper : _IMiViewportEvents
    {
        public int m_dwCookie;
        public _IMiViewportEvents_RefreshNeededEventHandler m_RefreshNeededDelegate;

        /// <summary>
        /// No arguments are passed; the handler decides how to react to the request.
        /// </summary>
        public void RefreshNeeded()
        {
            if (m_RefreshNeededDelegate != null)
                m_RefreshNeededDelegate();
        }

        /// <summary>
        /// The delegate stays null until the provider stores it after a successful Advise.
        /// </summary>
        internal _IMiViewportEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_RefreshNeededDelegate = null;
        }
    }

    #endregion

    #region Event Provider Class

    internal sealed partial class _IMiViewportEvents_EventProvider : _IMiViewportEvents_Event, IDisposable
    {
        /// <summary>
        /// With one event kind, the list length equals the number of RefreshNeeded subscriptions.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        private System.WeakReference m_wkConnectionPointContainer;

        /// <summary>
        /// The identifier below has to match the viewport event interface that the helper
        /// implements.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp;

            Guid guid = new Guid (new byte[] {
                        0x02, 0x1c, 0xff, 0xa2, 0xda, 0xbe, 0xa3, 0x40, 
                        0x92, 0x8b, 0xfc, 0xbb, 0x96, 0xc0, 0xfd, 0x46});
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out tmp);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) tmp;

            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Takes the lock, connects if needed, advises a new helper and records it, in the same
        /// order as every other add method.
        /// </summary>
        public void add_RefreshNeeded(_IMiViewportEvents_RefreshNeededEventHandler param0)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                _IMiViewportEvents_SinkHelper sinkHelper = new _IMiViewportEvents_SinkHelper();
                int cookie;

                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_RefreshNeededDelegate = param0;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes the first helper whose delegate equals the argument and disconnects when it was
        /// the last one.
        /// </summary>
        public void remove_RefreshNeeded(_IMiViewportEvents_RefreshNeededEventHandler param0)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int index, count;

                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        _IMiViewportEvents_SinkHelper eventSinkHelper =
                            (_IMiViewportEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (eventSinkHelper.m_RefreshNeededDelegate != null && 
                            eventSinkHelper.m_RefreshNeededDelegate.Equals(param0))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // A single subscription gives count 1, so removing it releases the
                            // connection point and clears the list.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The cast limits the argument to objects that expose connection points.
        /// </summary>
        public _IMiViewportEvents_EventProvider(object param0)
        {
            m_wkConnectionPointContainer = 
                new WeakReference ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)param0, false);
        }

        public void Dispose()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_IMiViewportEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            GC.SuppressFinalize(this);
        }
    }
    #endregion
    #endregion
}
