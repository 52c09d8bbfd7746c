/*
 * Connects managed handlers for four component events (pre-execute, post-execute, data changed,
 * object notify) to one COM connection point. Each add method looks up the connection point
 * through Init if needed, wraps the handler in a new sink helper, advises that helper and keeps it
 * in a shared list. Each remove method unadvises the first helper holding an equal handler for
 * that event. When the last helper goes, it releases the connection point and clears the list, so
 * the next add runs Init again. All add and remove calls lock on the provider instance.
 */
namespace Dortevan.Steps
{
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Implements the event interface's add and remove accessors. The connection point and the
    /// helper list exist only while at least one handler of any of the four events is subscribed.
    /// </summary>
    internal sealed class _IAvpComponentEvents_EventProvider : _IAvpComponentEvents_Event, IDisposable
    {
        /// <summary>
        /// Holds the constructor's container with trackResurrection false, so the provider does not
        /// keep it alive. Init reads Target and needs the container to still be live then.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        
        /// <summary>
        /// Holds one sink helper per subscribed handler across all four events. It is null before
        /// the first add and again after the last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// A null value means not yet connected or already released, and each add method tests
        /// exactly this to decide whether to call Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs only under the lock when m_ConnectionPoint is null. It asks the container for the
        /// connection point and starts an empty helper list, so both fields become non-null
        /// together.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tmp_connectionPoint = null;
            // These bytes form the interface ID passed to FindConnectionPoint. All four events use
            // this one ID because they share one sink helper type.
            Guid tmp_uuid = new Guid(new Byte[] { 0xED, 0xC4, 0x93, 0x1C, 0x6A, 0xE8, 0xD3, 0x11, 0xB6, 0xC4, 0x44, 0x45, 0x53, 0x54, 0x00, 0x00 });

            ((IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref tmp_uuid, out tmp_connectionPoint);
            m_ConnectionPoint = (IConnectionPoint)tmp_connectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();

        }


