/*
 * Dispatch-only event interface for a component's pre-execute, post-execute, data-changed and
 * generic notify events. IDispatch::Invoke routes each call by DispIds 3001 to 3004, which must
 * match the type library.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
	[ComImport]
	[Guid("1C93C4ED-E86A-11D3-B6C4-444553540000")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _IAvpComponentEvents
	{
		[DispId(3001)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnPreExecute([MarshalAs(UnmanagedType.Interface)] [In] IAvpComponent obj);

		[DispId(3002)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnPostExecute([MarshalAs(UnmanagedType.Interface)] [In] IAvpComponent obj);

		[DispId(3003)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnDataChanged([MarshalAs(UnmanagedType.Interface)] [In] IAvpComponent obj);

		/// <summary>
		/// UnmanagedType.Struct marshals param as a VARIANT, and ref lets the handler return a
		/// changed value to the caller.
		/// </summary>
		[DispId(3004)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnObjectNotify([MarshalAs(UnmanagedType.IDispatch)] [In] object obj, [In] int notifyCode, [MarshalAs(UnmanagedType.Struct)] [In] ref object param);
	}
}
