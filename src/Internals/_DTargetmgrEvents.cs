/*
 * Routes seven native target-manager callbacks to .NET delegates. They are an I/O transition,
 * three upload-done variants (integer only, integer with string, integer with an AvpInspReport),
 * job pre- and post-download, and a disconnect. The provider finds the connection point lazily
 * from a weakly held container, then creates and advises one sink per added handler and records
 * the cookie in it. Remove calls search sinks in subscription order by that event's own delegate
 * field and unadvise the first match. When the last sink goes, they release the connection point.
 * Locking on the provider serializes all add and remove calls.
 */
namespace Dortevan.Internals
{
    using System;
    using System.Runtime.InteropServices;
    using Dortevan.Communications.Core;


    /// <summary>
    /// Each instance answers every callback of the source interface, but only the one delegate its
    /// add_ method set is non-null, so the other callbacks return without effect.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _DTargetmgrEvents_SinkHelper : _DTargetmgrEvents
    {
        /// <summary>
        /// Filled by add_IOTransition; the handler receives the integer and bool unchanged.
        /// </summary>
        public _DTargetmgrEvents_IOTransitionEventHandler m_IOTransitionDelegate;

        public _DTargetmgrEvents_ResultsUploadDoneEventHandler m_ResultsUploadDoneDelegate;

        public _DTargetmgrEvents_JobPreDownloadEventHandler m_JobPreDownloadDelegate;

        public _DTargetmgrEvents_JobPostDownloadEventHandler m_JobPostDownloadDelegate;

        /// <summary>
        /// Parameterless, like the pre-download handler: the handler is told only that the callback
        /// happened.
        /// </summary>
        public _DTargetmgrEvents_SystemDisconnectedEventHandler m_SystemDisconnectedDelegate;

        public _DTargetmgrEvents_StringResultsUploadDoneEventHandler m_StringResultsUploadDoneDelegate;

        /// <summary>
        /// Receives the AvpInspReport reference as passed in; the sink keeps no reference to it
        /// after the call.
        /// </summary>
        public _DTargetmgrEvents_ResultsUploadDoneExEventHandler m_ResultsUploadDoneExDelegate;

        /// <summary>
        /// Cookie from Advise; each remove_ method passes it to Unadvise to detach this sink only.
        /// </summary>
        public int m_dwCookie;

        public void IOTransition(int param0, bool param1)
        {
            // Single read of the field, so the null test and the call use the same delegate.
            var eventHandler = m_IOTransitionDelegate;
            if (eventHandler != null)
                eventHandler(param0, param1);
        }

        public void ResultsUploadDone(int param0)
        {
            // An exception thrown by the handler propagates out of this method; nothing here
            // catches it.
            var eventHandler = m_ResultsUploadDoneDelegate;
            if (eventHandler != null)
                eventHandler(param0);
        }

        public void JobPreDownload()
        {
            var eventHandler = m_JobPreDownloadDelegate;
            if (eventHandler != null)
                eventHandler();
        }

        public void JobPostDownload(bool param0)
        {
            var eventHandler = m_JobPostDownloadDelegate;
            if (eventHandler != null)
                eventHandler(param0);
        }

        public void SystemDisconnected()
        {
            var eventHandler = m_SystemDisconnectedDelegate;
            if (eventHandler != null)
                eventHandler();
        }

        public void StringResultsUploadDone(int param0, string param1)
        {
            var eventHandler = m_StringResultsUploadDoneDelegate;
            if (eventHandler != null)
                eventHandler(param0, param1);
        }

        public void ResultsUploadDoneEx(int param0, AvpInspReport param1)
        {
            // The report is handed on without being read or checked by the sink.
            var eventHandler = m_ResultsUploadDoneExDelegate;
            if (eventHandler != null)
                eventHandler(param0, param1);
        }

        /// <summary>
        /// Fields start null and the cookie 0; the provider overwrites the cookie right after
        /// Advise.
        /// </summary>
        internal _DTargetmgrEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_IOTransitionDelegate = null;
            m_ResultsUploadDoneDelegate = null;
            m_JobPreDownloadDelegate = null;
            m_JobPostDownloadDelegate = null;
            m_SystemDisconnectedDelegate = null;
            m_StringResultsUploadDoneDelegate = null;
            m_ResultsUploadDoneExDelegate = null;
        }
    }

    /// <summary>
    /// Each add_/remove_ pair below follows the same steps and differs only in the sink field it
    /// sets and tests.
    /// </summary>
    internal sealed class _DTargetmgrEvents_EventProvider : _DTargetmgrEvents_Event, IDisposable
    {
        /// <summary>
        /// If the container has been collected before Init runs, Target is null and the
        /// FindConnectionPoint call throws NullReferenceException.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;

        /// <summary>
        /// One sink per add call, in subscription order, shared by all seven events; null whenever
        /// no sink is advised.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Shared by all seven events; null before the first add and after the last remove, which
        /// is the signal for Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempDestMonikerConnectionPoint = null;
            // Interface ID of the target-manager event interface; only this value differs from the
            // other providers' Init.
            System.Guid tempDestMonikerGUID = new System.Guid(0x9A554E28, 0xE3D7, 0x11D0, 0xAA, 0x2E, 0x00, 0x20, 0xAF, 0x63, 0xDB, 0xFE);
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref tempDestMonikerGUID, out tempDestMonikerConnectionPoint);
            m_ConnectionPoint = tempDestMonikerConnectionPoint;
            // Init runs only while the connection point is null, and the remove_ methods null both
            // fields together, so no recorded sinks are discarded here.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public void add_IOTransition(_DTargetmgrEvents_IOTransitionEventHandler value)
        {
            // The lock also covers the other events' add and remove calls, since they all share
            // the sink list and connection point.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    this.Init();
                var EventSink_Struct = new _DTargetmgrEvents_SinkHelper();
                int cookie = 0;
                // Advise runs before the delegate is set; a callback arriving in between finds a
                // null field and is dropped.
                m_ConnectionPoint.Advise(EventSink_Struct, out cookie);
                EventSink_Struct.m_dwCookie = cookie;
                // Combine with a null first argument returns value itself; a null value leaves the
                // field null, so the sink never calls anything.
                EventSink_Struct.m_IOTransitionDelegate = (_DTargetmgrEvents_IOTransitionEventHandler)System.Delegate.Combine(EventSink_Struct.m_IOTransitionDelegate, value);
                // If Advise throws, this line is not reached and the sink is not recorded.
                m_aEventSinkHelpers.Add(EventSink_Struct);
            }
        }

        public void remove_IOTransition(_DTargetmgrEvents_IOTransitionEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Count is read before RemoveAt, so 1 means the list is now empty. Example:
                    // I/O transition and disconnect each subscribed once; removing the I/O handler
                    // sees 2 and keeps the connection point, and removing the disconnect handler
                    // then sees 1 and releases it.
                    int eventArrayItemsCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < eventArrayItemsCount; i++)
                    {
                        var EventSink_Struct = (_DTargetmgrEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Tests only this event's field, so sinks for the other six events are
                        // skipped even when they hold the same method.
                        if ((EventSink_Struct.m_IOTransitionDelegate != null) && (EventSink_Struct.m_IOTransitionDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(EventSink_Struct.m_dwCookie);
                            // Releasing and nulling both fields resets the provider; a later add
                            // runs Init and finds the connection point again.
                            if (eventArrayItemsCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Only the first matching sink is removed; a handler added twice needs
                            // two remove calls.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as add_IOTransition, filling the integer-only upload delegate.
        /// </summary>
        public void add_ResultsUploadDone(_DTargetmgrEvents_ResultsUploadDoneEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    this.Init();
                var EventSink_Struct = new _DTargetmgrEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(EventSink_Struct, out cookie);
                EventSink_Struct.m_dwCookie = cookie;
                EventSink_Struct.m_ResultsUploadDoneDelegate = (_DTargetmgrEvents_ResultsUploadDoneEventHandler)System.Delegate.Combine(EventSink_Struct.m_ResultsUploadDoneDelegate, value);
                m_aEventSinkHelpers.Add(EventSink_Struct);
            }
        }

        /// <summary>
        /// Removing a handler that was never added, or removing before any add, leaves all state
        /// untouched.
        /// </summary>
        public void remove_ResultsUploadDone(_DTargetmgrEvents_ResultsUploadDoneEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int eventArrayItemsCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < eventArrayItemsCount; i++)
                    {
                        var EventSink_Struct = (_DTargetmgrEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((EventSink_Struct.m_ResultsUploadDoneDelegate != null) && (EventSink_Struct.m_ResultsUploadDoneDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(EventSink_Struct.m_dwCookie);
                            if (eventArrayItemsCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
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
        /// Adds a parameterless handler; the pre-download callback carries no data.
        /// </summary>
        public void add_JobPreDownload(_DTargetmgrEvents_JobPreDownloadEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    this.Init();
                var EventSink_Struct = new _DTargetmgrEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(EventSink_Struct, out cookie);
                EventSink_Struct.m_dwCookie = cookie;
                EventSink_Struct.m_JobPreDownloadDelegate = (_DTargetmgrEvents_JobPreDownloadEventHandler)System.Delegate.Combine(EventSink_Struct.m_JobPreDownloadDelegate, value);
                m_aEventSinkHelpers.Add(EventSink_Struct);
            }
        }

        /// <summary>
        /// After the last sink has been released, the list is null and this method returns at once.
        /// </summary>
        public void remove_JobPreDownload(_DTargetmgrEvents_JobPreDownloadEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int eventArrayItemsCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < eventArrayItemsCount; i++)
                    {
                        var EventSink_Struct = (_DTargetmgrEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((EventSink_Struct.m_JobPreDownloadDelegate != null) && (EventSink_Struct.m_JobPreDownloadDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(EventSink_Struct.m_dwCookie);
                            if (eventArrayItemsCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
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
        /// The handler gets the bool passed with the post-download callback.
        /// </summary>
        public void add_JobPostDownload(_DTargetmgrEvents_JobPostDownloadEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    this.Init();
                var EventSink_Struct = new _DTargetmgrEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(EventSink_Struct, out cookie);
                EventSink_Struct.m_dwCookie = cookie;
                EventSink_Struct.m_JobPostDownloadDelegate = (_DTargetmgrEvents_JobPostDownloadEventHandler)System.Delegate.Combine(EventSink_Struct.m_JobPostDownloadDelegate, value);
                m_aEventSinkHelpers.Add(EventSink_Struct);
            }
        }

        public void remove_JobPostDownload(_DTargetmgrEvents_JobPostDownloadEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // The loop bound stays at the original count, and the loop leaves right after
                    // RemoveAt, so the shortened list is never indexed past its end.
                    int eventArrayItemsCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < eventArrayItemsCount; i++)
                    {
                        var EventSink_Struct = (_DTargetmgrEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((EventSink_Struct.m_JobPostDownloadDelegate != null) && (EventSink_Struct.m_JobPostDownloadDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(EventSink_Struct.m_dwCookie);
                            if (eventArrayItemsCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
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
        /// The sink stays advised after the disconnect callback fires, until the handler is
        /// removed.
        /// </summary>
        public void add_SystemDisconnected(_DTargetmgrEvents_SystemDisconnectedEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    this.Init();
                var EventSink_Struct = new _DTargetmgrEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(EventSink_Struct, out cookie);
                EventSink_Struct.m_dwCookie = cookie;
                EventSink_Struct.m_SystemDisconnectedDelegate = (_DTargetmgrEvents_SystemDisconnectedEventHandler)System.Delegate.Combine(EventSink_Struct.m_SystemDisconnectedDelegate, value);
                m_aEventSinkHelpers.Add(EventSink_Struct);
            }
        }

        public void remove_SystemDisconnected(_DTargetmgrEvents_SystemDisconnectedEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int eventArrayItemsCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < eventArrayItemsCount; i++)
                    {
                        var EventSink_Struct = (_DTargetmgrEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((EventSink_Struct.m_SystemDisconnectedDelegate != null) && (EventSink_Struct.m_SystemDisconnectedDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // RemoveAt has already run, so if Unadvise throws, the sink is out of
                            // the list but its cookie is not released.
                            m_ConnectionPoint.Unadvise(EventSink_Struct.m_dwCookie);
                            if (eventArrayItemsCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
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
        /// The handler receives the integer and string from the string upload callback.
        /// </summary>
        public void add_StringResultsUploadDone(_DTargetmgrEvents_StringResultsUploadDoneEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    this.Init();
                var EventSink_Struct = new _DTargetmgrEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(EventSink_Struct, out cookie);
                EventSink_Struct.m_dwCookie = cookie;
                EventSink_Struct.m_StringResultsUploadDoneDelegate = (_DTargetmgrEvents_StringResultsUploadDoneEventHandler)System.Delegate.Combine(EventSink_Struct.m_StringResultsUploadDoneDelegate, value);
                m_aEventSinkHelpers.Add(EventSink_Struct);
            }
        }

        public void remove_StringResultsUploadDone(_DTargetmgrEvents_StringResultsUploadDoneEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int eventArrayItemsCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < eventArrayItemsCount; i++)
                    {
                        var EventSink_Struct = (_DTargetmgrEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((EventSink_Struct.m_StringResultsUploadDoneDelegate != null) && (EventSink_Struct.m_StringResultsUploadDoneDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(EventSink_Struct.m_dwCookie);
                            if (eventArrayItemsCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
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
        /// The handler receives the integer and AvpInspReport of the extended upload callback.
        /// </summary>
        public void add_ResultsUploadDoneEx(_DTargetmgrEvents_ResultsUploadDoneExEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    this.Init();
                var EventSink_Struct = new _DTargetmgrEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(EventSink_Struct, out cookie);
                EventSink_Struct.m_dwCookie = cookie;
                EventSink_Struct.m_ResultsUploadDoneExDelegate = (_DTargetmgrEvents_ResultsUploadDoneExEventHandler)System.Delegate.Combine(EventSink_Struct.m_ResultsUploadDoneExDelegate, value);
                m_aEventSinkHelpers.Add(EventSink_Struct);
            }
        }

        /// <summary>
        /// Same search and release steps, keyed on the extended upload delegate.
        /// </summary>
        public void remove_ResultsUploadDoneEx(_DTargetmgrEvents_ResultsUploadDoneExEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int eventArrayItemsCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < eventArrayItemsCount; i++)
                    {
                        var EventSink_Struct = (_DTargetmgrEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((EventSink_Struct.m_ResultsUploadDoneExDelegate != null) && (EventSink_Struct.m_ResultsUploadDoneExDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(EventSink_Struct.m_dwCookie);
                            if (eventArrayItemsCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        public _DTargetmgrEvents_EventProvider(object container)
        {
            // A non-null object without the container interface fails this cast; a null container
            // is accepted here and fails later in Init.
            m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container);
        }

        public void Dispose()
        {
            // Unadvises every recorded sink and releases the connection point, then suppresses
            // finalization.
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        foreach (_DTargetmgrEvents_SinkHelper EventSink_Struct in m_aEventSinkHelpers)
                            m_ConnectionPoint.Unadvise(EventSink_Struct.m_dwCookie);
                        m_aEventSinkHelpers = null;
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                }
            }
            System.GC.SuppressFinalize(this);
        }
    }
}
