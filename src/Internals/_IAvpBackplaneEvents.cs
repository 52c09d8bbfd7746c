/*
 * Dispatch-only event interface with one argument-free notification, OnBackplaneChange. It is
 * reached through IDispatch::Invoke by DispId 1, which must match the type library.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("5F54E3AE-D892-11D3-B6C4-D9E267610567")]
	public interface _IAvpBackplaneEvents
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnBackplaneChange();
	}
}
