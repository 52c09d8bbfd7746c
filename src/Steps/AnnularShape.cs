/*
 * Puts IAnnularShape and the component event interface under one GUID, and through CoClass new
 * AnnularShape() creates an AnnularShapeClass.
 */
using Dortevan.Internals;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.CustomMarshalers;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("61635BD0-0D19-11D2-894D-006097C3ED04")]
    [CoClass(typeof(AnnularShapeClass))]
    public interface AnnularShape : IAnnularShape, _IAvpComponentEvents_Event
    {
    }
}
