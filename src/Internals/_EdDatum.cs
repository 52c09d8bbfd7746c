/*
 * Declares the dual COM interface of a datum editor. It exposes a window handle, returns a
 * window's class name, edits a datum, receives window messages as three ints, and has apply, hide
 * and store operations. As a dual interface it binds by vtable slot, so member order must match
 * the type library.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Dortevan.Steps;

namespace Dortevan.Internals
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("45D06BD9-59CC-43BD-94D8-F58F3E1D1C95")]
	public interface _EdDatum
	{
		[DispId(1745027072)]
		int hwnd
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}

		[DispId(1610809345)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetWindowClass([In] int hwnd);

		/// <summary>
		/// d is passed by reference in both directions, so after the call it may refer to a
		/// different datum object than the one passed in.
		/// </summary>
		[DispId(1610809348)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void EditDatum([MarshalAs(UnmanagedType.Interface)] [In] [Out] ref IDatum d);

		[DispId(1610809351)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void WndProc([In] int wMsg, [In] int wParam, [In] int lParam);

		[DispId(1610809353)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnStepApply();

		[DispId(1610809357)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void HideEditors();

		/// <summary>
		/// Both flags are optional and default to true; because they are passed by reference, the
		/// callee can change either value and the caller sees the change.
		/// </summary>
		[DispId(1610809358)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void StoreDatum([In] [Out] [Optional] [DefaultParameterValue(true)] ref bool bStore, [In] [Out] [Optional] [DefaultParameterValue(true)] ref bool bHideEditor);
	}
}
