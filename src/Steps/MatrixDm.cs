/*
 * `new MatrixDm()` creates a MatrixDmClass via CoClass, merging IMatrixDm with the Steps-qualified
 * _IAvpComponentEvents_Event events.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("F6616652-3871-11D2-B974-0060970C4FFA")]
    [CoClass(typeof(MatrixDmClass))]
    public interface MatrixDm : IMatrixDm, Steps._IAvpComponentEvents_Event
    {
    }
}
