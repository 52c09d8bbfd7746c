/*
 * Connects application handlers to a COM object's outgoing event interface through its connection
 * point, with one sink object per handler. Each add_ method takes the instance lock and, on the
 * first subscription, looks up the connection point through Init. It then advises a new sink that
 * holds just that handler and records the sink, with its cookie, in a shared list. Each remove_
 * method finds the first sink whose delegate of the matching kind equals the given handler and
 * unadvises it by cookie. When that sink was the only one left, it also releases the connection
 * point and clears both fields, so the next add starts from scratch.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace Dortevan.Devices
{
    internal sealed partial class _IVsCoordinatorEvents_EventProvider : _IVsCoordinatorEvents_Event, IDisposable
    {
        /// <summary>
        /// Held weakly so this provider never keeps the connection point container alive on its
        /// own; the target is read only in Init, so the container must still be reachable when a
        /// subscription begins.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// One sink per subscribed handler, of any event kind, in subscription order. It is null
        /// before the first add and again after the last remove, and being a non-generic ArrayList
        /// its items are cast back to the sink type on every read.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Doubles as the connected flag: null means no sinks are advised and the next add must run
        /// Init; non-null means m_aEventSinkHelpers is also non-null.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Called only under the lock, and only when m_ConnectionPoint is null, so it runs once per
        /// cycle of first add to last remove.
        /// </summary>
        private void Init()
        {
            // FindConnectionPoint fills this out parameter; if the container does not support the
            // interface the call throws, and nothing below runs.
            IConnectionPoint tmp = null;
            // The bytes form the interface identifier of the outgoing event interface;
            // FindConnectionPoint matches it exactly, so a wrong byte here means no connection
            // point is found.
            Guid eventsGuid = new Guid(new byte[] { 0x55, 0x20, 0x00, 0x5c, 0xca, 0xc9,
                                                    0x70, 0x4e, 0x8c, 0x3b, 0x53, 0xef,
                                                    0xc5, 0xe3, 0x40, 0x93 });
            ((IConnectionPointContainer)(m_wkConnectionPointContainer.Target))
                .FindConnectionPoint(ref eventsGuid, out tmp);

            // Assigned only after the lookup succeeds, so a failed Init leaves the provider
            // unconnected and the next add tries again.
            m_ConnectionPoint = (IConnectionPoint)tmp;
            // A fresh list replaces the null left by the last remove; sinks from an earlier cycle
            // were already unadvised and are never reused.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Every add_ method follows this sequence; only the sink field that receives the handler
        /// differs.
        /// </summary>
        public void add_OnDeviceDiscovered(_IVsCoordinatorEvents_OnDeviceDiscoveredEventHandler param0)
        {
            // Set by Monitor.Enter only once the lock is really held, so the finally block never
            // exits a monitor that was not entered, even if Enter is interrupted.
            bool __lockTaken = false;
            try
            {
                // All add_ and remove_ methods lock the same object, which serializes every change
                // to the connection point and the sink list.
                Monitor.Enter(this, ref __lockTaken);

                // The first subscription of any kind opens the connection; later ones, of any
                // kind, reuse it.
                if (null == m_ConnectionPoint)
                    Init();

                // A separate sink per handler, rather than one shared sink, gives each handler its
                // own cookie, so it can be unadvised on its own.
                _IVsCoordinatorEvents_SinkHelper eventSink = new _IVsCoordinatorEvents_SinkHelper();
                // Filled by Advise; the connection point uses it to identify this sink in
                // Unadvise.
                int cookie;

                // If Advise throws, the sink is never added to the list and the finally block
                // still releases the lock.
                m_ConnectionPoint.Advise(eventSink, out cookie);

                // Stored on the sink because remove_ has only the sink in hand when it needs the
                // cookie for Unadvise.
                eventSink.m_dwCookie = cookie;
                // Only this one delegate field is set; the other event fields on this sink stay
                // null.
                eventSink.m_OnDeviceDiscoveredDelegate = param0;

                // The list must hold the sink, or a later remove_ could not find its cookie.
                m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                // Runs on both the normal and the exception path.
                if (__lockTaken) Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Every remove_ method follows this sequence; only the delegate field it compares differs.
        /// </summary>
        public void remove_OnDeviceDiscovered(_IVsCoordinatorEvents_OnDeviceDiscoveredEventHandler param0)
        {
            bool __lockTaken = false;
            try
            {
                Monitor.Enter(this, ref __lockTaken);

                // Nothing has been subscribed since construction or since the last full teardown,
                // so there is nothing to unadvise and the call does nothing.
                if (null == m_aEventSinkHelpers)
                    return;

                // Taken before any removal; it is the count including the matching sink, which the
                // teardown test below relies on.
                int count = m_aEventSinkHelpers.Count;

                for (int i = 0; i < count; i++)
                {
                    _IVsCoordinatorEvents_SinkHelper eventSink
                        = (_IVsCoordinatorEvents_SinkHelper)(m_aEventSinkHelpers[i]);

                    // The null check skips sinks created for other event kinds, whose field of
                    // this type was never set.
                    if (null != eventSink.m_OnDeviceDiscoveredDelegate && eventSink.m_OnDeviceDiscoveredDelegate.Equals(param0))
                    {
                        // Safe inside the loop because it is always followed by break, so the
                        // shift of later items never affects an iteration.
                        m_aEventSinkHelpers.RemoveAt(i);
                        // Stops the COM object from calling this sink; the cookie is the one
                        // Advise returned when the handler was added.
                        m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                        // count is the size before removal, so 1 means the list is now empty. With
                        // three handlers subscribed, the first two removals see 3 and 2 and keep
                        // the connection; the third sees 1 and tears it down.
                        if (1 >= count)
                        {
                            // Releases the runtime's reference to the connection point as soon as
                            // no sink uses it, instead of waiting for garbage collection.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            // Nulling the list makes later removes return early, and nulling the
                            // connection point makes the next add call Init again.
                            m_aEventSinkHelpers = null;
                        }
                        // Only the first match is removed. A handler added twice has two sinks and
                        // needs two removes, and its second sink keeps the connection open in
                        // between.
                        break;
                    }
                }
            }
            finally
            {
                if (__lockTaken) Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Takes the same path as the discovery subscription, but fills m_OnDeviceFocusDelegate, so
        /// the handler sits on a sink of its own.
        /// </summary>
        public void add_OnDeviceFocus(_IVsCoordinatorEvents_OnDeviceFocusEventHandler param0)
        {
            bool __lockTaken = false;
            try
            {
                Monitor.Enter(this, ref __lockTaken);

                if (null == m_ConnectionPoint)
                    Init();

                _IVsCoordinatorEvents_SinkHelper eventSink = new _IVsCoordinatorEvents_SinkHelper();
                int cookie;

                m_ConnectionPoint.Advise(eventSink, out cookie);

                eventSink.m_dwCookie = cookie;
                eventSink.m_OnDeviceFocusDelegate = param0;

                m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                if (__lockTaken) Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Looks only at m_OnDeviceFocusDelegate, so a sink made by another add_ method is never
        /// removed here, even if it wraps the same method.
        /// </summary>
        public void remove_OnDeviceFocus(_IVsCoordinatorEvents_OnDeviceFocusEventHandler param0)
        {
            bool __lockTaken = false;
            try
            {
                Monitor.Enter(this, ref __lockTaken);

                if (null == m_aEventSinkHelpers)
                    return;

                int count = m_aEventSinkHelpers.Count;

                for (int i = 0; i < count; i++)
                {
                    _IVsCoordinatorEvents_SinkHelper eventSink = (_IVsCoordinatorEvents_SinkHelper)(m_aEventSinkHelpers[i]);

                    // Delegate equality compares target and method, so a new delegate built from
                    // the same instance method still matches the one passed to add.
                    if (null != eventSink.m_OnDeviceFocusDelegate && eventSink.m_OnDeviceFocusDelegate.Equals(param0))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                        if (1 >= count)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                if (__lockTaken) Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adding the same handler twice advises two sinks with two cookies; each one is called
        /// separately by the connection point.
        /// </summary>
        public void add_OnUpdateUI(_IVsCoordinatorEvents_OnUpdateUIEventHandler param0)
        {
            bool __lockTaken = false;
            try
            {
                Monitor.Enter(this, ref __lockTaken);

                if (null == m_ConnectionPoint)
                    Init();

                _IVsCoordinatorEvents_SinkHelper eventSink = new _IVsCoordinatorEvents_SinkHelper();
                int cookie;

                m_ConnectionPoint.Advise(eventSink, out cookie);

                eventSink.m_dwCookie = cookie;
                eventSink.m_OnUpdateUIDelegate = param0;

                m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                if (__lockTaken) Monitor.Exit(this);
            }
        }

        /// <summary>
        /// A handler that was never added, or was already removed, finds no match; the loop ends
        /// and nothing changes.
        /// </summary>
        public void remove_OnUpdateUI(_IVsCoordinatorEvents_OnUpdateUIEventHandler param0)
        {
            bool __lockTaken = false;
            try
            {
                Monitor.Enter(this, ref __lockTaken);

                if (null == m_aEventSinkHelpers)
                    return;

                int count = m_aEventSinkHelpers.Count;

                for (int i = 0; i < count; i++)
                {
                    _IVsCoordinatorEvents_SinkHelper eventSink = (_IVsCoordinatorEvents_SinkHelper)(m_aEventSinkHelpers[i]);

                    // A null param0 never matches, because Equals(null) is false, so a sink
                    // created by adding null stays advised until the provider is torn down by
                    // other means.
                    if (null != eventSink.m_OnUpdateUIDelegate && eventSink.m_OnUpdateUIDelegate.Equals(param0))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                        if (1 >= count)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                if (__lockTaken) Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Handlers of different kinds share one connection point; adding a broadcast handler
        /// while, say, two focus handlers are subscribed makes three sinks on one connection.
        /// </summary>
        public void add_OnBroadcastMessage(_IVsCoordinatorEvents_OnBroadcastMessageEventHandler param0)
        {
            bool __lockTaken = false;
            try
            {
                Monitor.Enter(this, ref __lockTaken);

                if (null == m_ConnectionPoint)
                    Init();

                _IVsCoordinatorEvents_SinkHelper eventSink = new _IVsCoordinatorEvents_SinkHelper();
                int cookie;

                m_ConnectionPoint.Advise(eventSink, out cookie);

                eventSink.m_dwCookie = cookie;
                eventSink.m_OnBroadcastMessageDelegate = param0;

                m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                if (__lockTaken) Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removing a broadcast handler while sinks of other kinds remain only unadvises this sink,
        /// because count is above 1 and the connection stays open.
        /// </summary>
        public void remove_OnBroadcastMessage(_IVsCoordinatorEvents_OnBroadcastMessageEventHandler param0)
        {
            bool __lockTaken = false;
            try
            {
                Monitor.Enter(this, ref __lockTaken);

                if (null == m_aEventSinkHelpers)
                    return;

                int count = m_aEventSinkHelpers.Count;

                for (int i = 0; i < count; i++)
                {
                    _IVsCoordinatorEvents_SinkHelper eventSink = (_IVsCoordinatorEvents_SinkHelper)(m_aEventSinkHelpers[i]);

                    if (null != eventSink.m_OnBroadcastMessageDelegate && eventSink.m_OnBroadcastMessageDelegate.Equals(param0))
                    {
                        // The list is searched from index 0, so of duplicate registrations the
                        // earliest one added is removed first.
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                        if (1 >= count)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                if (__lockTaken) Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same lazy connect and per-handler sink as the other add_ methods, filling
        /// m_OnBroadcastObjDelegate.
        /// </summary>
        public void add_OnBroadcastObj(_IVsCoordinatorEvents_OnBroadcastObjEventHandler param0)
        {
            bool __lockTaken = false;
            try
            {
                Monitor.Enter(this, ref __lockTaken);

                if (null == m_ConnectionPoint)
                    Init();

                _IVsCoordinatorEvents_SinkHelper eventSink = new _IVsCoordinatorEvents_SinkHelper();
                int cookie;

                m_ConnectionPoint.Advise(eventSink, out cookie);

                eventSink.m_dwCookie = cookie;
                eventSink.m_OnBroadcastObjDelegate = param0;

                m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                if (__lockTaken) Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on m_OnBroadcastObjDelegate only; teardown happens only if this was the last
        /// sink of any kind.
        /// </summary>
        public void remove_OnBroadcastObj(_IVsCoordinatorEvents_OnBroadcastObjEventHandler param0)
        {
            bool __lockTaken = false;
            try
            {
                Monitor.Enter(this, ref __lockTaken);

                if (null == m_aEventSinkHelpers)
                    return;

                int count = m_aEventSinkHelpers.Count;

                for (int i = 0; i < count; i++)
                {
                    _IVsCoordinatorEvents_SinkHelper eventSink = (_IVsCoordinatorEvents_SinkHelper)(m_aEventSinkHelpers[i]);

                    if (null != eventSink.m_OnBroadcastObjDelegate && eventSink.m_OnBroadcastObjDelegate.Equals(param0))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                        if (1 >= count)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                if (__lockTaken) Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Fills m_OnFunctionEventDelegate; the lock is held across Init and Advise, so two threads
        /// that subscribe first at the same time still produce one connection point.
        /// </summary>
        public void add_OnFunctionEvent(_IVsCoordinatorEvents_OnFunctionEventEventHandler param0)
        {
            bool __lockTaken = false;
            try
            {
                Monitor.Enter(this, ref __lockTaken);

                if (null == m_ConnectionPoint)
                    Init();

                _IVsCoordinatorEvents_SinkHelper eventSink = new _IVsCoordinatorEvents_SinkHelper();
                int cookie;

                m_ConnectionPoint.Advise(eventSink, out cookie);

                eventSink.m_dwCookie = cookie;
                eventSink.m_OnFunctionEventDelegate = param0;

                m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                if (__lockTaken) Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Teardown depends on the total number of sinks, not the number of function event
        /// handlers, so the connection outlives the last function event handler while other kinds
        /// remain.
        /// </summary>
        public void remove_OnFunctionEvent(_IVsCoordinatorEvents_OnFunctionEventEventHandler param0)
        {
            bool __lockTaken = false;
            try
            {
                Monitor.Enter(this, ref __lockTaken);

                if (null == m_aEventSinkHelpers)
                    return;

                int count = m_aEventSinkHelpers.Count;

                for (int i = 0; i < count; i++)
                {
                    _IVsCoordinatorEvents_SinkHelper eventSink = (_IVsCoordinatorEvents_SinkHelper)(m_aEventSinkHelpers[i]);

                    if (null != eventSink.m_OnFunctionEventDelegate && eventSink.m_OnFunctionEventDelegate.Equals(param0))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                        if (1 >= count)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                if (__lockTaken) Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Separate from add_OnDeviceFocus: it fills m_OnDeviceFocusExDelegate, so the two are
        /// subscribed and removed independently.
        /// </summary>
        public void add_OnDeviceFocusEx(_IVsCoordinatorEvents_OnDeviceFocusExEventHandler param0)
        {
            bool __lockTaken = false;
            try
            {
                Monitor.Enter(this, ref __lockTaken);

                if (null == m_ConnectionPoint)
                    Init();

                _IVsCoordinatorEvents_SinkHelper eventSink = new _IVsCoordinatorEvents_SinkHelper();
                int cookie;

                m_ConnectionPoint.Advise(eventSink, out cookie);

                eventSink.m_dwCookie = cookie;
                eventSink.m_OnDeviceFocusExDelegate = param0;

                m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                if (__lockTaken) Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removing a handler through the plain focus method never touches a sink made here,
        /// because each remove_ compares only its own field.
        /// </summary>
        public void remove_OnDeviceFocusEx(_IVsCoordinatorEvents_OnDeviceFocusExEventHandler param0)
        {
            bool __lockTaken = false;
            try
            {
                Monitor.Enter(this, ref __lockTaken);

                if (null == m_aEventSinkHelpers)
                    return;

                int count = m_aEventSinkHelpers.Count;

                for (int i = 0; i < count; i++)
                {
                    _IVsCoordinatorEvents_SinkHelper eventSink = (_IVsCoordinatorEvents_SinkHelper)(m_aEventSinkHelpers[i]);

                    if (null != eventSink.m_OnDeviceFocusExDelegate && eventSink.m_OnDeviceFocusExDelegate.Equals(param0))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                        if (1 >= count)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                if (__lockTaken) Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Fills m_OnDeviceLostDelegate; like every add_, it can be the call that opens the
        /// connection.
        /// </summary>
        public void add_OnDeviceLost(_IVsCoordinatorEvents_OnDeviceLostEventHandler param0)
        {
            bool __lockTaken = false;
            try
            {
                Monitor.Enter(this, ref __lockTaken);

                if (null == m_ConnectionPoint)
                    Init();

                _IVsCoordinatorEvents_SinkHelper eventSink = new _IVsCoordinatorEvents_SinkHelper();
                int cookie;

                m_ConnectionPoint.Advise(eventSink, out cookie);

                eventSink.m_dwCookie = cookie;
                eventSink.m_OnDeviceLostDelegate = param0;

                m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                if (__lockTaken) Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Finds the first lost-device sink equal to param0, unadvises it, and releases the
        /// connection only if the list held no other sink.
        /// </summary>
        public void remove_OnDeviceLost(_IVsCoordinatorEvents_OnDeviceLostEventHandler param0)
        {
            bool __lockTaken = false;
            try
            {
                Monitor.Enter(this, ref __lockTaken);

                if (null == m_aEventSinkHelpers)
                    return;

                int count = m_aEventSinkHelpers.Count;

                for (int i = 0; i < count; i++)
                {
                    _IVsCoordinatorEvents_SinkHelper eventSink = (_IVsCoordinatorEvents_SinkHelper)(m_aEventSinkHelpers[i]);

                    if (null != eventSink.m_OnDeviceLostDelegate && eventSink.m_OnDeviceLostDelegate.Equals(param0))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                        if (1 >= count)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                if (__lockTaken) Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Fills m_OnDeviceFocusChangingDelegate on a new sink advised under the shared lock.
        /// </summary>
        public void add_OnDeviceFocusChanging(_IVsCoordinatorEvents_OnDeviceFocusChangingEventHandler param0)
        {
            bool __lockTaken = false;
            try
            {
                Monitor.Enter(this, ref __lockTaken);

                if (null == m_ConnectionPoint)
                    Init();

                _IVsCoordinatorEvents_SinkHelper eventSink = new _IVsCoordinatorEvents_SinkHelper();
                int cookie;

                m_ConnectionPoint.Advise(eventSink, out cookie);

                eventSink.m_dwCookie = cookie;
                eventSink.m_OnDeviceFocusChangingDelegate = param0;

                m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                if (__lockTaken) Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on m_OnDeviceFocusChangingDelegate; the early return covers calls made before
        /// any subscription or after full teardown.
        /// </summary>
        public void remove_OnDeviceFocusChanging(_IVsCoordinatorEvents_OnDeviceFocusChangingEventHandler param0)
        {
            bool __lockTaken = false;
            try
            {
                Monitor.Enter(this, ref __lockTaken);

                if (null == m_aEventSinkHelpers)
                    return;

                int count = m_aEventSinkHelpers.Count;

                for (int i = 0; i < count; i++)
                {
                    _IVsCoordinatorEvents_SinkHelper eventSink = (_IVsCoordinatorEvents_SinkHelper)(m_aEventSinkHelpers[i]);

                    if (null != eventSink.m_OnDeviceFocusChangingDelegate && eventSink.m_OnDeviceFocusChangingDelegate.Equals(param0))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                        if (1 >= count)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                if (__lockTaken) Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Fills m_OnNICChangeDelegate; its cookie is stored with it for removal.
        /// </summary>
        public void add_OnNICChange(_IVsCoordinatorEvents_OnNICChangeEventHandler param0)
        {
            bool __lockTaken = false;
            try
            {
                Monitor.Enter(this, ref __lockTaken);

                if (null == m_ConnectionPoint)
                    Init();

                _IVsCoordinatorEvents_SinkHelper eventSink = new _IVsCoordinatorEvents_SinkHelper();
                int cookie;

                m_ConnectionPoint.Advise(eventSink, out cookie);

                eventSink.m_dwCookie = cookie;
                eventSink.m_OnNICChangeDelegate = param0;

                m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                if (__lockTaken) Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on m_OnNICChangeDelegate and removes at most one sink per call.
        /// </summary>
        public void remove_OnNICChange(_IVsCoordinatorEvents_OnNICChangeEventHandler param0)
        {
            bool __lockTaken = false;
            try
            {
                Monitor.Enter(this, ref __lockTaken);

                if (null == m_aEventSinkHelpers)
                    return;

                int count = m_aEventSinkHelpers.Count;

                for (int i = 0; i < count; i++)
                {
                    _IVsCoordinatorEvents_SinkHelper eventSink = (_IVsCoordinatorEvents_SinkHelper)(m_aEventSinkHelpers[i]);

                    if (null != eventSink.m_OnNICChangeDelegate && eventSink.m_OnNICChangeDelegate.Equals(param0))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                        if (1 >= count)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                if (__lockTaken) Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Fills m_OnDeviceRediscoveredDelegate on a sink separate from any discovery handler's.
        /// </summary>
        public void add_OnDeviceRediscovered(_IVsCoordinatorEvents_OnDeviceRediscoveredEventHandler param0)
        {
            bool __lockTaken = false;
            try
            {
                Monitor.Enter(this, ref __lockTaken);

                if (null == m_ConnectionPoint)
                    Init();

                _IVsCoordinatorEvents_SinkHelper eventSink = new _IVsCoordinatorEvents_SinkHelper();
                int cookie;

                m_ConnectionPoint.Advise(eventSink, out cookie);

                eventSink.m_dwCookie = cookie;
                eventSink.m_OnDeviceRediscoveredDelegate = param0;

                m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                if (__lockTaken) Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on m_OnDeviceRediscoveredDelegate; a handler subscribed through
        /// add_OnDeviceDiscovered is not found here.
        /// </summary>
        public void remove_OnDeviceRediscovered(_IVsCoordinatorEvents_OnDeviceRediscoveredEventHandler param0)
        {
            bool __lockTaken = false;
            try
            {
                Monitor.Enter(this, ref __lockTaken);

                if (null == m_aEventSinkHelpers)
                    return;

                int count = m_aEventSinkHelpers.Count;

                for (int i = 0; i < count; i++)
                {
                    _IVsCoordinatorEvents_SinkHelper eventSink = (_IVsCoordinatorEvents_SinkHelper)(m_aEventSinkHelpers[i]);

                    if (null != eventSink.m_OnDeviceRediscoveredDelegate && eventSink.m_OnDeviceRediscoveredDelegate.Equals(param0))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                        if (1 >= count)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                if (__lockTaken) Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Fills m_OnCPUMonitorEventDelegate; it works like every other add_ method.
        /// </summary>
        public void add_OnCPUMonitorEvent(_IVsCoordinatorEvents_OnCPUMonitorEventEventHandler param0)
        {
            bool __lockTaken = false;
            try
            {
                Monitor.Enter(this, ref __lockTaken);

                if (null == m_ConnectionPoint)
                    Init();

                _IVsCoordinatorEvents_SinkHelper eventSink = new _IVsCoordinatorEvents_SinkHelper();
                int cookie;

                m_ConnectionPoint.Advise(eventSink, out cookie);

                eventSink.m_dwCookie = cookie;
                eventSink.m_OnCPUMonitorEventDelegate = param0;

                m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                if (__lockTaken) Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on m_OnCPUMonitorEventDelegate and, as the last sink of any kind, releases the
        /// connection point.
        /// </summary>
        public void remove_OnCPUMonitorEvent(_IVsCoordinatorEvents_OnCPUMonitorEventEventHandler param0)
        {
            bool __lockTaken = false;
            try
            {
                Monitor.Enter(this, ref __lockTaken);

                if (null == m_aEventSinkHelpers)
                    return;

                int count = m_aEventSinkHelpers.Count;

                for (int i = 0; i < count; i++)
                {
                    _IVsCoordinatorEvents_SinkHelper eventSink = (_IVsCoordinatorEvents_SinkHelper)(m_aEventSinkHelpers[i]);

                    if (null != eventSink.m_OnCPUMonitorEventDelegate && eventSink.m_OnCPUMonitorEventDelegate.Equals(param0))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                        if (1 >= count)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                if (__lockTaken) Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only stores the container; no connection point is looked up and nothing is advised until
        /// the first add_ call.
        /// </summary>
        public _IVsCoordinatorEvents_EventProvider(object param0)
        {
            // The cast throws if param0 does not expose IConnectionPointContainer, so a wrong
            // object fails here rather than at the first subscription. Passing false means the
            // reference is not tracked through finalization.
            m_wkConnectionPointContainer = new WeakReference(((IConnectionPointContainer)param0), false);
        }

        public void Dispose()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_IVsCoordinatorEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            GC.SuppressFinalize(this);
        }
    }
}
