/*
 * Subscribes managed OnNewData handlers for image buffer data to a COM connection point found on a
 * weakly held container. The first add looks up the connection point lazily. Each handler gets its
 * own advised sink helper and cookie in a shared list. A remove unadvises one matching helper, and
 * once the list empties, the connection point is released so a later add starts over. All
 * subscription changes lock on the provider instance.
 */
namespace Dortevan.Steps
{
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Runtime.InteropServices.ComTypes;

    internal sealed class _IBufferDmEvents_EventProvider : _IBufferDmEvents_Event, IDisposable
    {
        private System.WeakReference m_wkConnectionPointContainer;
        
        /// <summary>
        /// Null whenever nothing is subscribed; each remove method checks this first.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint tmp_connectionPoint = null;
            // Interface ID for the connection point lookup; it differs from the inspection-results
            // ID.
            Guid tmp_uuid = new Guid(new Byte[] { 0x06, 0x4E, 0x79, 0x78, 0x88, 0x56, 0xD4, 0x11, 0xBB, 0x47, 0x00, 0xB0, 0xD0, 0x22, 0xCC, 0x2E });

            ((IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref tmp_uuid, out tmp_connectionPoint);
            m_ConnectionPoint = (IConnectionPoint)tmp_connectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();

        }


        public void add_OnNewData(_IBufferDmEvents_OnNewDataEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IBufferDmEvents_SinkHelper tmp_EventSinkHelper = new _IBufferDmEvents_SinkHelper();
                Int32 tmp_cookie = 0;
                // Each call gets a separate cookie, even for a handler that is already subscribed.
                m_ConnectionPoint.Advise(tmp_EventSinkHelper, out tmp_cookie);
                tmp_EventSinkHelper.m_dwCookie = tmp_cookie;
                tmp_EventSinkHelper.m_OnNewDataDelegate = handler;
                m_aEventSinkHelpers.Add(tmp_EventSinkHelper);
            }
        }
        public void remove_OnNewData(_IBufferDmEvents_OnNewDataEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 index = 0;
                    Int32 count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        _IBufferDmEvents_SinkHelper tmp_SinkHelper = (_IBufferDmEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Delegates that are equal by target and method match, and the loop stops
                        // at the first one.
                        if ((tmp_SinkHelper.m_OnNewDataDelegate != null) && (tmp_SinkHelper.m_OnNewDataDelegate.Equals(handler) == true))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                            // A size of 1 before removal means the list is now empty. For example,
                            // after two adds the first remove keeps the connection, and the second
                            // remove releases it.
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

        public _IBufferDmEvents_EventProvider (Object container)
        {
            // Holds the container weakly, so the provider does not extend its lifetime.
            m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)container,false);
        }
        public void Dispose()
        {
            // Unadvises every sink and releases the connection point.
            Cleanup();
            GC.SuppressFinalize(this);
        }
        ~_IBufferDmEvents_EventProvider()
        {
            Cleanup();
        }

        private void Cleanup()
        {
            lock (this)
            {
                try
                {
                    if (m_ConnectionPoint != null)
                    {
                        for (Int32 index = 0; index < m_aEventSinkHelpers.Count; index++)
                        {
                            _IBufferDmEvents_SinkHelper tmp_SinkHelper = (_IBufferDmEvents_SinkHelper)m_aEventSinkHelpers[index];
                            m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
                catch (Exception)
                {
                }
                finally
                {
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }

    }
}
