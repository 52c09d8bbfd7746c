/*
 * Subscribes managed OnNewData handlers for inspection results to a COM connection point on a
 * weakly held container. The first add calls Init, which finds the connection point and creates
 * the helper list. Every add then advises its own sink helper and keeps its cookie. A remove
 * unadvises the first helper with an equal delegate and releases the connection point once the
 * list is empty. Add and remove lock on the provider instance.
 */
namespace Dortevan.Steps
{
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// One handler per sink helper, so the list length equals the number of active subscriptions.
    /// </summary>
    internal sealed class _IInspectionResultsDmEvents_EventProvider : _IInspectionResultsDmEvents_Event, IDisposable
    {
        private System.WeakReference m_wkConnectionPointContainer;
        
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null until the first add and after the last remove; the add method uses this null test
        /// to decide whether to call Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint tmp_connectionPoint = null;
            // The interface ID asked of the container; Init needs the container to still be alive.
            Guid tmp_uuid = new Guid(new Byte[] { 0x0D, 0x4E, 0x79, 0x78, 0x88, 0x56, 0xD4, 0x11, 0xBB, 0x47, 0x00, 0xB0, 0xD0, 0x22, 0xCC, 0x2E });

            ((IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref tmp_uuid, out tmp_connectionPoint);
            m_ConnectionPoint = (IConnectionPoint)tmp_connectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();

        }


        public void add_OnNewData(_IInspectionResultsDmEvents_OnNewDataEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IInspectionResultsDmEvents_SinkHelper tmp_EventSinkHelper = new _IInspectionResultsDmEvents_SinkHelper();
                Int32 tmp_cookie = 0;
                // The sink is live as soon as Advise returns, before its delegate is set, but a
                // call arriving in that gap does nothing because OnNewData checks for a null
                // delegate.
                m_ConnectionPoint.Advise(tmp_EventSinkHelper, out tmp_cookie);
                tmp_EventSinkHelper.m_dwCookie = tmp_cookie;
                tmp_EventSinkHelper.m_OnNewDataDelegate = handler;
                m_aEventSinkHelpers.Add(tmp_EventSinkHelper);
            }
        }
        public void remove_OnNewData(_IInspectionResultsDmEvents_OnNewDataEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 index = 0;
                    Int32 count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        _IInspectionResultsDmEvents_SinkHelper tmp_SinkHelper = (_IInspectionResultsDmEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Only the first equal delegate is removed per call, so a handler added
                        // twice needs two removes.
                        if ((tmp_SinkHelper.m_OnNewDataDelegate != null) && (tmp_SinkHelper.m_OnNewDataDelegate.Equals(handler) == true))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                            // count is taken before RemoveAt, so 1 means that helper was the last.
                            // Releasing then nulling both fields makes the next add reconnect.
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

        public _IInspectionResultsDmEvents_EventProvider (Object container)
        {
            // A container that is not an IConnectionPointContainer fails the cast here, before any
            // subscription.
            m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)container,false);
        }
        public void Dispose()
        {
            // Unadvises every sink and releases the connection point, then stops finalization.
            Cleanup();
            GC.SuppressFinalize(this);
        }
        ~_IInspectionResultsDmEvents_EventProvider()
        {
            Cleanup();
        }

        private void Cleanup()
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    return;
                }
                try
                {
                    foreach (_IInspectionResultsDmEvents_SinkHelper tmp_SinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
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
