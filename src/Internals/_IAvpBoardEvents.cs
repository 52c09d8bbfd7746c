/*
 * Dispatch-only event interface with one argument-free notification, OnAvpBoardChange. It is
 * invoked through IDispatch by DispId 1, so that ID must match the type library.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[Guid("B7BF3FC3-D894-11D3-B6C4-D9E267610567")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _IAvpBoardEvents
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnAvpBoardChange();
	}
}
