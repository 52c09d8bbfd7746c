/*
 * Declares the COM interface whose CoClass attribute lets new RhombusShape() create a
 * RhombusShapeClass.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("609CB590-0D19-11D2-894D-006097C3ED04")]
    [CoClass(typeof(RhombusShapeClass))]
    public interface RhombusShape : IRhombusShape, _IAvpComponentEvents_Event
    {
    }
}
