/*
 * Empty COM-imported interface over IVsTimingSpy; CoClass makes new VsTimingSpy() create a
 * VsTimingSpyClass.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Devices
{
    [ComImport]
    [Guid("CEECA099-E617-4D03-96D9-1DF271B9BEE7")]
    [CoClass(typeof(VsTimingSpyClass))]
    public interface VsTimingSpy : IVsTimingSpy
    {
    }
}
