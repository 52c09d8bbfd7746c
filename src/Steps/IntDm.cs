/*
 * A COM interface that `new IntDm()` turns into an IntDmClass instance via its CoClass attribute,
 * joining IIntDm with _IAvpComponentEvents_Event events.
 */
using Dortevan.Internals;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("706986E0-0D19-11D2-894D-006097C3ED04")]
    [CoClass(typeof(IntDmClass))]
    public interface IntDm : IIntDm, _IAvpComponentEvents_Event
    {
    }
}
