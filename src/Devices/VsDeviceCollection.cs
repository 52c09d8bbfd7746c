/*
 * Declares an empty COM-imported interface over IVsDeviceCollection; its CoClass attribute makes
 * new VsDeviceCollection() create a VsDeviceCollectionClass.
 */
using System.Collections.Generic;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Devices
{
    [ComImport]
    [Guid("BDC55BFD-8CF5-44F7-88DD-A3AF28EEBB2C")]
    [CoClass(typeof(VsDeviceCollectionClass))]
    public interface VsDeviceCollection : IVsDeviceCollection
    {
    }
}
