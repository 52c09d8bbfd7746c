using System.Runtime.InteropServices;
using System;

namespace Dortevan.Devices
{
    [ComEventInterface(typeof(_IVsCoordinatorEvents), typeof(_IVsCoordinatorEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IVsCoordinatorEvents_Event
    {
        event _IVsCoordinatorEvents_OnDeviceDiscoveredEventHandler OnDeviceDiscovered;
        event _IVsCoordinatorEvents_OnDeviceFocusEventHandler OnDeviceFocus;
        event _IVsCoordinatorEvents_OnUpdateUIEventHandler OnUpdateUI;
        event _IVsCoordinatorEvents_OnBroadcastMessageEventHandler OnBroadcastMessage;
        event _IVsCoordinatorEvents_OnBroadcastObjEventHandler OnBroadcastObj;
        event _IVsCoordinatorEvents_OnFunctionEventEventHandler OnFunctionEvent;
        event _IVsCoordinatorEvents_OnDeviceFocusExEventHandler OnDeviceFocusEx;
        event _IVsCoordinatorEvents_OnDeviceLostEventHandler OnDeviceLost;
        event _IVsCoordinatorEvents_OnDeviceFocusChangingEventHandler OnDeviceFocusChanging;
        event _IVsCoordinatorEvents_OnNICChangeEventHandler OnNICChange;
        event _IVsCoordinatorEvents_OnDeviceRediscoveredEventHandler OnDeviceRediscovered;
        event _IVsCoordinatorEvents_OnCPUMonitorEventEventHandler OnCPUMonitorEvent;
    }
}
