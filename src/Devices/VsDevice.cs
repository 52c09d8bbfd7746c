/*
 * Joins IVsDevice with _IVsDeviceEvents_Event in one interface; new VsDevice() creates the
 * VsDeviceClass object that VsDeviceClasses.cs declares.
 */
using System.Collections.Generic;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Devices
{
    [ComImport]
    [Guid("FFAD7035-37A9-4163-ADE8-F196C4A586FA")]
    [CoClass(typeof(VsDeviceClass))]
    public interface VsDevice : IVsDevice, _IVsDeviceEvents_Event
    {
    }
}
