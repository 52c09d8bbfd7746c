/*
 * Declares PointShape as a COM interface. Its CoClass link lets `new PointShape()` create a
 * PointShapeClass with IPointShape members and events.
 */
using Dortevan.Internals;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("8C83B5A0-0D19-11D2-894D-006097C3ED04")]
    [CoClass(typeof(PointShapeClass))]
    public interface PointShape : IPointShape, _IAvpComponentEvents_Event
    {
    }
}
