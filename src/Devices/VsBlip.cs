/*
 * Lets C# write new VsBlip(); the CoClass attribute turns that into creating a VsBlipClass object.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Devices
{
    [ComImport]
    [Guid("DC25D5E2-2199-427B-903B-57A259306E40")]
    [CoClass(typeof(VsBlipClass))]
    public interface VsBlip : global::Dortevan.Devices.IVsBlip
    {
    }
}
