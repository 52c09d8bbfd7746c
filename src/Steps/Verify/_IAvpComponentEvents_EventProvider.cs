/*
 * Lets .NET handlers subscribe to the component's COM event interface. Each add call looks up the
 * connection point on first use, wraps the delegate in a new sink helper, advises that helper and
 * records the returned cookie in a shared list. Each remove call scans the list for the helper
 * holding an equal delegate for that event, unadvises its cookie and drops it. All four event
 * kinds share one connection point and one list, so the connection is released only when the last
 * helper of any kind is removed. Every add and remove runs under a lock on the provider instance.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace Dortevan.Steps.Verify
{
    internal sealed partial class _IAvpComponentEvents_EventProvider : _IAvpComponentEvents_Event, IDisposable
    {
        /// <summary>
        /// Holds the event source without keeping it alive; Init reads its Target to look up the
        /// connection point.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;

        /// <summary>
        /// One sink helper per successful add, across all four event kinds; null before the first
        /// add and again after the last removal.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means no connection is held: every add checks it and calls Init, and the last
        /// removal sets it back to null.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the event interface named by the fixed ID and starts
        /// an empty helper list; it runs again on the next add after the last removal has reset
        /// both fields.
        /// </summary>
        private void Init()
        {
            IConnectionPoint ppCP = null;
            // The ID is built from its 16 raw bytes, and FindConnectionPoint matches it against
            // the interfaces the container exposes; a failed lookup surfaces as an exception and
            // leaves both fields unchanged.
            Guid riid = new Guid(new byte[] { 237, 196, 147, 28, 106, 232, 211, 17, 182, 196, 68, 69, 83, 84, 0, 0 });
            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(
                ref riid,
                out ppCP);
            this.m_ConnectionPoint = (IConnectionPoint)ppCP;
            // This line is reached only when the connection point was null, and in that state the
            // list is also null, so replacing it loses no live helpers.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public void add_OnPreExecute(_IAvpComponentEvents_OnPreExecuteEventHandler param0)
        {
            // Records whether Monitor.Enter actually took the lock, so the finally block releases
            // only a lock this call holds.
            bool lockTaken = false;
            try
            {
                // Locking on the provider serializes adds and removes, so the list and the
                // connection point always change together.
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // Each subscription gets its own helper and its own advise, even for the same
                // delegate, so adding one handler twice yields two connections and two cookies.
                _IAvpComponentEvents_SinkHelper _IAvpComponentEvents_SinkHelper = new _IAvpComponentEvents_SinkHelper();
                int dwCookie = 0;
                // Advise registers the helper with the event source and returns the cookie that
                // Unadvise needs later; if it throws, nothing is added to the list.
                this.m_ConnectionPoint.Advise(_IAvpComponentEvents_SinkHelper, out dwCookie);
                // The cookie is kept on the helper because remove finds subscriptions by delegate
                // and needs the cookie to undo exactly this advise.
                _IAvpComponentEvents_SinkHelper.m_dwCookie = dwCookie;
                _IAvpComponentEvents_SinkHelper.m_OnPreExecuteDelegate = param0;
                this.m_aEventSinkHelpers.Add(_IAvpComponentEvents_SinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one subscription: the first helper whose OnPreExecute delegate equals the
        /// argument is unadvised and dropped. A handler that was never added, or a call made while
        /// the list is null, changes nothing; a handler added twice must be removed twice.
        /// </summary>
        public void remove_OnPreExecute(_IAvpComponentEvents_OnPreExecuteEventHandler param0)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    // The count is taken before the loop; the break right after RemoveAt keeps the
                    // loop from indexing past the shortened list.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IAvpComponentEvents_SinkHelper _IAvpComponentEvents_SinkHelper = (_IAvpComponentEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // The null test skips helpers created for the other event kinds, whose
                        // field for this event is left unset. Delegate.Equals compares target and
                        // method, so an equal but separately created delegate also matches.
                        if (_IAvpComponentEvents_SinkHelper.m_OnPreExecuteDelegate != null && Delegate.Equals(_IAvpComponentEvents_SinkHelper.m_OnPreExecuteDelegate, param0))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise uses the cookie stored at add time, so the source stops
                            // calling this helper.
                            this.m_ConnectionPoint.Unadvise(_IAvpComponentEvents_SinkHelper.m_dwCookie);
                            // The count is the size before removal, so a value of 1 means this was
                            // the last helper of any kind. For example, with 2 helpers the first
                            // removal keeps the connection and the second releases it.
                            if (count <= 1)
                            {
                                // Releasing the runtime wrapper and nulling both fields lets the
                                // next add call Init and look the connection point up again.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Runs the same sequence as the pre-execute add, but stores the delegate in the
        /// post-execute slot of a new helper.
        /// </summary>
        public void add_OnPostExecute(_IAvpComponentEvents_OnPostExecuteEventHandler param0)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IAvpComponentEvents_SinkHelper _IAvpComponentEvents_SinkHelper = new _IAvpComponentEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(_IAvpComponentEvents_SinkHelper, out dwCookie);
                _IAvpComponentEvents_SinkHelper.m_dwCookie = dwCookie;
                _IAvpComponentEvents_SinkHelper.m_OnPostExecuteDelegate = param0;
                this.m_aEventSinkHelpers.Add(_IAvpComponentEvents_SinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        public void remove_OnPostExecute(_IAvpComponentEvents_OnPostExecuteEventHandler param0)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IAvpComponentEvents_SinkHelper _IAvpComponentEvents_SinkHelper = (_IAvpComponentEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Only helpers whose post-execute slot holds an equal delegate match;
                        // helpers for other events are skipped, even if they wrap the same target.
                        if (_IAvpComponentEvents_SinkHelper.m_OnPostExecuteDelegate != null && Delegate.Equals(_IAvpComponentEvents_SinkHelper.m_OnPostExecuteDelegate, param0))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(_IAvpComponentEvents_SinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a data-change handler with its own helper and cookie; if this is the first
        /// subscription of any kind, it triggers Init.
        /// </summary>
        public void add_OnDataChanged(_IAvpComponentEvents_OnDataChangedEventHandler param0)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IAvpComponentEvents_SinkHelper _IAvpComponentEvents_SinkHelper = new _IAvpComponentEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(_IAvpComponentEvents_SinkHelper, out dwCookie);
                _IAvpComponentEvents_SinkHelper.m_dwCookie = dwCookie;
                _IAvpComponentEvents_SinkHelper.m_OnDataChangedDelegate = param0;
                this.m_aEventSinkHelpers.Add(_IAvpComponentEvents_SinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        public void remove_OnDataChanged(_IAvpComponentEvents_OnDataChangedEventHandler param0)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IAvpComponentEvents_SinkHelper _IAvpComponentEvents_SinkHelper = (_IAvpComponentEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Matching on the data-change slot alone keeps this removal from touching
                        // subscriptions of the other kinds.
                        if (_IAvpComponentEvents_SinkHelper.m_OnDataChangedDelegate != null && Delegate.Equals(_IAvpComponentEvents_SinkHelper.m_OnDataChangedDelegate, param0))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(_IAvpComponentEvents_SinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Object-notify subscriptions share the same list and connection point as the other three
        /// kinds.
        /// </summary>
        public void add_OnObjectNotify(_IAvpComponentEvents_OnObjectNotifyEventHandler param0)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IAvpComponentEvents_SinkHelper _IAvpComponentEvents_SinkHelper = new _IAvpComponentEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(_IAvpComponentEvents_SinkHelper, out dwCookie);
                _IAvpComponentEvents_SinkHelper.m_dwCookie = dwCookie;
                _IAvpComponentEvents_SinkHelper.m_OnObjectNotifyDelegate = param0;
                this.m_aEventSinkHelpers.Add(_IAvpComponentEvents_SinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Undoes one object-notify subscription; if it was the last helper left of any kind, the
        /// connection point is released too.
        /// </summary>
        public void remove_OnObjectNotify(_IAvpComponentEvents_OnObjectNotifyEventHandler param0)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IAvpComponentEvents_SinkHelper _IAvpComponentEvents_SinkHelper = (_IAvpComponentEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (_IAvpComponentEvents_SinkHelper.m_OnObjectNotifyDelegate != null && Delegate.Equals(_IAvpComponentEvents_SinkHelper.m_OnObjectNotifyDelegate, param0))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(_IAvpComponentEvents_SinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Casting to IConnectionPointContainer makes construction throw when the object exposes no
        /// connection points. The weak reference leaves the object's lifetime to its other holders.
        /// </summary>
        public _IAvpComponentEvents_EventProvider(object param0)
        {
            this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)param0, false);
        }

        public void Dispose()
        {
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (_IAvpComponentEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            GC.SuppressFinalize(this);
        }
    }
}
