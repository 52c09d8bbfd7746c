/*
 * Declares three handler types for _IVsDirectoryMonitorEvents and binds that source interface to
 * its provider.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    /// <summary>
    /// Each of the three handlers receives an int event code and a record object passed as a COM
    /// interface, and only the record type differs.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IVsDirectoryMonitorEvents_OnDeviceEventEventHandler(int nEvCode, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] VsDirectoryRecord devInfo);

    [ComVisible(false)]
    public delegate void _IVsDirectoryMonitorEvents_OnProcessEventEventHandler(int nEvCode, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] VsProcessRecord devInfo);

    /// <summary>
    /// The parameter is named devInfo here too, but its type is VsEventWindowRecord.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IVsDirectoryMonitorEvents_OnEventWindowEventEventHandler(int nEvCode, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] VsEventWindowRecord devInfo);

    [ComEventInterface(typeof(_IVsDirectoryMonitorEvents), typeof(_IVsDirectoryMonitorEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IVsDirectoryMonitorEvents_Event
    {
    }
}
