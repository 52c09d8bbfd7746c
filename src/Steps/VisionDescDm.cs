/*
 * Joins IVisionDescDm with the component event interface; new VisionDescDm() creates a
 * VisionDescDmClass via CoClass.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("1557C4B6-4200-11D4-8D1D-00B0D022C77C")]
    [CoClass(typeof(VisionDescDmClass))]
    public interface VisionDescDm : IVisionDescDm, _IAvpComponentEvents_Event
    {
    }
}
