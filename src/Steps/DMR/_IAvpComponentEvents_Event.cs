/*
 * ComEventInterface links this event interface to _IAvpComponentEvents and to the provider that
 * attaches .NET handlers to the COM event source.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps.DMR
{
    [ComEventInterface(typeof(_IAvpComponentEvents), typeof(_IAvpComponentEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IAvpComponentEvents_Event
    {
    }
}
