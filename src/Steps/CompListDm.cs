/*
 * Gives ICompListDm and the component events one COM interface, and CoClass makes new CompListDm()
 * yield a CompListDmClass object.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("33132A20-CDB1-11D2-9A52-00A0C9561608")]
    [CoClass(typeof(CompListDmClass))]
    public interface CompListDm : ICompListDm, _IAvpComponentEvents_Event
    {
    }
}
