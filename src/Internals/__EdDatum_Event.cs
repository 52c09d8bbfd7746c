/*
 * Links the __EdDatum source interface with __EdDatum_EventProvider, hidden from type libraries
 * and invisible to COM.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComEventInterface(typeof(__EdDatum), typeof(__EdDatum_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface __EdDatum_Event
    {
    }
}