        /// <summary>
        /// Every call advises a new sink, so adding the same handler twice makes two connections
        /// and two callbacks per event, and each needs its own remove.
        /// </summary>
        public void add_OnPreExecute(_IAvpComponentEvents_OnPreExecuteEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IAvpComponentEvents_SinkHelper tmp_EventSinkHelper = new _IAvpComponentEvents_SinkHelper();
                Int32 tmp_cookie = 0;
                // Advise gives the sink to the COM object and returns the cookie that later names
                // this connection to Unadvise. If Advise throws, the helper is never added to the
                // list.
                m_ConnectionPoint.Advise(tmp_EventSinkHelper, out tmp_cookie);
                tmp_EventSinkHelper.m_dwCookie = tmp_cookie;
                // Only this event's delegate slot is filled; the other slots stay null, which is
                // how the remove methods skip helpers that belong to other events.
                tmp_EventSinkHelper.m_OnPreExecuteDelegate = handler;
                m_aEventSinkHelpers.Add(tmp_EventSinkHelper);
            }
        }
        /// <summary>
        /// Does nothing when the list is null (nothing subscribed) or when no helper matches.
        /// </summary>
        public void remove_OnPreExecute(_IAvpComponentEvents_OnPreExecuteEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 index = 0;
                    // Count is read before removal, and the loop breaks right after RemoveAt, so
                    // the stale bound is never used again.
                    Int32 count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        _IAvpComponentEvents_SinkHelper tmp_SinkHelper = (_IAvpComponentEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Delegate equality compares target and method, so a fresh delegate for
                        // the same method and object matches. Only the first match is removed per
                        // call.
                        if ((tmp_SinkHelper.m_OnPreExecuteDelegate != null) && (tmp_SinkHelper.m_OnPreExecuteDelegate.Equals(handler) == true))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                            // count is the size before removal, so 1 means the list is now empty.
                            // For example, with helpers A and B, removing A sees count 2 and keeps
                            // the connection. Removing B then sees count 1, releases the
                            // connection point and nulls both fields.
                            if (count == 1)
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
        /// Follows the pre-execute add, filling the post-execute slot instead.
        /// </summary>
        public void add_OnPostExecute(_IAvpComponentEvents_OnPostExecuteEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IAvpComponentEvents_SinkHelper tmp_EventSinkHelper = new _IAvpComponentEvents_SinkHelper();
                Int32 tmp_cookie = 0;
                m_ConnectionPoint.Advise(tmp_EventSinkHelper, out tmp_cookie);
                tmp_EventSinkHelper.m_dwCookie = tmp_cookie;
                tmp_EventSinkHelper.m_OnPostExecuteDelegate = handler;
                m_aEventSinkHelpers.Add(tmp_EventSinkHelper);
            }
        }
        /// <summary>
        /// The emptiness check counts helpers of every event, so this removal may release a
        /// connection first opened by another event's add.
        /// </summary>
        public void remove_OnPostExecute(_IAvpComponentEvents_OnPostExecuteEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 index = 0;
                    Int32 count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        _IAvpComponentEvents_SinkHelper tmp_SinkHelper = (_IAvpComponentEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if ((tmp_SinkHelper.m_OnPostExecuteDelegate != null) && (tmp_SinkHelper.m_OnPostExecuteDelegate.Equals(handler) == true))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                            if (count == 1)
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

        public void add_OnDataChanged(_IAvpComponentEvents_OnDataChangedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IAvpComponentEvents_SinkHelper tmp_EventSinkHelper = new _IAvpComponentEvents_SinkHelper();
                Int32 tmp_cookie = 0;
                m_ConnectionPoint.Advise(tmp_EventSinkHelper, out tmp_cookie);
                tmp_EventSinkHelper.m_dwCookie = tmp_cookie;
                tmp_EventSinkHelper.m_OnDataChangedDelegate = handler;
                m_aEventSinkHelpers.Add(tmp_EventSinkHelper);
            }
        }
        /// <summary>
        /// Searches only data-changed slots; the release rule is shared with the other events.
        /// </summary>
        public void remove_OnDataChanged(_IAvpComponentEvents_OnDataChangedEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 index = 0;
                    Int32 count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        _IAvpComponentEvents_SinkHelper tmp_SinkHelper = (_IAvpComponentEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if ((tmp_SinkHelper.m_OnDataChangedDelegate != null) && (tmp_SinkHelper.m_OnDataChangedDelegate.Equals(handler) == true))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                            if (count == 1)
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

        public void add_OnObjectNotify(_IAvpComponentEvents_OnObjectNotifyEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IAvpComponentEvents_SinkHelper tmp_EventSinkHelper = new _IAvpComponentEvents_SinkHelper();
                Int32 tmp_cookie = 0;
                m_ConnectionPoint.Advise(tmp_EventSinkHelper, out tmp_cookie);
                tmp_EventSinkHelper.m_dwCookie = tmp_cookie;
                tmp_EventSinkHelper.m_OnObjectNotifyDelegate = handler;
                m_aEventSinkHelpers.Add(tmp_EventSinkHelper);
            }
        }
        public void remove_OnObjectNotify(_IAvpComponentEvents_OnObjectNotifyEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 index = 0;
                    Int32 count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        _IAvpComponentEvents_SinkHelper tmp_SinkHelper = (_IAvpComponentEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if ((tmp_SinkHelper.m_OnObjectNotifyDelegate != null) && (tmp_SinkHelper.m_OnObjectNotifyDelegate.Equals(handler) == true))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                            if (count == 1)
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
        /// Throws InvalidCastException at once if container is not an IConnectionPointContainer. No
        /// connection is made until the first add.
        /// </summary>
        public _IAvpComponentEvents_EventProvider (Object container)
        {
            m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)container,false);
        }
        /// <summary>
        /// Unadvises every helper still in the list, releases the connection point and suppresses
        /// finalization.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    Int32 count = m_aEventSinkHelpers.Count;
                    for (Int32 index = 0; index < count; index++)
                    {
                        _IAvpComponentEvents_SinkHelper tmp_SinkHelper = (_IAvpComponentEvents_SinkHelper)m_aEventSinkHelpers[index];
                        m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Has an empty body, so finalization does no cleanup.
        /// </summary>
        ~_IAvpComponentEvents_EventProvider()
        {
        }

    }
}
