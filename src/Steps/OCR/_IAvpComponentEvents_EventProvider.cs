/*
 * Attaches managed handlers for the pre-execute, post-execute, data-changed and object-notify
 * events to a COM connection point on a weakly held container. Any add first calls Init if no
 * connection point is held, then advises a new sink helper carrying only that handler and stores
 * it with its cookie. Any remove finds the first helper whose slot for that event holds an equal
 * delegate and unadvises it. When no helpers are left, the connection point is released. One lock
 * on the instance serializes every add and remove.
 */
namespace Dortevan.Steps.OCR
{
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Connection state is shared by all four events: one connection point and one helper list.
    /// </summary>
    internal sealed class _IAvpComponentEvents_EventProvider : _IAvpComponentEvents_Event, IDisposable
    {
        /// <summary>
        /// Weak reference, so this provider alone does not keep the container alive. The container
        /// must still be reachable when Init reads Target.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        
        /// <summary>
        /// One helper per add call, whatever the event. Null means no subscriptions.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Set by Init and released by the remove that empties the list. Null makes the next add
        /// run Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point and creates the helper list together, so later code can
        /// rely on both being non-null or both null.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tmp_connectionPoint = null;
            // Bytes of the interface ID requested from the container, used for every event this
            // provider handles.
            Guid tmp_uuid = new Guid(new Byte[] { 0xED, 0xC4, 0x93, 0x1C, 0x6A, 0xE8, 0xD3, 0x11, 0xB6, 0xC4, 0x44, 0x45, 0x53, 0x54, 0x00, 0x00 });

            ((IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref tmp_uuid, out tmp_connectionPoint);
            m_ConnectionPoint = (IConnectionPoint)tmp_connectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();

        }


        /// <summary>
        /// A new sink and a new Advise per call: a handler added twice fires twice and needs two
        /// removes.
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
                // The returned cookie is the only handle Unadvise accepts later. A failing Advise
                // leaves the list unchanged.
                m_ConnectionPoint.Advise(tmp_EventSinkHelper, out tmp_cookie);
                tmp_EventSinkHelper.m_dwCookie = tmp_cookie;
                // The other three delegate slots stay null, so other events' remove searches pass
                // over this helper.
                tmp_EventSinkHelper.m_OnPreExecuteDelegate = handler;
                m_aEventSinkHelpers.Add(tmp_EventSinkHelper);
            }
        }
        /// <summary>
        /// With no subscriptions, or no equal delegate, nothing changes.
        /// </summary>
        public void remove_OnPreExecute(_IAvpComponentEvents_OnPreExecuteEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 index = 0;
                    // Read before RemoveAt; the break right after removal keeps the loop from
                    // using it again.
                    Int32 count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        _IAvpComponentEvents_SinkHelper tmp_SinkHelper = (_IAvpComponentEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Equal target and method are enough to match, and only the first match is
                        // removed.
                        if ((tmp_SinkHelper.m_OnPreExecuteDelegate != null) && (tmp_SinkHelper.m_OnPreExecuteDelegate.Equals(handler) == true))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                            // A count of 1 is the size before removal, so the list is now empty.
                            // For example, three adds need three removes: the first two keep the
                            // connection, and the third releases it and nulls both fields.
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
        /// Same steps as the pre-execute add, filling the post-execute slot.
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
                        // The check covers only post-execute slots, but the list it empties is
                        // shared by all events.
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

        /// <summary>
        /// Adds a data-changed subscription that shares the existing connection point if one is
        /// held.
        /// </summary>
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

        /// <summary>
        /// Adds an object-notify subscription in the same way.
        /// </summary>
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
                        // Every list entry is a sink helper, whatever event it was added for.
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
        /// The cast rejects a container that cannot hand out connection points before anything is
        /// advised.
        /// </summary>
        public _IAvpComponentEvents_EventProvider (Object container)
        {
            m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)container,false);
        }
        public void Dispose()
        {
            // Unadvises every remaining sink, releases the connection point, then suppresses finalization.
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_IAvpComponentEvents_SinkHelper tmp_SinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            GC.SuppressFinalize(this);
        }
        ~_IAvpComponentEvents_EventProvider()
        {
        }

    }
}
