/*
 * Empty COM-imported interface over IVsRadar; CoClass makes new VsRadar() create a VsRadarClass.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Devices
{
    [ComImport]
    [Guid("4291A22F-7C1A-4DA5-A2A9-A0BD1D6F81BF")]
    [CoClass(typeof(VsRadarClass))]
    public interface VsRadar : IVsRadar
    {
    }
}
