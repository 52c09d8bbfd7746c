/*
 * The CoClass attribute lets `new IntListDm()` create an IntListDmClass, and the interface merges
 * IIntListDm members with _IAvpComponentEvents_Event events.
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
    [Guid("71BCC280-0D19-11D2-894D-006097C3ED04")]
    [CoClass(typeof(IntListDmClass))]
    public interface IntListDm : IIntListDm, _IAvpComponentEvents_Event
    {
    }
}
