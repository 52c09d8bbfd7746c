/*
 * Declares a COM-imported interface that combines IPolyShape with the _IAvpComponentEvents_Event
 * events under one type.
 */
using Dortevan.Internals;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime;
using System;

namespace Dortevan.Steps
{
    /// <summary>
    /// Because of CoClass, writing new PolyShape() in C# creates a PolyShapeClass instance.
    /// </summary>
    [ComImport]
    [Guid("621624E0-0D19-11D2-894D-006097C3ED04")]
    [CoClass(typeof(PolyShapeClass))]
    public interface PolyShape : IPolyShape, _IAvpComponentEvents_Event
    {
    }
}
