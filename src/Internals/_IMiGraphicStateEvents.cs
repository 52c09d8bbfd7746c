/*
 * Dispatch-only event interface for graphic state. It has a relative handle move with dx and dy, a
 * handle draw with a render context, and argument-free apply, refresh and move notifications.
 * IDispatch::Invoke routes each call by DispIds 1 to 5, so those IDs must match the type library.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
	[ComImport]
	[Guid("E62E7C79-66EE-4243-9AE9-D5FF4A4868ED")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _IMiGraphicStateEvents
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnMoveHandleRelative([MarshalAs(UnmanagedType.Interface)] [In] MiHandle Handle, [In] double dx, [In] double dy);

		/// <summary>
		/// Both arguments are marshaled as COM interface pointers, so the handler receives
		/// runtime-callable wrappers around the native objects.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnDrawHandle([MarshalAs(UnmanagedType.Interface)] [In] MiHandle Handle, [MarshalAs(UnmanagedType.Interface)] [In] MiRenderContext context);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnApplyChanges();

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnRefreshData();

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnMove();
	}
}
