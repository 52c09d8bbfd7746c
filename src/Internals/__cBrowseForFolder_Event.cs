/*
 * Defines two handler shapes, each getting a path sent as a BSTR and a flag passed in and out, so
 * the handler's new flag value reaches the caller. The hidden interface declares no members.
 */
using Dortevan.Communications.Core;
using Dortevan.Devices;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComVisible(false)]
    public delegate void __cBrowseForFolder_SelectionChangedEventHandler([In] [MarshalAs(UnmanagedType.BStr)] string sPath, [In] [Out] ref bool bAllowOk);

    [ComVisible(false)]
    public delegate void __cBrowseForFolder_ValidationFailedEventHandler([In] [MarshalAs(UnmanagedType.BStr)] string sPath, [In] [Out] ref bool bKeepOpen);

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface __cBrowseForFolder_Event
    {
    }
}
