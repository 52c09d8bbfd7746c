/*
 * Lets new Runtimemgr() create a RuntimemgrClass COM object carrying the members of _DRuntimemgr
 * and _DRuntimemgrEvents_Event.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("11B1938B-506B-11D1-B338-00609769E417")]
    [CoClass(typeof(RuntimemgrClass))]
    public interface Runtimemgr : _DRuntimemgr, _DRuntimemgrEvents_Event
    {
    }
}
