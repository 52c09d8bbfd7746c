/*
 * Declares a creatable COM class that both answers queries and raises events. ComSourceInterfaces
 * names _IVsConnectionMonitorEvents as its outgoing interface; the string ends with a null
 * separator, as the attribute's list format expects. Implementing the _Event interface lets .NET
 * code subscribe with += through COM connection points.
 */
namespace Dortevan.Devices
{
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.GuidAttribute("27C44260-5655-4745-B1F7-38A850DBA594")]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("Dortevan.Devices._IVsConnectionMonitorEvents\0")]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public class VsConnectionMonitorClass : global::Dortevan.Devices.IVsConnectionMonitor, global::Dortevan.Devices.VsConnectionMonitor, global::Dortevan.Devices._IVsConnectionMonitorEvents_Event
    {
        
        /// <summary>
        /// Returns a VsConnectionRecordCollection interface pointer wrapped for .NET use.
        /// bstrDevice goes over as a BSTR, and omitting it passes the declared default.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::Dortevan.Devices.VsConnectionRecordCollection GetConnectionStatus(
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrDevice = "");
        
        /// <summary>
        /// Takes no arguments and returns nothing; the log it acts on is held by the native object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void LogClear();
    }
}
