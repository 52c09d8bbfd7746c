/*
 * Declares an empty, hidden interface that ComEventInterface links to the _DGTComboTreeEvents
 * source interface and its event provider class.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComEventInterface(typeof(_DGTComboTreeEvents), typeof(_DGTComboTreeEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _DGTComboTreeEvents_Event
    {
    }
}
