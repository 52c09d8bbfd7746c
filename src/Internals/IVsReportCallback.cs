/*
 * Declares a dual COM callback with one member, OnNewReport, reached by DispId 1. It receives two
 * VARIANT payloads, a bool flag and a double timestamp, all by value.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport, Guid("158288A4-2D5A-56CD-875F-E8BE919CA312"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IVsReportCallback
    {
        [DispId(1)]
    	void OnNewReport([In, MarshalAs(UnmanagedType.Struct)] object nameCache, [In, MarshalAs(UnmanagedType.Struct)] object data, [In] bool bGoingToFreeze, [In] double dTimeStamp);
    }
}
