/*
 * Joins IVsConnectionMonitor, whose GUID it keeps, with _IVsConnectionMonitorEvents_Event, so one
 * reference exposes both member sets. new VsConnectionMonitor() creates a
 * VsConnectionMonitorClass.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Devices
{
    [ComImport]
    [Guid("D0361777-F073-46E4-999D-1E8A75698FF4")]
    [CoClass(typeof(VsConnectionMonitorClass))]
    public interface VsConnectionMonitor : global::Dortevan.Devices.IVsConnectionMonitor, global::Dortevan.Devices._IVsConnectionMonitorEvents_Event
    {
    }
}
