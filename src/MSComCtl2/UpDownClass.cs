/*
 * Wraps the non-hidden, licensed COM up-down control, whose default member is Value. Its extern
 * members run in the native object through interop, and its events come from DUpDownEvents.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace MSComCtl2
{
	[DefaultMember("Value"), ComSourceInterfaces(typeof(MSComCtl2.DUpDownEvents))]
	[TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("603C7E80-87C2-11D1-8BE3-0000F8754DA1")]
	[ComImport]
	public class UpDownClass : UpDown, IUpDown, DUpDownEvents_Event
	{
		/// <summary>
		/// DispId 4 carries the buddy as a VARIANT, so any object the native control accepts can be
		/// passed.
		/// </summary>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void let_BuddyControl([In][MarshalAs(UnmanagedType.Struct)] object pvarBuddyCtl);

		/// <summary>
		/// PreserveSig keeps the native signature, so a failure here is not turned into an
		/// exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(-552)]
		public virtual extern void AboutBox();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1552)]
		public virtual extern void OLEDrag();
	}
}
