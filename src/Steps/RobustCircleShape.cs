/*
 * Declares the COM interface that joins IRobustCircleShape with the component event interface; its
 * CoClass attribute makes new RobustCircleShape() build a RobustCircleShapeClass.
 */
using Dortevan.Internals;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.InteropServices.CustomMarshalers;
using System.Runtime.InteropServices;
using System;
using stdole;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("06C52192-AC75-11D5-A86D-00B0D03D45C6")]
    [CoClass(typeof(RobustCircleShapeClass))]
    public interface RobustCircleShape : IRobustCircleShape, _IAvpComponentEvents_Event
    {
    }
}
