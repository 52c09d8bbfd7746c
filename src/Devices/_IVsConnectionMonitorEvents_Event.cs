/*
 * ComEventInterface routes event add and remove calls to
 * _IVsConnectionMonitorEvents_EventProvider, and ComVisible(false) keeps this type out of COM.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Devices
{
    [ComEventInterface(typeof(_IVsConnectionMonitorEvents), typeof(_IVsConnectionMonitorEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IVsConnectionMonitorEvents_Event
    {
    }
}
