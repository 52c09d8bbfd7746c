/*
 * Declares a dispatch-only COM event interface with seven notifications: I/O transitions, numbered
 * and string result uploads, job download start and end, system disconnection, and a report-object
 * upload. Calls arrive through IDispatch::Invoke, so each method is matched by its DispId, not by
 * its position or name.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Dortevan.Communications.Core;
using Dortevan.Steps;

namespace Dortevan.Internals
{
	/// <summary>
	/// The Guid must equal the interface ID in the COM type library, or the runtime cannot match
	/// this interface.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("9A554E28-E3D7-11D0-AA2E-0020AF63DBFE")]
	public interface _DTargetmgrEvents
	{
		/// <summary>
		/// PreserveSig keeps the native signature, so a failing HRESULT is not turned into a .NET
		/// exception.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void IOTransition(int IONumber, bool IOState);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ResultsUploadDone(int inspectionNo);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void JobPreDownload();

		[DispId(4)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void JobPostDownload(bool bPassed);

		[DispId(5)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SystemDisconnected();

		[DispId(6)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void StringResultsUploadDone(int inspNo, [MarshalAs(UnmanagedType.BStr)] string strData);

		[DispId(7)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ResultsUploadDoneEx(int inspIndex, [MarshalAs(UnmanagedType.Interface)] AvpInspReport reportObj);
	}
}
