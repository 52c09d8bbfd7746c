using System.Runtime.InteropServices;
using System;

namespace Dortevan.Devices
{
    [ComImport]
    [Guid("None")]
    [CoClass(typeof(VsConnectionRecordClass))]
    public interface VsConnectionRecord : global::Dortevan.Devices.IVsConnectionRecord
    {
    }
}
