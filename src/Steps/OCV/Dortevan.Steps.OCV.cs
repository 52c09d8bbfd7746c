/*
 * Adapts the COM connection-point model to .NET events. The first handler added for any of the
 * four events looks up the container's connection point, and each handler then gets its own sink
 * helper registered with Advise. All four events share one connection point and one helper list
 * under a lock on this object. As a result, the connection point is released only when the last
 * helper of any kind is removed or Dispose runs. The container is held only weakly, so the
 * provider does not keep it alive.
 */
namespace Dortevan.Steps.OCV
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    internal sealed partial class _IAvpComponentEvents_EventProvider : _IAvpComponentEvents_Event, IDisposable
    {
        /// <summary>
        /// Holds one sink helper per subscription, across all four events. It is non-null exactly
        /// when m_ConnectionPoint is, since both are set in Init and cleared together.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Found lazily by Init on the first add, and released through Marshal.ReleaseComObject
        /// when the last helper goes or on Dispose.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// A weak reference, so a connection-point container that nothing else holds can be
        /// collected while this provider lives.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;

        public _IAvpComponentEvents_EventProvider(object pContainer)
        {
            // The cast throws InvalidCastException when pContainer does not support
            // IConnectionPointContainer, so a bad container fails here rather than on the first
            // subscription; false means the reference does not track resurrection.
            this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer) pContainer, false);
        }

        public event _IAvpComponentEvents_OnDataChangedEventHandler OnDataChanged
        {
            add
            {
                // flag records whether Monitor.Enter actually took the lock, so the finally block
                // exits only a lock it holds even if an exception interrupts the enter.
                bool flag = false;
                try
                {
                    Monitor.Enter(this, ref flag);
                    // Only the first subscription, or the first after the last removal or Dispose,
                    // does the lookup; later ones reuse the stored connection point.
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    // Each handler gets a fresh helper even when the same delegate is added twice,
                    // so two adds mean two Advise calls and two cookies.
                    _IAvpComponentEvents_SinkHelper helper = new _IAvpComponentEvents_SinkHelper();
                    int pdwCookie = 0;
                    // Advise registers the helper with the COM object. The cookie it returns is
                    // what Unadvise needs later, so it is stored on the helper before the helper
                    // joins the list.
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    helper.m_OnDataChangedDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    if (flag)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
            remove
            {
                bool flag = false;
                try
                {
                    Monitor.Enter(this, ref flag);
                    // A null list means nothing is subscribed, so removing an unknown handler does
                    // nothing.
                    if (this.m_aEventSinkHelpers != null)
                    {
                        // count is read before RemoveAt shrinks the list. The loop stops right
                        // after the one removal, so the stale bound is never used to index the
                        // shorter list.
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _IAvpComponentEvents_SinkHelper helper = (_IAvpComponentEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                            // A helper stores only the delegate for the event it was added for,
                            // leaving the other three null, hence the null check. Only the first
                            // matching helper is removed, so a handler added twice needs two
                            // removes.
                            if ((helper.m_OnDataChangedDelegate != null) && helper.m_OnDataChangedDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // count is the size before removal, so count <= 1 means the list
                                // is now empty. With two helpers, the first remove leaves the
                                // connection point in place; the second releases it and nulls both
                                // fields, forcing Init on the next add.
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
                    if (flag)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
        }

        /// <summary>
        /// Same add/remove pattern as OnDataChanged, storing the handler in the helper's
        /// OnObjectNotify slot.
        /// </summary>
        public event _IAvpComponentEvents_OnObjectNotifyEventHandler OnObjectNotify
        {
            add
            {
                bool flag = false;
                try
                {
                    Monitor.Enter(this, ref flag);
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _IAvpComponentEvents_SinkHelper helper = new _IAvpComponentEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    helper.m_OnObjectNotifyDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    if (flag)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
            remove
            {
                bool flag = false;
                try
                {
                    Monitor.Enter(this, ref flag);
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _IAvpComponentEvents_SinkHelper helper = (_IAvpComponentEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                            if ((helper.m_OnObjectNotifyDelegate != null) && helper.m_OnObjectNotifyDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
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
                    if (flag)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors OnDataChanged, but matches and stores through m_OnPostExecuteDelegate.
        /// </summary>
        public event _IAvpComponentEvents_OnPostExecuteEventHandler OnPostExecute
        {
            add
            {
                bool flag = false;
                try
                {
                    Monitor.Enter(this, ref flag);
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _IAvpComponentEvents_SinkHelper helper = new _IAvpComponentEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    helper.m_OnPostExecuteDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    if (flag)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
            remove
            {
                bool flag = false;
                try
                {
                    Monitor.Enter(this, ref flag);
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _IAvpComponentEvents_SinkHelper helper = (_IAvpComponentEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                            if ((helper.m_OnPostExecuteDelegate != null) && helper.m_OnPostExecuteDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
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
                    if (flag)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors the other three events, keyed on m_OnPreExecuteDelegate.
        /// </summary>
        public event _IAvpComponentEvents_OnPreExecuteEventHandler OnPreExecute
        {
            add
            {
                bool flag = false;
                try
                {
                    Monitor.Enter(this, ref flag);
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _IAvpComponentEvents_SinkHelper helper = new _IAvpComponentEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    helper.m_OnPreExecuteDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    if (flag)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
            remove
            {
                bool flag = false;
                try
                {
                    Monitor.Enter(this, ref flag);
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _IAvpComponentEvents_SinkHelper helper = (_IAvpComponentEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                            if ((helper.m_OnPreExecuteDelegate != null) && helper.m_OnPreExecuteDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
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
                    if (flag)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
        }

        /// <summary>
        /// Unadvises every helper's cookie before releasing the connection point, under the same
        /// lock as add and remove. Calling it again, or with nothing subscribed, finds a null
        /// connection point and does nothing.
        /// </summary>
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
            // Runs outside the lock, after the COM references are dropped.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Called only when m_ConnectionPoint is null; it creates a new empty helper list, and any
        /// earlier list has already been cleared.
        /// </summary>
        private void Init()
        {
            // The event interface IID is built from a fixed 16-byte array; FindConnectionPoint
            // needs it by reference.
            Guid iid = new Guid(new byte[] { 
                0xed, 0xc4, 0x93, 0x1c, 0x6a, 0xe8, 0xd3, 0x11, 0xb6, 0xc4, 0x44, 0x45, 0x53, 0x54, 0, 0
             });
            // If the weakly held container has been collected, Target is null and the call through
            // it throws, so subscribing after the container is gone fails.
            IConnectionPoint pCP = null;
            ((IConnectionPointContainer) this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref iid, out pCP);
            this.m_ConnectionPoint = (IConnectionPoint) pCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }
    }
}
