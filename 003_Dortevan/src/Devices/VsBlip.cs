using System.Runtime.InteropServices;
using System;

namespace Dortevan.Devices
{
    [ComImport]
    [Guid("None")]
    [CoClass(typeof(VsBlipClass))]
    public interface VsBlip : global::Dortevan.Devices.IVsBlip
    {
    }
}
