using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport, Guid("None"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface __VsStepBox
    {
        [DispId(1)]
        void DblClick(ref string param0, ref string param1);
        [DispId(2)]
        void Click(ref string param0, ref string param1);
    }
}
