/*
 * Joins IShapeDpListDm with component events; CoClass makes new ShapeDpListDm() create
 * ShapeDpListDmClass.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("8E1410C0-0D19-11D2-894D-006097C3ED04")]
    [CoClass(typeof(ShapeDpListDmClass))]
    public interface ShapeDpListDm : IShapeDpListDm, _IAvpComponentEvents_Event
    {
    }
}
