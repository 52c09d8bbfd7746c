/*
 * Managed event interface for the buffer datum's events; ComEventInterface binds it to its source
 * interface and provider.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComEventInterface(typeof(_IBufferDmEvents), typeof(_IBufferDmEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IBufferDmEvents_Event
    {
    }
}
