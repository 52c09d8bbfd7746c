/*
 * Imports the _DProgmgrEvents COM interface by its GUID, reached through IDispatch only; no
 * members are declared here.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport, Guid("9A554E25-E3D7-11D0-AA2E-0020AF63DBFE"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DProgmgrEvents
    {
    }
}
