/*
 * Declares an imported, dispatch-only COM interface with no members; _IVsEvLogEvents_SinkHelper
 * implements it.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Devices
{
    [ComImport, Guid("44C20C33-9FAA-4688-AAA9-107876E7025D"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IVsEvLogEvents
    {
    }
}
