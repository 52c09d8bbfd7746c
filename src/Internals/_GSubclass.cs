/*
 * Declares a dual COM interface for window subclassing. AttachMessage and DetachMessage each take
 * an ISubclass receiver with a window handle and a message number. CallOldWindowProc takes a full
 * window message and returns an int result.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
	[ComImport]
	[Guid("71A27031-C7D8-11D2-BEF8-525400DFB47A")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface _GSubclass
	{
		/// <summary>
		/// iwp is passed by reference in both directions, so the callee may hand back a different
		/// ISubclass reference.
		/// </summary>
		[DispId(1610809345)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void AttachMessage([MarshalAs(UnmanagedType.Interface)] [In] [Out] ref ISubclass iwp, [In] int hwnd, [In] int iMsg);

		[DispId(1610809346)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void DetachMessage([MarshalAs(UnmanagedType.Interface)] [In] [Out] ref ISubclass iwp, [In] int hwnd, [In] int iMsg);

		[DispId(1610809347)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int CallOldWindowProc([In] int hwnd, [In] int iMsg, [In] int wParam, [In] int lParam);
	}
}
