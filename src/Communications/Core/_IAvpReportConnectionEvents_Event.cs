/*
 * Empty, hidden event interface that ties _IAvpReportConnectionEvents to its event provider class
 * for the runtime.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Communications.Core
{
    [ComEventInterface(typeof(_IAvpReportConnectionEvents), typeof(_IAvpReportConnectionEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IAvpReportConnectionEvents_Event
    {
    }
}
