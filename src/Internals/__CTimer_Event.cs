/*
 * Connects the __CTimer source interface to __CTimer_EventProvider, and the interface itself is
 * hidden and not visible to COM.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComEventInterface(typeof(__CTimer), typeof(__CTimer_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface __CTimer_Event
    {
    }
}
