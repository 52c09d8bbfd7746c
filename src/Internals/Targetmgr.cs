/*
 * COM interface that joins _DTargetmgr with its event interface; because of CoClass, new
 * Targetmgr() creates a TargetmgrClass.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("9A554E27-E3D7-11D0-AA2E-0020AF63DBFE")]
    [CoClass(typeof(TargetmgrClass))]
    public interface Targetmgr : _DTargetmgr, _DTargetmgrEvents_Event
    {
    }
}
