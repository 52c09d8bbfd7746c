/*
 * Empty COM-imported interface over IVsFunctionHandler; CoClass makes new VsFunctionHandler()
 * create a VsFunctionHandlerClass instance.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Devices
{
    [ComImport]
    [Guid("E1E05F12-B1C7-4D15-BFBD-CEA3CC5006A8")]
    [CoClass(typeof(VsFunctionHandlerClass))]
    public interface VsFunctionHandler : IVsFunctionHandler
    {
    }
}
