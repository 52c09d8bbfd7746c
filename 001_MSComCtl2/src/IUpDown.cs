using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace MSComCtl2
{
    [ComImport, Guid("6E1FE320-110C-5F13-9C3F-FAB7C71C6B5B"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IUpDown
    {
        [DispId(4)]
		[SpecialName]
		void let_BuddyControl([In][MarshalAs(UnmanagedType.Struct)] object pvarBuddyCtl);

        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(-552)]
		void AboutBox();

        [DispId(1552)]
		void OLEDrag();
    }
}
