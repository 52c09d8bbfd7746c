/*
 * `new LineDm()` creates a LineDmClass through CoClass, exposing ILineDm together with
 * _IAvpComponentEvents_Event events.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("74A67600-0D19-11D2-894D-006097C3ED04")]
    [CoClass(typeof(LineDmClass))]
    public interface LineDm : ILineDm, _IAvpComponentEvents_Event
    {
    }
}
