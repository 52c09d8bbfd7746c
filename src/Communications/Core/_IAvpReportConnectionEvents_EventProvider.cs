/*
 * Lets .NET code subscribe to the report connection's new-report event through a lazily found
 * connection point. Each add advises a fresh sink helper carrying the delegate and keeps it, with
 * its cookie, in a list. Each remove finds the first helper holding an equal delegate, unadvises
 * it and, if it was the only one, releases the connection point and nulls the list. A lock on the
 * instance keeps the list and the connection point consistent across threads.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace Dortevan.Communications.Core
{
    internal sealed partial class _IAvpReportConnectionEvents_EventProvider : _IAvpReportConnectionEvents_Event, IDisposable
    {
        /// <summary>
        /// Referenced weakly so this provider never keeps the report connection object alive.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;

        /// <summary>
        /// Holds one helper per live subscription; it is null whenever no connection point is held.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// A null value signals that the next add must call Init first.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint ppCP = null;
            // Interface ID of the event source, built from raw bytes and passed by reference to
            // FindConnectionPoint.
            Guid riid = new Guid(new byte[] { 165, 188, 44, 11, 249, 123, 171, 67, 168, 177, 105, 203, 82, 78, 35, 241 });
            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(
                ref riid,
                out ppCP);
            this.m_ConnectionPoint = (IConnectionPoint)ppCP;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public void add_OnNewReport(_IAvpReportConnectionEvents_OnNewReportEventHandler param0)
        {
            bool lockTaken = false;
            try
            {
                // The lockTaken flag ensures the finally block releases the monitor only if this
                // call acquired it.
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IAvpReportConnectionEvents_SinkHelper _IAvpReportConnectionEvents_SinkHelper = new _IAvpReportConnectionEvents_SinkHelper();
                int dwCookie = 0;
                // If Advise throws, the helper is never added to the list, so a failed
                // subscription leaves no entry behind.
                this.m_ConnectionPoint.Advise(_IAvpReportConnectionEvents_SinkHelper, out dwCookie);
                _IAvpReportConnectionEvents_SinkHelper.m_dwCookie = dwCookie;
                _IAvpReportConnectionEvents_SinkHelper.m_OnNewReportDelegate = param0;
                this.m_aEventSinkHelpers.Add(_IAvpReportConnectionEvents_SinkHelper);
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
        /// An unknown handler, or a call made before any add, falls through without effect; only
        /// one matching subscription is removed per call.
        /// </summary>
        public void remove_OnNewReport(_IAvpReportConnectionEvents_OnNewReportEventHandler param0)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    // The count is read before removal: 3 helpers leave the connection open, while
                    // 1 helper means this removal empties the list and releases the connection.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IAvpReportConnectionEvents_SinkHelper _IAvpReportConnectionEvents_SinkHelper = (_IAvpReportConnectionEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (_IAvpReportConnectionEvents_SinkHelper.m_OnNewReportDelegate != null && Delegate.Equals(_IAvpReportConnectionEvents_SinkHelper.m_OnNewReportDelegate, param0))
                        {
                            // The helper is removed from the list before Unadvise; the loop then
                            // breaks, so the stale count is never used for further indexing.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(_IAvpReportConnectionEvents_SinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Nulling both fields after the release makes the next add look
                                // the connection point up again through Init.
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

        public _IAvpReportConnectionEvents_EventProvider(object param0)
        {
            // Throws if the argument is not a connection point container; the reference is weak
            // and does not track resurrection.
            this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)param0, false);
        }

        public void Dispose()
        {
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (_IAvpReportConnectionEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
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
