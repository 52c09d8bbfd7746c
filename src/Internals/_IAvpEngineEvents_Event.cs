/*
 * Maps the _IAvpEngineEvents source interface onto its provider class, marked hidden and invisible
 * to COM clients.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComEventInterface(typeof(_IAvpEngineEvents), typeof(_IAvpEngineEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IAvpEngineEvents_Event
    {
    }
}
