/*
 * Associates the _IMiViewportEvents source interface with its provider, and ComVisible false keeps
 * this managed-only interface out of COM.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComEventInterface(typeof(_IMiViewportEvents), typeof(_IMiViewportEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IMiViewportEvents_Event
    {
    }
}
