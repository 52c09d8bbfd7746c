/*
 * Binds a COM class to managed code: every method is extern with no managed body, so each call
 * goes to the COM object by its dispatch ID.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;
using Dortevan.Internals;
namespace Dortevan.Steps
{
	/// <summary>
	/// ClassInterfaceType.None means callers reach this class only through the interfaces it
	/// implements.
	/// </summary>
	[ComImport]
	[Guid("4850E087-03AF-11D2-8944-006097C3ED04")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public class AcuityIfaceClass : IAcuityIface2, AcuityIface
	{
		//--- METHODS ---
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743808)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[return: ComAliasName("stdole.IPictureDisp")]
		public virtual extern IPictureDisp GetCompositeImage();

		/// <summary>
		/// The enum argument is marshaled as its underlying integer value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743809)]
		public virtual extern void CreateComposite([In, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption specialOpt);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743810)]
		public virtual extern void AttachComposite([In] int hComposite);

		/// <summary>
		/// The argument is marshaled as an IDispatch pointer, and GetDefaultDispatch returns its
		/// result the same way.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743811)]
		public virtual extern void StoreDefaultDispatch([In, MarshalAs(UnmanagedType.IDispatch)] object pDisp);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743812)]
		public virtual extern void StoreAcuityIface();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743813)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object GetDefaultDispatch();
	}
}
