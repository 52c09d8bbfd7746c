/*
 * Declares the handler type for OnNewReport and ties _IVSReportTransportEvents to its event
 * provider.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    /// <summary>
    /// nameCache and data arrive as VARIANTs converted to object, so handlers must check their
    /// runtime types before use.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IVSReportTransportEvents_OnNewReportEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object nameCache, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object data, bool bGoingToFreeze, double dTimeStamp);

    [ComEventInterface(typeof(_IVSReportTransportEvents), typeof(_IVSReportTransportEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IVSReportTransportEvents_Event
    {
    }
}
