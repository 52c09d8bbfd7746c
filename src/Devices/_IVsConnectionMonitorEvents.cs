/*
 * Empty IDispatch-only COM source interface, implemented by _IVsConnectionMonitorEvents_SinkHelper
 * so it can be advised on a connection point.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Devices
{
    [ComImport, Guid("16F9B610-A7EC-4667-A827-ECDFD4EF2607"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IVsConnectionMonitorEvents
    {
    }
}
