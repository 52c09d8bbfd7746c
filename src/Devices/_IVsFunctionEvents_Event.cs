/*
 * Pairs _IVsFunctionEvents with _IVsFunctionEvents_EventProvider, which implements this
 * member-less interface and declares the OnFunctionEvent event itself.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Devices
{
    [ComEventInterface(typeof(_IVsFunctionEvents), typeof(_IVsFunctionEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IVsFunctionEvents_Event
    {
    }
}
