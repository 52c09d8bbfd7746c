/*
 * Declares a managed wrapper for an ActiveX control. Because the class is marked ComImport and
 * every method and event is extern with InternalCall, none of them has a managed body, and the
 * runtime forwards each call to the COM object behind the class GUID. Each method carries a DispId
 * that identifies it on the control's dispatch interface. Arguments tagged Struct cross as
 * VARIANTs and those tagged BStr as BSTRs. The class holds no fields, so all state, such as the
 * selected inspection and snapshot, upload settings and counters, lives in the COM object. The
 * events at the end are the path by which the control calls back into managed code.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan.Internals
{

	/// <summary>
	/// FCanCreate lets the control be instantiated, so constructing this class creates a COM
	/// instance from the GUID. ClassInterfaceType.None means no class interface is generated, so
	/// the members are reached through the three interfaces the class implements.
	/// ComSourceInterfaces names _DRuntimemgrEvents as the outgoing interface that feeds the events
	/// below.
	/// </summary>
	[TypeLibType((TypeLibTypeFlags.FControl | TypeLibTypeFlags.FCanCreate))]
	[Guid("11B1938D-506B-11D1-B338-00609769E417")]
	[ComSourceInterfaces(typeof(_DRuntimemgrEvents))]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	public class RuntimemgrClass : _DRuntimemgr, Runtimemgr, _DRuntimemgrEvents_Event
	{

		/// <summary>
		/// FileOrHandle is marshalled as a VARIANT, so any value that fits a VARIANT can be passed;
		/// targetname goes as a BSTR, and bAsync crosses as a COM boolean.
		/// </summary>
		[DispId(19)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Edit([MarshalAs(UnmanagedType.BStr)] string targetname, [MarshalAs(UnmanagedType.Struct)] object FileOrHandle, bool bAsync);

		/// <summary>
		/// Takes the same VARIANT and flag pair as Edit, but with no target name.
		/// </summary>
		[DispId(20)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Download([MarshalAs(UnmanagedType.Struct)] object FileOrHandle, bool bAsync);

		/// <summary>
		/// The VARIANT result arrives unboxed as object, so callers must check or cast its runtime
		/// type; this holds for every method here returning object through a Struct return.
		/// </summary>
		[DispId(21)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ListInspections();

		/// <summary>
		/// The inspection number is a plain int, and nothing on the managed side checks its range
		/// before the call reaches the control.
		/// </summary>
		[DispId(22)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ListSnapshots(int inspectionNo);

		/// <summary>
		/// Takes only a snapshot number; SelectInspectionAndSnapshot sets both numbers in one call.
		/// </summary>
		[DispId(23)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void SelectSnapshot(int snapshotno);

		/// <summary>
		/// Both enums are passed by value as their underlying integers.
		/// </summary>
		[DispId(24)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void SetFreezeFailMode(EDisplayType nFlag, EFreezeMode mode);

		/// <summary>
		/// Unlike Start and Stop further down, this takes no inspection number.
		/// </summary>
		[DispId(25)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void StartInspection();

		/// <summary>
		/// Like StartInspection, this takes no inspection number, unlike Stop.
		/// </summary>
		[DispId(26)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void StopInspection();

		/// <summary>
		/// Takes no arguments and returns nothing, so the caller gets no result value back from
		/// this call.
		/// </summary>
		[DispId(27)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void RunOnce();

		/// <summary>
		/// Combines the two selections that SelectSnapshot and the inspection number would
		/// otherwise need separately.
		/// </summary>
		[DispId(28)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void SelectInspectionAndSnapshot(int inspectionNo, int snapshotno);

		/// <summary>
		/// Returns the control's current inspection as an int; reading it after a selection call
		/// shows what the control actually took.
		/// </summary>
		[DispId(29)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int CurrentInspection();

		/// <summary>
		/// Counterpart of CurrentInspection for the snapshot number.
		/// </summary>
		[DispId(30)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int CurrentSnapshot();

		/// <summary>
		/// FHidden hides this and the next two counters in the type library browser, but they
		/// remain callable from C#.
		/// </summary>
		[DispId(31)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern int FailCount();

		/// <summary>
		/// Also hidden, and like FailCount it takes no inspection number.
		/// </summary>
		[DispId(32)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern int LastFailed();

		/// <summary>
		/// Third hidden counter, again with no inspection argument.
		/// </summary>
		[DispId(33)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern int PartCount();

		/// <summary>
		/// The returned count can bound loops that pass inspection numbers to the methods that take
		/// them.
		/// </summary>
		[DispId(34)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int NumberOfInspections();

		/// <summary>
		/// Takes an inspection number, so the snapshot count is asked for per inspection.
		/// </summary>
		[DispId(35)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int NumberOfSnapshots(int inspectionNo);

		/// <summary>
		/// The bool is passed as a COM boolean, and the method returns nothing to confirm the
		/// change.
		/// </summary>
		[DispId(36)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void EnableStatusDisplay(bool bEnable);

		/// <summary>
		/// Same single-flag shape as EnableStatusDisplay.
		/// </summary>
		[DispId(37)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void EnableToolbarDisplay(bool bEnable);

		/// <summary>
		/// timeoutValue is optional; when a C# caller omits it, the declared default 0 is boxed and
		/// sent as an integer VARIANT. The other upload-enable methods and SetVideoDisplay follow
		/// the same pattern.
		/// </summary>
		[DispId(38)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void ResultsEnableUpload(int inspectionNo, [Optional(), DefaultParameterValue(0), MarshalAs(UnmanagedType.Struct)]object timeoutValue);

		//
		//Pops off the first record in the results queue.
		//

		[DispId(39)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void ResultsPopNext(int inspectionNo);

		/// <summary>
		/// Hidden like ResultsPopNext and takes the same inspection number.
		/// </summary>
		[DispId(40)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void ResultsPopLastFailed(int inspectionNo);

		//
		//Gets various statistics of the vision system;
		//

		[DispId(41)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ResultsGetOverallStats(int inspectionNo);

		/// <summary>
		/// hostDispTimeout is optional with default 0, sent as a VARIANT like the upload timeouts.
		/// </summary>
		[DispId(42)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void SetVideoDisplay(EDisplayType dispType, [Optional(), DefaultParameterValue(0), MarshalAs(UnmanagedType.Struct)]object hostDispTimeout);

		/// <summary>
		/// The point state comes back as a 16-bit short, the same type IOSetPoint writes.
		/// </summary>
		[DispId(43)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern short IOGetPoint(int IONumber);

		/// <summary>
		/// Returns a bool converted from the COM boolean, with no arguments.
		/// </summary>
		[DispId(44)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern bool IsConnected();

		//
		//Determines if an inspection is currently running
		//

		[DispId(45)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern bool IsInspectionRunning(int inspNo);

		/// <summary>
		/// Writes one point, whose state must fit in a short (-32768 to 32767).
		/// </summary>
		[DispId(46)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void IOSetPoint(int IONumber, short IOState);

		//
		//disables the upload of the results
		//

		[DispId(47)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void ResultsDisableUpload(int inspNo);

		//
		//Determines if the specified display flags are on.
		//

		[DispId(48)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern bool IsDisplayOn(EDisplayType flags);

		//
		//Disconnects the host from the target.
		//

		[DispId(49)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Disconnect();

		/// <summary>
		/// Takes four values where Start takes one: inspection, display number, count and an async
		/// flag.
		/// </summary>
		[DispId(50)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void StartEx(int inspID, int dispNo, int howMany, bool bAsync);

		//
		//Begin continuous target execution.
		//

		[DispId(51)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Start(int lInspNum);

		//
		//Aborts an execution in progress.
		//

		[DispId(52)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Stop(int nInspNum);

		/// <summary>
		/// Determines if the specified graphics flags are on.
		/// </summary>
		[DispId(53)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern bool IsGraphicsEnabled(EDisplayType flags);

		/// <summary>
		/// Takes a single flag, as does ShowHostGraphics.
		/// </summary>
		[DispId(54)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void ShowTargetGraphics(bool bUp);

		/// <summary>
		/// Independent of ShowTargetGraphics; each call sets only its own flag.
		/// </summary>
		[DispId(55)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void ShowHostGraphics(bool bUp);

		/// <summary>
		/// Returns a single 32-bit int for the range bounded by the start and stop I/O numbers.
		/// </summary>
		[DispId(56)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int IOVirtGetWord(int StrtIONumber, int StopIONumber);

		/// <summary>
		/// Writes one int across a start and stop range, mirroring IOVirtGetWord.
		/// </summary>
		[DispId(57)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void IOVirtSetWord(int StrtIONumber, int StopIONumber, int IOState);

		//
		//Toggle the visibility of the results display child window.
		//

		[DispId(58)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void ShowResultsDisplay(bool bUp);

		/// <summary>
		/// The path is sent as a BSTR beside an int base number.
		/// </summary>
		[DispId(59)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void RetrieveAndSavePartImages(int baseNum, [MarshalAs(UnmanagedType.BStr)] string path);

		/// <summary>
		/// Takes no arguments; ZoomTo sets an explicit scale instead.
		/// </summary>
		[DispId(60)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void ZoomIn();

		/// <summary>
		/// Mirror of ZoomIn, with no arguments.
		/// </summary>
		[DispId(61)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void ZoomOut();

		/// <summary>
		/// Numerator and denominator are each 16-bit, so each part must fit in -32768 to 32767.
		/// </summary>
		[DispId(62)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void ZoomTo(short scaleNumerator, short scaleDenominator);

		/// <summary>
		/// Two separate flags set the target and host sides in one call.
		/// </summary>
		[DispId(63)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void ShowReports(bool bTargetOn, bool bHostOn);

		/// <summary>
		/// The file name is sent as a BSTR.
		/// </summary>
		[DispId(64)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void SaveCurrentImage([MarshalAs(UnmanagedType.BStr)] string strFileName);

		/// <summary>
		/// Return SAFEARRAY(variant) of available target systems
		/// </summary>
		[DispId(65)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetTargetSystems();

		/// <summary>
		/// Selects by handles rather than by the numbers that SelectInspectionAndSnapshot takes.
		/// </summary>
		[DispId(66)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void SelectInspAndSnapByHandle(int hInsp, int hSnap);

		//
		//Start all inspections.
		//

		[DispId(67)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void StartAll();

		//
		//Stop all inspections that are running
		//

		[DispId(68)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void StopAll();

		//
		//Reset the failure counts, total counts, and pass counts of
		//a specific inspection, or all inspections.
		//

		[DispId(69)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void ResetCounters(int inspectionNo);

		/// <summary>
		/// Set the values of the total counts and pass counts for an
		/// inspection, or all inspections.
		/// </summary>
		[DispId(70)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void SetCounters(int inspectionNo, int lTotalInsp, int lPassInsp);

		//
		//enables the upload of the results
		//

		[DispId(71)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void ResultsEnableUploadAll([Optional(), DefaultParameterValue(0), MarshalAs(UnmanagedType.Struct)]object timeoutValue);

		//
		//disables upload of results for all inspections
		//

		[DispId(72)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void ResultsDisableUploadAll();

		/// <summary>
		/// datumType is a BSTR and bSymbolicNames a COM boolean; the names come back in one
		/// VARIANT.
		/// </summary>
		[DispId(73)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ResultsGetNames(int inspectionNo, [MarshalAs(UnmanagedType.BStr)] string datumType, bool bSymbolicNames);

		/// <summary>
		/// vErrorCode is a ref VARIANT, so the control can write a value back into the caller's
		/// variable. C# requires that variable to be assigned before the call.
		/// </summary>
		[DispId(74)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ResultsGetValue(int inspectionNo, [MarshalAs(UnmanagedType.BStr)] string datumNameOrType, int index, ResultsDatumFlags flags, [MarshalAs(UnmanagedType.Struct)] ref object vErrorCode);

		/// <summary>
		/// Drops the index and flags of ResultsGetValue and takes only an inspection and a datum
		/// type.
		/// </summary>
		[DispId(75)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ResultsGetValueAll(int inspectionNo, [MarshalAs(UnmanagedType.BStr)] string datumType);

		/// <summary>
		/// Takes no inspection number, unlike ResultsGetExtendedStats.
		/// </summary>
		[DispId(76)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ImageUploadGetExtendedStats();

		//
		//Pops off the most recent trigger result record.
		//

		[DispId(77)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void ResultsPopMostRecent(int inspectionNo);

		//
		//Show or Hide the display of extended results information
		//

		[DispId(78)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern int ShowExtendedResultsDialog(bool bShow);

		//
		//Returns a flag indicating if there are any results overrun errors
		//

		[DispId(79)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern bool ResultsOverrun(int inspIndex);

		//
		//Returns a flag indicating if there are any failure results overrun errors
		//

		[DispId(80)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern bool ResultsFailureOverrun(int inspIndex);

		//
		//Sets the value of a runtime datum.
		//

		[DispId(81)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void DatumSet([MarshalAs(UnmanagedType.BStr)] string fullSymName, [MarshalAs(UnmanagedType.Struct)] object value, [Optional(), MarshalAs(UnmanagedType.Struct)]object param);

		//
		//Gets the value of a runtime datum.
		//

		[DispId(82)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object DatumGet([MarshalAs(UnmanagedType.BStr)] string fullSymName, [Optional(), MarshalAs(UnmanagedType.Struct)]object param);

		/// <summary>
		/// The BSTR result is converted to a managed string.
		/// </summary>
		[DispId(83)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ResultsGetType(int inspectionNo, int lIndex);

		/// <summary>
		/// The converted coordinates overwrite the caller's variables through the two ref shorts,
		/// so pass copies if the originals are still needed.
		/// </summary>
		[DispId(84)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void PixelCtrlToBuf(ref short xPixel, ref short yPixel);

		/// <summary>
		/// Same in-place ref contract as PixelCtrlToBuf, in the other direction.
		/// </summary>
		[DispId(85)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void PixelBufToCtrl(ref short xPixel, ref short yPixel);

		//
		//Determines if a download to the vision system is totally complete.
		//

		[DispId(86)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern bool DownloadIsComplete();

		/// <summary>
		/// vParam is optional, and the method returns an int alongside the command enum.
		/// </summary>
		[DispId(87)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int SpecialCommand(ESpecialCommand command, [Optional(), MarshalAs(UnmanagedType.Struct)] object vParam);

		//
		//Gets extended miscellaneous Results from the Runtime.
		//

		[DispId(88)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ResultsGetExtendedStats(int inspectionNo);

		/// <summary>
		/// Takes a RunOptions enum, while RunOptionsGet returns a plain int.
		/// </summary>
		[DispId(89)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void RunOptionsSet(int inspectionNo, RunOptions options);

		/// <summary>
		/// The result is an int, so it must be cast to RunOptions before comparing it with enum
		/// values passed to RunOptionsSet.
		/// </summary>
		[DispId(90)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int RunOptionsGet(int inspectionNo);

		/// <summary>
		/// Returns a VARIANT, so the shape of the progress value has to be checked at runtime.
		/// </summary>
		[DispId(91)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object DownloadProgress();

		//
		//Check for direct display data ready
		//

		[DispId(92)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object DirectDisplayGetStatus(int inspIndex, int snapIndex);

		/// <summary>
		/// Takes no arguments and returns a COM boolean.
		/// </summary>
		[DispId(93)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern bool IsTargetReportOn();

		/// <summary>
		/// Clears per inspection index; StringResultsOverrunClear is the parallel call for string
		/// results.
		/// </summary>
		[DispId(94)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void ResultsOverrunClear(int inspIndex);

		/// <summary>
		/// The three ref VARIANTs are filled by the control, so the answer comes back through
		/// arguments, not a return value.
		/// </summary>
		[DispId(95)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void ResultsGetMemoryStats(int inspIndex, [MarshalAs(UnmanagedType.Struct)] ref object vMIPS, [MarshalAs(UnmanagedType.Struct)] ref object vBank0, [MarshalAs(UnmanagedType.Struct)] ref object vBank1);

		/// <summary>
		/// Same three ref outputs as ResultsGetMemoryStats, but with no inspection index.
		/// </summary>
		[DispId(96)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void ImageUploadGetMemoryStats([MarshalAs(UnmanagedType.Struct)] ref object vMIPS, [MarshalAs(UnmanagedType.Struct)] ref object vBank0, [MarshalAs(UnmanagedType.Struct)] ref object vBank1);

		/// <summary>
		/// Takes an inspection number plus one freeze mode.
		/// </summary>
		[DispId(97)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void SetFreezeModeAllDisplays(int inspNo, EFreezeMode freezeMode);

		/// <summary>
		/// Sets both pan values at once, while SetVGAPanDeltas passes changes instead.
		/// </summary>
		[DispId(98)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void SetVGAPan(int PanX, int PanY);

		//
		//For passing deltas for pan
		//

		[DispId(99)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void SetVGAPanDeltas(int PanDx, int PanDy);

		/// <summary>
		/// Returns the X pan as an int, read back separately from Y.
		/// </summary>
		[DispId(100)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int GetVGAPanX();

		/// <summary>
		/// Y counterpart of GetVGAPanX.
		/// </summary>
		[DispId(101)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int GetVGAPanY();

		/// <summary>
		/// Returns the control's maximum for the X pan, for comparison with GetVGAPanX.
		/// </summary>
		[DispId(102)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int GetMaxVGAPanX();

		/// <summary>
		/// Y counterpart of GetMaxVGAPanX.
		/// </summary>
		[DispId(103)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int GetMaxVGAPanY();

		/// <summary>
		/// Same signature as ResultsEnableUpload, including the optional timeout that defaults to
		/// 0.
		/// </summary>
		[DispId(104)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void StringResultsEnableUpload(int inspectionNo, [Optional(), DefaultParameterValue(0), MarshalAs(UnmanagedType.Struct)]object timeoutValue);

		/// <summary>
		/// Same as ResultsEnableUploadAll, for string results.
		/// </summary>
		[DispId(105)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void StringResultsEnableUploadAll([Optional(), DefaultParameterValue(0), MarshalAs(UnmanagedType.Struct)]object timeoutValue);

		/// <summary>
		/// Mirrors ResultsDisableUpload with an inspection number.
		/// </summary>
		[DispId(106)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void StringResultsDisableUpload(int inspectionNo);

		/// <summary>
		/// Takes no arguments, like ResultsDisableUploadAll.
		/// </summary>
		[DispId(107)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void StringResultsDisableUploadAll();

		/// <summary>
		/// Returns a COM boolean for one inspection; StringResultsOverrunClear takes the same
		/// number.
		/// </summary>
		[DispId(108)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern bool StringResultsOverrun(int inspNo);

		/// <summary>
		/// Counterpart of ResultsOverrunClear.
		/// </summary>
		[DispId(109)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void StringResultsOverrunClear(int inspNo);

		/// <summary>
		/// Return SAFEARRAY of part queue records. The SAFEARRAY will be empty (not null) if no queued data. 
		/// Generates an error if queuing is not active.
		/// </summary>
		[DispId(110)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Dortevan.Communications.Core.AvpInspReportCollection RetrievePartQueueEx(int inspIndex);

		/// <summary>
		/// Returns an interface pointer wrapped as AvpInspReport rather than a VARIANT, so the
		/// result is typed at compile time.
		/// </summary>
		[DispId(111)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Dortevan.Communications.Core.AvpInspReport ResultsGetReport(int inspIndex);

		/// <summary>
		/// Return queue part record. indexOrCycleCount is the 0-based index of the record if it is positive, 
		/// it is the negative value of the cycle counter if it is negative. This method will return simple results only.
		/// Generates an error if queuing is not active.
		/// </summary>
		[DispId(112)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Dortevan.Communications.Core.AvpInspReport RetrievePartQueueRecord(int inspIndex, int indexOrCycleCount);

		/// <summary>
		/// Return states of the part queue queue.
		/// Generates an error if queuing is not active.
		/// </summary>
		[DispId(113)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void RetrievePartQueueSummary(int inspIndex, ref int isOn, ref int maxEntries, ref int curEntries, [MarshalAs(UnmanagedType.Struct)] ref object overallStats);

		/// <summary>
		/// Clears out any stored data in the part queue.
		/// Generates an error if queuing is not active.
		/// Generates an error if the queue is currently active and streaming data.
		/// </summary>
		[DispId(114)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void ClearPartQueue(int inspIndex);

		/// <summary>
		/// Turns live image streaming on or off.
		/// </summary>
		[DispId(115)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void ImageUploadRuntimeLive(bool bOn);

		/// <summary>
		/// Returns state of live image streaming.
		/// </summary>
		[DispId(116)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern bool ImageUploadIsRuntimeLiveOn();

		/// <summary>
		/// Takes no arguments and returns nothing, so success shows only in the absence of an error
		/// from the call.
		/// </summary>
		[DispId(117)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void SaveCurrentJobToFlash();

		/// <summary>
		/// Uses the fixed negative dispatch ID that ActiveX controls reserve for an about box,
		/// instead of the sequential IDs above.
		/// </summary>
		[DispId(-552)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void AboutBox();

		/// <summary>
		/// Adding a handler to any of these events subscribes through the _DRuntimemgrEvents source
		/// interface, and the control calls the handler when it raises the event.
		/// </summary>
		public extern virtual event DRuntimemgrEvents_OnUploadSnapshotEventHandler OnUploadSnapshot;
		/// <summary>
		/// Several events come in pairs with a Narrow counterpart, each with its own delegate type,
		/// so the two members of a pair must be subscribed separately.
		/// </summary>
		public extern virtual event DRuntimemgrEvents_OnUploadSnapshotNarrowEventHandler OnUploadSnapshotNarrow;
		public extern virtual event DRuntimemgrEvents_OnEndDownloadImageNarrowEventHandler OnEndDownloadImageNarrow;
		public extern virtual event DRuntimemgrEvents_OnExtendedDownloadEventHandler OnExtendedDownload;
		public extern virtual event DRuntimemgrEvents_OnStartDownloadImageNarrowEventHandler OnStartDownloadImageNarrow;
		public extern virtual event DRuntimemgrEvents_OnUploadJobEventHandler OnUploadJob;
		public extern virtual event DRuntimemgrEvents_OnEndDownloadImageEventHandler OnEndDownloadImage;
		public extern virtual event DRuntimemgrEvents_OnStartDownloadImageEventHandler OnStartDownloadImage;
		public extern virtual event DRuntimemgrEvents_OnUploadImageNarrowEventHandler OnUploadImageNarrow;
		public extern virtual event DRuntimemgrEvents_OnInspectionResultsEventHandler OnInspectionResults;
		public extern virtual event DRuntimemgrEvents_OnVideoTimeoutEventHandler OnVideoTimeout;
		public extern virtual event DRuntimemgrEvents_OnUploadResultDatumNarrowEventHandler OnUploadResultDatumNarrow;
		public extern virtual event DRuntimemgrEvents_OnUploadImageEventHandler OnUploadImage;
		public extern virtual event DRuntimemgrEvents_OnDownloadSetupEventHandler OnDownloadSetup;
		public extern virtual event DRuntimemgrEvents_OnUploadResultDatumEventHandler OnUploadResultDatum;
		public extern virtual event DRuntimemgrEvents_OnResultsUploadTimeoutEventHandler OnResultsUploadTimeout;
		public extern virtual event DRuntimemgrEvents_OnUploadJobNarrowEventHandler OnUploadJobNarrow;
		/// <summary>
		/// Has its own delegate type like every other event here, so the handler signature must
		/// match that delegate.
		/// </summary>
		public extern virtual event DRuntimemgrEvents_OnStealFilterStateEventHandler OnStealFilterState;
		public extern virtual event DRuntimemgrEvents_OnServerConnectionEventHandler OnServerConnection;
		public extern virtual event DRuntimemgrEvents_OnInspectionResultsNarrowEventHandler OnInspectionResultsNarrow;
		public extern virtual event DRuntimemgrEvents_OnUploadSnapshotStampNarrowEventHandler OnUploadSnapshotStampNarrow;
		public extern virtual event DRuntimemgrEvents_OnStealImageGrabEventHandler OnStealImageGrab;
		public extern virtual event DRuntimemgrEvents_OnStealExtraInfoEventHandler OnStealExtraInfo;
		public extern virtual event DRuntimemgrEvents_OnUploadSnapshotStampEventHandler OnUploadSnapshotStamp;
		public extern virtual event DRuntimemgrEvents_OnCallbackDatumEventHandler OnCallbackDatum;
		/// <summary>
		/// Subscribed to in the same way as the other events above.
		/// </summary>
		public extern virtual event DRuntimemgrEvents_OnFilterResultsEventHandler OnFilterResults;
	}
}
