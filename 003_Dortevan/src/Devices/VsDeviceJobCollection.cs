using System.Collections.Generic;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Devices
{
    [ComImport]
    [Guid("None")]
    [CoClass(typeof(VsDeviceJobCollectionClass))]
    public interface VsDeviceJobCollection : IVsDeviceJobCollection
    {
    }
}
