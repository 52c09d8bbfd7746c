using System;
using System.Runtime.InteropServices;

namespace MSComCtl2
{
    // The control's event interface: no line of the code names one of its events.
    [ComImport, Guid("108A4811-AC7D-50F6-915E-0423E691F6C4"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface DMonthViewEvents
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface DMonthViewEvents_Event
    {
    }
}
