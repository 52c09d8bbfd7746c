using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace MSComCtl2
{
    [ComImport, Guid("B43D9942-EDE5-5A4D-B838-3FAD41FAEAA2"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IMonthView
    {
        [DispId(-512)]
		[SpecialName]
		void let_Font([In][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);

        [DispId(11)]
		[SpecialName]
		void let_MouseIcon([In][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp ppMouseIcon);

        [SpecialName]
		[DispId(24)]
		DateTime get_VisibleDays([In] short sIndex);

        [DispId(24)]
		[SpecialName]
		void set_VisibleDays([In] short sIndex, [In] DateTime pdateVisibleDays);

        [DispId(-552)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void AboutBox();

        [DispId(28)]
		void ComputeControlSize([In] short Rows, [In] short Columns, [Out] out float Width, [Out] out float Height);

        [DispId(27)]
		MonthViewHitTestAreas HitTest([In] int x, [In] int y, [Out] out DateTime Date);

        [DispId(1552)]
		void OLEDrag();

        [DispId(-550)]
		void Refresh();
    }
}
