/*
 * Joins IShapeDm with component events; CoClass maps new ShapeDm() to ShapeDmClass.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("8BC01DA0-0D19-11D2-894D-006097C3ED04")]
    [CoClass(typeof(ShapeDmClass))]
    public interface ShapeDm : IShapeDm, _IAvpComponentEvents_Event
    {
    }
}
