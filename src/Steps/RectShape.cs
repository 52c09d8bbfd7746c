/*
 * Declares RectShape as a COM interface. `new RectShape()` creates a RectShapeClass.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("8A2201D0-0D19-11D2-894D-006097C3ED04")]
    [CoClass(typeof(RectShapeClass))]
    public interface RectShape : IRectShape, _IAvpComponentEvents_Event
    {
    }
}
