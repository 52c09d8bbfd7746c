/*
 * Declares an empty, hidden interface that ComEventInterface pairs with the _DProgmgrEvents source
 * interface and _DProgmgrEvents_EventProvider.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComEventInterface(typeof(_DProgmgrEvents), typeof(_DProgmgrEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _DProgmgrEvents_Event
    {
    }
}
