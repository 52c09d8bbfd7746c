/*
 * Empty COM-imported interface over IVsEvLogMsg; CoClass makes new VsEvLogMsg() create a
 * VsEvLogMsgClass.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Devices
{
    [ComImport]
    [Guid("E3E1B116-CA80-4DC5-8867-7D5EDBBF9526")]
    [CoClass(typeof(VsEvLogMsgClass))]
    public interface VsEvLogMsg : IVsEvLogMsg
    {
    }
}
