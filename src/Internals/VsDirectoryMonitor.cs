/*
 * COM interface that joins IVsDirectoryMonitor with its event interface; new creates a
 * VsDirectoryMonitorClass through CoClass.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("27143995-7C61-4F28-9DF6-217BC8A425E3")]
    [CoClass(typeof(VsDirectoryMonitorClass))]
    public interface VsDirectoryMonitor : IVsDirectoryMonitor, _IVsDirectoryMonitorEvents_Event
    {
    }
}
