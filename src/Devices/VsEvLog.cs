/*
 * Joins IVsEvLog with its event interface in one COM-imported type; new VsEvLog() creates a
 * VsEvLogClass.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Devices
{
    [ComImport]
    [Guid("888C6EF0-C344-4EAC-8A6B-4CDF9D0277A4")]
    [CoClass(typeof(VsEvLogClass))]
    public interface VsEvLog : IVsEvLog, _IVsEvLogEvents_Event
    {
    }
}
