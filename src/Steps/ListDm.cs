/*
 * `new ListDm()` creates a ListDmClass through CoClass, exposing IListDm together with
 * _IAvpComponentEvents_Event events.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("75D394E0-0D19-11D2-894D-006097C3ED04")]
    [CoClass(typeof(ListDmClass))]
    public interface ListDm : IListDm, _IAvpComponentEvents_Event
    {
    }
}
