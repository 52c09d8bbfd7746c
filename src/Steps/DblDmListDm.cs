/*
 * Joins IDblDmListDm with the component events, so new DblDmListDm() creates the DblDmListDmClass
 * COM object.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("67C66690-0D19-11D2-894D-006097C3ED04")]
    [CoClass(typeof(DblDmListDmClass))]
    public interface DblDmListDm : IDblDmListDm, _IAvpComponentEvents_Event
    {
    }
}
