/*
 * Declares an empty, hidden interface that ComEventInterface links to the _DDatummgrEvents source
 * interface and its event provider class.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComEventInterface(typeof(_DDatummgrEvents), typeof(_DDatummgrEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _DDatummgrEvents_Event
    {
    }
}
