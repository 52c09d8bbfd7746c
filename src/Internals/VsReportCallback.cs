/*
 * COM interface over IVsReportCallback that adds no members; because of CoClass, new
 * VsReportCallback() creates a VsReportCallbackClass.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("158288A4-2D5A-56CD-875F-E8BE919CA312")]
    [CoClass(typeof(VsReportCallbackClass))]
    public interface VsReportCallback : IVsReportCallback
    {
    }
}
