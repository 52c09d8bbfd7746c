/*
 * Managed event interface for the inspection results datum's events, hidden from type libraries
 * and not visible to COM.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComEventInterface(typeof(_IInspectionResultsDmEvents), typeof(_IInspectionResultsDmEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IInspectionResultsDmEvents_Event
    {
    }
}
