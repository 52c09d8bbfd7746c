/*
 * Links _IAvpBackplaneEvents to _IAvpBackplaneEvents_EventProvider, which connects managed
 * handlers to the native connection point on demand.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComEventInterface(typeof(_IAvpBackplaneEvents), typeof(_IAvpBackplaneEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IAvpBackplaneEvents_Event
    {
    }
}
