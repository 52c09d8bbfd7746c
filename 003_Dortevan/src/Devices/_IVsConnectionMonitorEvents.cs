using System.Runtime.InteropServices;
using System;

namespace Dortevan.Devices
{
    [ComImport, Guid("None"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IVsConnectionMonitorEvents
    {
    }
}
