/*
 * A dispatch-only COM interface whose two calls go through IDispatch by their fixed IDs. Each call
 * passes two strings by reference, so the callee may rewrite them.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport, Guid("7C2A39A4-C4B3-4361-A478-043C7B75EBD5"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface __VsStepBox
    {
        [DispId(1)]
        void DblClick(ref string param0, ref string param1);
        [DispId(2)]
        void Click(ref string param0, ref string param1);
    }
}
