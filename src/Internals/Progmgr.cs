/*
 * Lets new Progmgr() create a ProgmgrClass COM object carrying the members of _DProgmgr and
 * _DProgmgrEvents_Event.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("9A554E24-E3D7-11D0-AA2E-0020AF63DBFE")]
    [CoClass(typeof(ProgmgrClass))]
    public interface Progmgr : _DProgmgr, _DProgmgrEvents_Event
    {
    }
}
