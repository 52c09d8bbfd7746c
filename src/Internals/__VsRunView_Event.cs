/*
 * Gives the handler shapes for two events of __VsRunView and an empty hidden interface that ties
 * that source to its event provider class. Each by-reference parameter is marked in and out, so a
 * value a handler writes goes back to the source.
 */
using Dortevan.Communications.Core;
using Dortevan.Devices;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComVisible(false)]
    public delegate void __VsRunView_OnFilterDeviceButtonEventHandler([In] [MarshalAs(UnmanagedType.Interface)] [Out] ref VsDevice dev, [In] [Out] ref bool bShow);

    [ComVisible(false)]
    public delegate void __VsRunView_OnNewReportEventHandler([In] [Out] ref short nInspIndex, [In] [MarshalAs(UnmanagedType.Interface)] [Out] ref AvpInspReport rptObj, [In] [MarshalAs(UnmanagedType.Interface)] [Out] ref VsNameNode InspNameNode);

    [ComEventInterface(typeof(__VsRunView), typeof(__VsRunView_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface __VsRunView_Event
    {
    }
}
