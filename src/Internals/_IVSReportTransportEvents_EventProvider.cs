/*
 * Connects .NET handlers to the report transport's new-report event. The first add looks up the
 * connection point, and each add advises a new sink helper holding the delegate and records it in
 * a list. Remove unadvises the first helper with an equal delegate; when that helper was the last,
 * it releases the connection point and clears the list, so a later add starts over. Adds and
 * removes are serialized by locking on the instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace Dortevan.Internals
{
    internal sealed partial class _IVSReportTransportEvents_EventProvider : _IVSReportTransportEvents_Event, IDisposable
    {
        /// <summary>
        /// A weak reference, so the provider does not keep the report transport alive; Init
        /// dereferences it to find the connection point.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;

        private System.Collections.ArrayList m_aEventSinkHelpers;

        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint ppCP = null;
            // A fixed interface ID built from 16 raw bytes; a failed lookup surfaces as an
            // exception and leaves both fields unchanged.
            Guid riid = new Guid(new byte[] { 215, 57, 190, 15, 203, 156, 158, 79, 152, 112, 51, 27, 155, 241, 194, 226 });
            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(
                ref riid,
                out ppCP);
            this.m_ConnectionPoint = (IConnectionPoint)ppCP;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public void add_OnNewReport(_IVSReportTransportEvents_OnNewReportEventHandler param0)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // Each add creates its own helper, so registering the same delegate twice creates
                // two advises, and each needs its own remove.
                _IVSReportTransportEvents_SinkHelper _IVSReportTransportEvents_SinkHelper = new _IVSReportTransportEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(_IVSReportTransportEvents_SinkHelper, out dwCookie);
                _IVSReportTransportEvents_SinkHelper.m_dwCookie = dwCookie;
                // The delegate is stored after Advise; the helper's null check means a callback
                // arriving in between is ignored rather than failing.
                _IVSReportTransportEvents_SinkHelper.m_OnNewReportDelegate = param0;
                this.m_aEventSinkHelpers.Add(_IVSReportTransportEvents_SinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        public void remove_OnNewReport(_IVSReportTransportEvents_OnNewReportEventHandler param0)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    // Size before removal: a value of 1 means the helper being removed is the only
                    // one. For example, two subscriptions keep the connection after the first
                    // removal and release it after the second.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IVSReportTransportEvents_SinkHelper _IVSReportTransportEvents_SinkHelper = (_IVSReportTransportEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Delegate.Equals matches on target and method, so a separately created
                        // but equal delegate removes the subscription.
                        if (_IVSReportTransportEvents_SinkHelper.m_OnNewReportDelegate != null && Delegate.Equals(_IVSReportTransportEvents_SinkHelper.m_OnNewReportDelegate, param0))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(_IVSReportTransportEvents_SinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Releasing and nulling both fields returns the provider to its
                                // unconnected state, so the next add runs Init again.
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

        public _IVSReportTransportEvents_EventProvider(object param0)
        {
            // The cast throws when the object is not a connection point container; the weak
            // reference does not extend that object's lifetime.
            this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)param0, false);
        }

        public void Dispose()
        {
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (_IVSReportTransportEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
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
