/*
 * Dispatch-only event interface through which a monitor source raises three callbacks: one for
 * device, one for process and one for event-window changes. Each callback passes an integer event
 * code with a record object typed for that callback. Routing is by DispIds 1, 2 and 3, which must
 * match the ids the source fires.
 */
namespace Dortevan.Internals {
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.GuidAttribute("C9BD2134-70ED-429C-8D53-43708174A362")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IVsDirectoryMonitorEvents {
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void OnDeviceEvent(int nEvCode, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] VsDirectoryRecord devInfo);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void OnProcessEvent(int nEvCode, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] VsProcessRecord devInfo);
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void OnEventWindowEvent(int nEvCode, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] VsEventWindowRecord devInfo);
    }
}
