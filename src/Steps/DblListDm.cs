/*
 * Joins IDblListDm with the component events, so new DblListDm() creates a DblListDmClass COM
 * object.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("6962DB30-0D19-11D2-894D-006097C3ED04")]
    [CoClass(typeof(DblListDmClass))]
    public interface DblListDm : IDblListDm, _IAvpComponentEvents_Event
    {
    }
}
