/*
 * Exposes three directory-monitor events as .NET events and turns each handler add or remove into
 * a COM Advise or Unadvise on one shared connection point. The connection point is looked up
 * lazily, on the first add, from a container held only through a weak reference. Every added
 * handler gets its own sink helper, advised separately, whose cookie is kept so remove can
 * unadvise exactly that sink. The helper list is shared by all three events, and all changes run
 * under a lock on the provider.
 */
using System;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System.CodeDom.Compiler;
using System.Collections;

using Dortevan;


namespace Dortevan.Internals
{
	sealed partial class _IVsDirectoryMonitorEvents_EventProvider : _IVsDirectoryMonitorEvents_Event, IDisposable
	{
		/// <summary>
		/// Held weakly, so this provider does not keep the COM source object alive by itself.
		/// </summary>
		private WeakReference m_wkConnectionPointContainer;
		/// <summary>
		/// One sink helper per added handler, across all three events; null before the first add
		/// and again after the last helper is removed.
		/// </summary>
		private ArrayList     m_aEventSinkHelpers;
		// We need pointer to connection point for advise/unadvise.
		System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Runs from an add accessor whenever no connection point is held, so it runs on the first
		/// subscription and again after everything has been removed; it also starts a fresh helper
		/// list.
		/// </summary>
		private void Init() {
			// Get the connection point container from the object having the WeakReference.
		    System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
		    // Interface id of the event interface; FindConnectionPoint uses it to pick the
		    // matching connection point from the container.
		    System.Guid tmpEventSrcGuid = new Guid(0xc9bd2134, 0x70ed, 0x429c, 0x8d, 0x53, 0x43, 0x70, 0x81, 0x74, 0xa3, 0x62);
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref tmpEventSrcGuid, out tmpConnectionPoint);

			m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tmpConnectionPoint));

			// Create list of helper class to store event delegates.
			m_aEventSinkHelpers = new ArrayList();
		}


		/// <summary>
		/// Adding advises a new sink that carries only this delegate; removing unadvises the first
		/// sink whose delegate equals the one given.
		/// </summary>
		public event _IVsDirectoryMonitorEvents_OnDeviceEventEventHandler OnDeviceEvent
		{
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null) Init();

					_IVsDirectoryMonitorEvents_SinkHelper tmp = new _IVsDirectoryMonitorEvents_SinkHelper();
					int cookie = 0;
					// The cookie returned by Advise identifies this sink; remove later passes it
					// back to Unadvise.
					m_ConnectionPoint.Advise(tmp, out cookie);
					tmp.m_dwCookie = cookie ;
					tmp.m_OnDeviceEventDelegate = value;
					m_aEventSinkHelpers.Add(tmp);
				}
			}
			remove
			{
				lock(this)
				{
					// Nothing was ever added, or everything was already removed, so there is
					// nothing to unadvise.
					if (m_aEventSinkHelpers == null) return;

					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++) {
						_IVsDirectoryMonitorEvents_SinkHelper tmp = ((_IVsDirectoryMonitorEvents_SinkHelper)(m_aEventSinkHelpers[i]));
						// Delegate Equals compares target and method, so a handler added twice
						// needs two removes, each taking out one sink.
						if (tmp.m_OnDeviceEventDelegate != null && tmp.m_OnDeviceEventDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							// count was read before RemoveAt, so 1 means this was the only helper;
							// for example, one subscribed handler gives count 1, the connection
							// point is released and both fields are cleared, and the next add
							// calls Init again.
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							// Stops after one match, so each remove unadvises only a single sink.
							break;
						}
					}
				}
			}
		}
	
		/// <summary>
		/// Same pattern as OnDeviceEvent, but it sets and matches the sink's process-event
		/// delegate.
		/// </summary>
		public event _IVsDirectoryMonitorEvents_OnProcessEventEventHandler OnProcessEvent
		{
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null) Init();

					_IVsDirectoryMonitorEvents_SinkHelper tmp = new _IVsDirectoryMonitorEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(tmp, out cookie);
					tmp.m_dwCookie = cookie ;
					tmp.m_OnProcessEventDelegate = value;
					m_aEventSinkHelpers.Add(tmp);
				}
			}
			remove
			{
				lock(this)
				{
					if (m_aEventSinkHelpers == null) return;

					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++) {
						_IVsDirectoryMonitorEvents_SinkHelper tmp = ((_IVsDirectoryMonitorEvents_SinkHelper)(m_aEventSinkHelpers[i]));
						if (tmp.m_OnProcessEventDelegate != null && tmp.m_OnProcessEventDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
		/// Same pattern again, using the sink's event-window delegate.
		/// </summary>
		public event _IVsDirectoryMonitorEvents_OnEventWindowEventEventHandler OnEventWindowEvent
		{
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null) Init();

					_IVsDirectoryMonitorEvents_SinkHelper tmp = new _IVsDirectoryMonitorEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(tmp, out cookie);
					tmp.m_dwCookie = cookie ;
					tmp.m_OnEventWindowEventDelegate = value;
					m_aEventSinkHelpers.Add(tmp);
				}
			}
			remove
			{
				lock(this)
				{
					if (m_aEventSinkHelpers == null) return;

					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++) {
						_IVsDirectoryMonitorEvents_SinkHelper tmp = ((_IVsDirectoryMonitorEvents_SinkHelper)(m_aEventSinkHelpers[i]));
						if (tmp.m_OnEventWindowEventDelegate != null && tmp.m_OnEventWindowEventDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
		/// param0 must implement IConnectionPointContainer or the cast throws InvalidCastException;
		/// no connection point is looked up until a handler is added.
		/// </summary>
		public _IVsDirectoryMonitorEvents_EventProvider(Object param0)
		{
			m_wkConnectionPointContainer = new WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(param0)), false);
		}

		public void Dispose()
		{
			lock (this)
			{
				if (m_ConnectionPoint != null)
				{
					foreach (_IVsDirectoryMonitorEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
					{
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					}
					System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			System.GC.SuppressFinalize(this);
		}
	}
}
