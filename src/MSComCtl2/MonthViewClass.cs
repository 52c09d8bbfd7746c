/*
 * Wraps the first-generation COM month-calendar control as a licensed, creatable .NET class;
 * unlike MonthView2Class, it is not marked hidden in the type library. Every extern member passes
 * through interop to the native control by dispatch ID, and its events come through
 * DMonthViewEvents.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace MSComCtl2
{
	[ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(MSComCtl2.DMonthViewEvents))]
	[TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
	[Guid("232E456A-87C3-11D1-8BE3-0000F8754DA1")]
	[ComImport]
	public class MonthViewClass : MonthView, IMonthView, DMonthViewEvents_Event
	{
		[DispId(-512)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void let_Font([In][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		[SpecialName]
		public virtual extern void let_MouseIcon([In][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp ppMouseIcon);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(24)]
		public virtual extern DateTime get_VisibleDays([In] short sIndex);

		[DispId(24)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_VisibleDays([In] short sIndex, [In] DateTime pdateVisibleDays);

		/// <summary>
		/// DispId -552 is the standard OLE AboutBox ID, and FHidden marks the method as one not
		/// meant to be shown to users.
		/// </summary>
		[DispId(-552)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AboutBox();

		/// <summary>
		/// Width and Height come back holding the size the control reports for the given Rows and
		/// Columns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(28)]
		public virtual extern void ComputeControlSize([In] short Rows, [In] short Columns, [Out] out float Width, [Out] out float Height);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(27)]
		public virtual extern MonthViewHitTestAreas HitTest([In] int x, [In] int y, [Out] out DateTime Date);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1552)]
		public virtual extern void OLEDrag();

		/// <summary>
		/// DispId -550 is the standard OLE Refresh ID.
		/// </summary>
		[DispId(-550)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh();
	}
}
