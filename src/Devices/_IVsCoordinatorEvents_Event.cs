/*
 * ComEventInterface sends subscriptions to _IVsCoordinatorEvents_EventProvider, and
 * ComVisible(false) keeps this type hidden from COM.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Devices
{
    [ComEventInterface(typeof(_IVsCoordinatorEvents), typeof(_IVsCoordinatorEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IVsCoordinatorEvents_Event
    {
    }
}
