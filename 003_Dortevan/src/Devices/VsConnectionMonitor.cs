using System.Runtime.InteropServices;
using System;

namespace Dortevan.Devices
{
    [ComImport]
    [Guid("None")]
    [CoClass(typeof(VsConnectionMonitorClass))]
    public interface VsConnectionMonitor : global::Dortevan.Devices.IVsConnectionMonitor, global::Dortevan.Devices._IVsConnectionMonitorEvents_Event
    {
    }
}
