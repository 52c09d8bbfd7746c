/*
 * Exposes a hidden, licensed COM month-calendar control to .NET as a creatable class. Each member
 * is an extern runtime call, so calling it goes through COM interop to the native object and no
 * managed code runs. Members are matched to the control by dispatch ID, and events arrive through
 * the source interface named in ComSourceInterfaces.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace MSComCtl2
{
	[ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(MSComCtl2.DMonthViewEvents))]
	[Guid("F1651457-356D-4CA2-989D-701606A4C828")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FControl)]
	[ComImport]
	public class MonthView2Class : MonthView2, IMonthView, DMonthViewEvents_Event
	{
		/// <summary>
		/// DispId -512 is the standard OLE Font property ID, so hosts that handle stock properties
		/// treat this as the control's font.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-512)]
		[SpecialName]
		public virtual extern void let_Font([In][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);

		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void let_MouseIcon([In][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp ppMouseIcon);

		/// <summary>
		/// The getter and the setter share DispId 24, which makes VisibleDays one indexed property;
		/// sIndex picks which visible day is read or written.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(24)]
		[SpecialName]
		public virtual extern DateTime get_VisibleDays([In] short sIndex);

		[DispId(24)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_VisibleDays([In] short sIndex, [In] DateTime pdateVisibleDays);

		[DispId(-552)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void AboutBox();

		[DispId(28)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ComputeControlSize([In] short Rows, [In] short Columns, [Out] out float Width, [Out] out float Height);

		/// <summary>
		/// Returns the part of the control under x, y as a MonthViewHitTestAreas value and writes a
		/// date into Date.
		/// </summary>
		[DispId(27)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern MonthViewHitTestAreas HitTest([In] int x, [In] int y, [Out] out DateTime Date);

		[DispId(1552)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OLEDrag();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-550)]
		public virtual extern void Refresh();
	}
}
