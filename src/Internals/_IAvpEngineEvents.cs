/*
 * Dispatch-only event interface for an engine: a cycle event plus state-changing and state-changed
 * events, each given the engine. The two state events also carry the new AvpEngineState. IDispatch
 * routes each call by DispIds 2001 to 2003, which must match the type library.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[Guid("271E823E-D815-11D3-B6C4-444553540000")]
	public interface _IAvpEngineEvents
	{
		[DispId(2001)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnCycle([MarshalAs(UnmanagedType.Interface)] [In] AvpEngine obj);

		/// <summary>
		/// ComAliasName only carries the type library's alias name for State; it does not change
		/// how the value is marshaled.
		/// </summary>
		[DispId(2002)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnStateChanging([MarshalAs(UnmanagedType.Interface)] [In] AvpEngine obj, [ComAliasName("Dortevan.Internals.AvpEngineState")] [In] AvpEngineState State);

		[DispId(2003)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnStateChanged([MarshalAs(UnmanagedType.Interface)] [In] AvpEngine obj, [ComAliasName("Dortevan.Internals.AvpEngineState")] [In] AvpEngineState State);
	}
}
