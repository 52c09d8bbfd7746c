/*
 * Empty COM-imported interface over IVsIOCaps; CoClass makes new VsIOCaps() create a
 * VsIOCapsClass.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Devices
{
    [ComImport]
    [Guid("DDF3ED87-72FB-4519-B48D-EF7738F055A9")]
    [CoClass(typeof(VsIOCapsClass))]
    public interface VsIOCaps : IVsIOCaps
    {
    }
}
