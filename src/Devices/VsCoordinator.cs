/*
 * Joins IVsCoordinator with _IVsCoordinatorEvents_Event so one reference exposes both member sets;
 * new VsCoordinator() creates a VsCoordinatorClass through the CoClass attribute.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Devices
{
    [ComImport]
    [Guid("CF74A03D-1E35-4094-AFA1-8070FFC3F75D")]
    [CoClass(typeof(VsCoordinatorClass))]
    public interface VsCoordinator : IVsCoordinator, _IVsCoordinatorEvents_Event
    {
    }
}
