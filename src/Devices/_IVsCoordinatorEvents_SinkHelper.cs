/*
 * Receives coordinator callbacks from COM and hands each one to its matching public delegate
 * field, passing the arguments through unchanged. A callback whose delegate field is null is
 * dropped. The code that connects the sink assigns the delegates it needs and keeps the connection
 * cookie in m_dwCookie, which it needs later to disconnect this sink.
 */
using System.Security.Permissions;
using System.Runtime.InteropServices;

using Dortevan;


namespace Dortevan.Devices
{
	/// <summary>
	/// With ClassInterfaceType.None no class interface is generated, so COM reaches this object
	/// only through the _IVsCoordinatorEvents interface it implements; FHidden hides the type in
	/// the type library.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _IVsCoordinatorEvents_SinkHelper : _IVsCoordinatorEvents
	{
		// Delegates.
		public _IVsCoordinatorEvents_OnDeviceDiscoveredEventHandler m_OnDeviceDiscoveredDelegate;
		public _IVsCoordinatorEvents_OnDeviceFocusEventHandler m_OnDeviceFocusDelegate;
		public _IVsCoordinatorEvents_OnUpdateUIEventHandler m_OnUpdateUIDelegate;
		public _IVsCoordinatorEvents_OnBroadcastMessageEventHandler m_OnBroadcastMessageDelegate;
		public _IVsCoordinatorEvents_OnBroadcastObjEventHandler m_OnBroadcastObjDelegate;
		public _IVsCoordinatorEvents_OnFunctionEventEventHandler m_OnFunctionEventDelegate;
		public _IVsCoordinatorEvents_OnDeviceFocusExEventHandler m_OnDeviceFocusExDelegate;
		public _IVsCoordinatorEvents_OnDeviceLostEventHandler m_OnDeviceLostDelegate;
		public _IVsCoordinatorEvents_OnDeviceFocusChangingEventHandler m_OnDeviceFocusChangingDelegate;
		public _IVsCoordinatorEvents_OnNICChangeEventHandler m_OnNICChangeDelegate;
		public _IVsCoordinatorEvents_OnDeviceRediscoveredEventHandler m_OnDeviceRediscoveredDelegate;
		public _IVsCoordinatorEvents_OnCPUMonitorEventEventHandler m_OnCPUMonitorEventDelegate;

        /// <summary>
        /// Cookie for this sink's connection to the event source; it stays zero until the
        /// connecting code stores the value it gets back.
        /// </summary>
        public int m_dwCookie;

		public void OnDeviceDiscovered(VsDevice VsDev)
        {
            // A null field means nobody asked for this callback, so the call returns without
            // raising anything.
            if (m_OnDeviceDiscoveredDelegate != null) m_OnDeviceDiscoveredDelegate(VsDev);
        }

        public void OnDeviceFocus(VsDevice VsDev)
        {
            if (m_OnDeviceFocusDelegate != null) m_OnDeviceFocusDelegate(VsDev);
        }

        public void OnUpdateUI()
        {
            if (m_OnUpdateUIDelegate != null) m_OnUpdateUIDelegate();
        }

        public void OnBroadcastMessage(string strTool, string strAction, string data)
        {
            if (m_OnBroadcastMessageDelegate != null) m_OnBroadcastMessageDelegate(strTool, strAction, data);
        }

        /// <summary>
        /// Same as OnBroadcastMessage except the payload arrives as object rather than string.
        /// </summary>
        public void OnBroadcastObj(string strTool, string strAction, object varData)
        {
            if (m_OnBroadcastObjDelegate != null) m_OnBroadcastObjDelegate(strTool, strAction, varData);
        }

        public void OnFunctionEvent(tagFNEVENTS event_type, VsFunction Function)
        {
            if (m_OnFunctionEventDelegate != null) m_OnFunctionEventDelegate(event_type, Function);
        }

        /// <summary>
        /// Differs from OnDeviceFocus only by the extra winid, which is forwarded as received;
        /// OnDeviceFocusChanging has the same shape.
        /// </summary>
        public void OnDeviceFocusEx(VsDevice VsDev, int winid)
        {
            if (m_OnDeviceFocusExDelegate != null) m_OnDeviceFocusExDelegate(VsDev, winid);
        }

        public void OnDeviceLost(VsDevice VsDev)
        {
            if (m_OnDeviceLostDelegate != null) m_OnDeviceLostDelegate(VsDev);
        }

        public void OnDeviceFocusChanging(VsDevice VsDev, int winid)
        {
            if (m_OnDeviceFocusChangingDelegate != null) m_OnDeviceFocusChangingDelegate(VsDev, winid);
        }

        public void OnNICChange()
        {
            if (m_OnNICChangeDelegate != null) m_OnNICChangeDelegate();
        }

        public void OnDeviceRediscovered(VsDevice VsDev)
        {
            if (m_OnDeviceRediscoveredDelegate != null) m_OnDeviceRediscoveredDelegate(VsDev);
        }

        public void OnCPUMonitorEvent(tagCPUMONITOR_EVSTATES evstate)
        {
            if (m_OnCPUMonitorEventDelegate != null) m_OnCPUMonitorEventDelegate(evstate);
        }

        /// <summary>
        /// Internal, so only code in this assembly can create sinks; every delegate starts null and
        /// the cookie zero, so no callback reaches a handler until a delegate is assigned.
        /// </summary>
        internal _IVsCoordinatorEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnDeviceDiscoveredDelegate = null;
            m_OnDeviceFocusDelegate = null;
            m_OnUpdateUIDelegate = null;
            m_OnBroadcastMessageDelegate = null;
            m_OnBroadcastObjDelegate = null;
            m_OnFunctionEventDelegate = null;
            m_OnDeviceFocusExDelegate = null;
            m_OnDeviceLostDelegate = null;
            m_OnDeviceFocusChangingDelegate = null;
            m_OnNICChangeDelegate = null;
            m_OnDeviceRediscoveredDelegate = null;
            m_OnCPUMonitorEventDelegate = null;
        }
	}
}
