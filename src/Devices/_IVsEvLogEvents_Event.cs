/*
 * Links the _IVsEvLogEvents source interface to _IVsEvLogEvents_EventProvider through this empty,
 * hidden event interface.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Devices
{
    [ComEventInterface(typeof(_IVsEvLogEvents), typeof(_IVsEvLogEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IVsEvLogEvents_Event
    {
    }
}
