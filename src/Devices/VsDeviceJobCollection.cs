/*
 * Declares an empty COM-imported interface over IVsDeviceJobCollection; CoClass lets new
 * VsDeviceJobCollection() create a VsDeviceJobCollectionClass instance.
 */
using System.Collections.Generic;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Devices
{
    [ComImport]
    [Guid("2BA700F7-FE30-4113-917D-E8D15871A269")]
    [CoClass(typeof(VsDeviceJobCollectionClass))]
    public interface VsDeviceJobCollection : IVsDeviceJobCollection
    {
    }
}
