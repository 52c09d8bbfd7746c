/*
 * Pure dispatch interface for __ComplexDatumView, so calls go through IDispatch only, and it
 * declares no members.
 */
using System.Collections;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport, Guid("128E8D09-4F26-4A23-9584-5E14993CD579"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface __ComplexDatumView
    {
    }
}
