/*
 * Empty, hidden event interface that ties _IAvpIOClientEvents to its event provider for the
 * runtime.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Communications.Core
{
    [ComEventInterface(typeof(_IAvpIOClientEvents), typeof(_IAvpIOClientEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IAvpIOClientEvents_Event
    {
    }
}
