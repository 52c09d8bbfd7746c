/*
 * ComEventInterface routes add and remove calls to _IVsDeviceEvents_EventProvider, which advises
 * one sink per handler.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Devices
{
    [ComEventInterface(typeof(_IVsDeviceEvents), typeof(_IVsDeviceEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IVsDeviceEvents_Event
    {
    }
}
