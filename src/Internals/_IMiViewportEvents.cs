/*
 * Dispatch-only event interface with one argument-free notification, RefreshNeeded. It is routed
 * through IDispatch by DispId 1, which must match the type library.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
	[ComImport]
	[Guid("A2FF1C02-BEDA-40A3-928B-FCBB96C0FD46")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _IMiViewportEvents
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void RefreshNeeded();
	}
}
