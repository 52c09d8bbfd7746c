/*
 * Declares the dual COM interface of a program object. It runs and initializes the object,
 * receives engine state changes, manages counters and creates and releases report transports. It
 * also reads stored records as byte arrays or VARIANT lists and queries cycle and run-time limits.
 * Every result comes back through a return value or an out parameter that the interop layer
 * marshals.
 */
using System;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using Dortevan;
using VBA;
namespace Dortevan.Internals
{
	[Guid("07EADF00-E87F-11D3-B6C4-444553540000")]
	[ComImport, TypeLibType((short)((int)(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)))]

	public interface IAvpProgram
	{
		[DispId(2)]
		int Run();

		[DispId(3)]
		void Initialize();

		[DispId(4)]
		void Uninitialize();

		/// <summary>
		/// ComAliasName records the type library alias for the AvpEngineState parameter type.
		/// </summary>
		[DispId(5)]
		void OnStateChanging(
						[ComAliasName("Dortevan.Internals.AvpEngineState"), In] Dortevan.Internals.AvpEngineState State);

		[DispId(6)]
		void OnStateChanged(
						[ComAliasName("Dortevan.Internals.AvpEngineState"), In] Dortevan.Internals.AvpEngineState State);

		[DispId(7)]
		void ResetCounters();

		[DispId(8)]
		void SetCounters(
						[In] int Total, 
						[In] int Pass);

		/// <summary>
		/// The created object comes back as a bare IUnknown typed as object, so callers cast it to
		/// the interface they need.
		/// </summary>
		[DispId(9)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object ReportTransportCreate(
						[MarshalAs(UnmanagedType.BStr), In] string progidObj, 
						[In] int lCategoryFlags, 
						[In] int pId);

		[DispId(11)]
		void ReportTransportRelease(
						[MarshalAs(UnmanagedType.IUnknown), In] object obj);

		[DispId(12)]
		void ReportTransportRecordAdd(
						[MarshalAs(UnmanagedType.BStr), In] string bszDataRecord, 
						[In] uint transportID);

		/// <summary>
		/// The marshaler converts each VT_UI1 SafeArray out parameter into a managed byte[].
		/// </summary>
		[DispId(13)]
		void PQRecordGet(
						[In] int indexOrCycleCount, 
						[In] int pId, 
						[MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)]out byte[] cache, 
						[MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)]out byte[] data);

		/// <summary>
		/// Here the lists come back as VARIANTs, so listCache and listData are typed object and
		/// need a cast after the call.
		/// </summary>
		[DispId(14)]
		void PQRecordGetAll(
						[In] int pId, 
						out int numRecords, 
						[MarshalAs(UnmanagedType.Struct)] out object listCache, 
						[MarshalAs(UnmanagedType.Struct)] out object listData);

		[DispId(15)]
		[return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)]
		byte[] PQSummary(
						[In] int pId);

		[DispId(16)]
		void PQClearAll();

		[DispId(17)]
		void PQRecordGetRange(
						[In] int pId, 
						[In] int IndexFirst, 
						[In] int IndexLast, 
						out int lnumRecords, 
						[MarshalAs(UnmanagedType.Struct)] out object listCache, 
						[MarshalAs(UnmanagedType.Struct)] out object listData);

		[DispId(18)]
		void ValidateNumCycles(
						[In] int nCycles, 
						out int nNumCycles);

		[DispId(19)]
		void RunTimeLimit(
						out double dblRunTimeLimit);
	}

}
