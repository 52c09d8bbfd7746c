/*
 * Dispatch-only event interface through which a COM source announces a new report. Calls are
 * routed by DispId, so the 6001 on its method must match the id the source fires.
 */
namespace Dortevan.Internals {
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.GuidAttribute("0FBE39D7-9CCB-4F9E-9870-331B9BF1C2E2")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IVSReportTransportEvents {
        
        /// <summary>
        /// nameCache and data arrive as VARIANTs marshaled to object, so their concrete types
        /// depend on the sender and should be checked before casting.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6001)]
        void OnNewReport([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object nameCache, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object data, bool bGoingToFreeze, double dTimeStamp);
    }
}
