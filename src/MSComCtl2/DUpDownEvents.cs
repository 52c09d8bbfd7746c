using System;
using System.Runtime.InteropServices;

namespace MSComCtl2
{
    // The control's event interface: no line of the code names one of its events.
    [ComImport, Guid("242829EF-933A-5475-BF87-FF58520B6047"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface DUpDownEvents
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface DUpDownEvents_Event
    {
    }
}
