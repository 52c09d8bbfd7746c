/*
 * Exposes a hidden, licensed COM up-down control to .NET. Each extern member forwards through
 * interop to the native object by dispatch ID, and events flow from DUpDownEvents. DefaultMember
 * names Value as the default property for late-bound and reflection access.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace MSComCtl2
{
	[TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FControl)]
	[DefaultMember("Value"), ComSourceInterfaces(typeof(MSComCtl2.DUpDownEvents))]
	[Guid("CEDFFAFD-3C2F-4552-9FD3-3DC4299057FD")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class UpDown2Class : UpDown2, IUpDown, DUpDownEvents_Event
	{
		/// <summary>
		/// The buddy control is passed as an object that is marshaled as a VARIANT.
		/// </summary>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void let_BuddyControl([In][MarshalAs(UnmanagedType.Struct)] object pvarBuddyCtl);

		/// <summary>
		/// Because of PreserveSig, a failing HRESULT from this call is not raised as an exception.
		/// </summary>
		[DispId(-552)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void AboutBox();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1552)]
		public virtual extern void OLEDrag();
	}
}
