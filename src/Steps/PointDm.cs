/*
 * Declares PointDm as a COM interface. Its CoClass link lets `new PointDm()` create a PointDmClass
 * with IPointDm members and events.
 */
using Dortevan.Internals;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("85B73B10-0D19-11D2-894D-006097C3ED04")]
    [CoClass(typeof(PointDmClass))]
    public interface PointDm : IPointDm, _IAvpComponentEvents_Event
    {
    }
}
