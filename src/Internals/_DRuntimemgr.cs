/*
 * Declares a late-bound COM dispatch interface through which managed code drives an external
 * runtime component: editing and downloading jobs, starting and stopping inspections, selecting
 * snapshots, reading and writing I/O points, uploading results and images, and controlling
 * display, zoom and panning. Every member call goes through IDispatch::Invoke using the member's
 * DispId, so the numeric ids, not the member order, must match what the COM object exposes.
 * Strings travel as BSTRs, and object parameters and results travel as VARIANTs that callers must
 * unpack into concrete types themselves. Related members come in groups, such as getter and setter
 * pairs, per-inspection and All variants, and numeric and string results uploads.
 */
namespace Dortevan.Internals
{
    using Dortevan.Communications.Core;
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// ComImport with this Guid binds the interface to the COM interface id the object must answer
    /// to, and InterfaceIsIDispatch means calls need only IDispatch support on the object. The
    /// type-library flags mark the interface hidden from browsers and reachable through IDispatch.
    /// </summary>
    [ComImport, Guid("11B1938B-506B-11D1-B338-00609769E417"), TypeLibType((TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DRuntimemgr
    {
        /// <summary>
        /// FileOrHandle is marshaled as a VARIANT, so whatever type the COM server accepts can be
        /// passed without a dedicated overload. Like every bool parameter here, bAsync reaches the
        /// server inside a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(19)]
        void Edit([MarshalAs(UnmanagedType.BStr)] string targetname, [MarshalAs(UnmanagedType.Struct)] object FileOrHandle, bool bAsync);
        /// <summary>
        /// DownloadIsComplete and DownloadProgress are the members this interface offers for
        /// observing a download after this call returns.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Download([MarshalAs(UnmanagedType.Struct)] object FileOrHandle, bool bAsync);
        /// <summary>
        /// The VARIANT result arrives as a plain object whose runtime type is set by the COM
        /// server, so callers have to check its type before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(21)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ListInspections();
        /// <summary>
        /// NumberOfInspections and NumberOfSnapshots give the counts that inspectionNo and later
        /// snapshot numbers are taken against.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(22)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ListSnapshots(int inspectionNo);
        /// <summary>
        /// Three members change the selection: this one takes only a snapshot number,
        /// SelectInspectionAndSnapshot takes numbers for both, and SelectInspAndSnapByHandle takes
        /// handles instead of numbers.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(23)]
        void SelectSnapshot(int snapshotno);
        /// <summary>
        /// Enum arguments cross IDispatch as their integer values, so the enum members must keep
        /// the numbers the server expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(24)]
        void SetFreezeFailMode(EDisplayType nFlag, EFreezeMode mode);
        /// <summary>
        /// Takes no inspection number, unlike Start and Stop, which take one each, and StartAll and
        /// StopAll, which cover every inspection.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(25)]
        void StartInspection();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(26)]
        void StopInspection();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(27)]
        void RunOnce();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(28)]
        void SelectInspectionAndSnapshot(int inspectionNo, int snapshotno);
        [DispId(29), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CurrentInspection();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(30)]
        int CurrentSnapshot();
        /// <summary>
        /// FHidden only keeps the member out of type-library browsers; it is still callable by
        /// DispId like any other member here.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(31), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int FailCount();
        [DispId(32), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int LastFailed();
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(33)]
        int PartCount();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(34)]
        int NumberOfInspections();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(35)]
        int NumberOfSnapshots(int inspectionNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(36)]
        void EnableStatusDisplay(bool bEnable);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(37)]
        void EnableToolbarDisplay(bool bEnable);
        /// <summary>
        /// timeoutValue may be omitted, in which case the integer 0 is sent as the VARIANT.
        /// ResultsDisableUpload and the All variants are the matching members for turning upload
        /// off or applying it to every inspection.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(38)]
        void ResultsEnableUpload(int inspectionNo, [Optional, DefaultParameterValue(0), MarshalAs(UnmanagedType.Struct)] object timeoutValue);
        /// <summary>
        /// Three pop members exist for results: the next one, the last failed one, and the most
        /// recent one, each taking the inspection number.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(39)]
        void ResultsPopNext(int inspectionNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(40)]
        void ResultsPopLastFailed(int inspectionNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(41)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ResultsGetOverallStats(int inspectionNo);
        /// <summary>
        /// hostDispTimeout may be omitted, and 0 is then sent in its place, the same default used
        /// by the upload members.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(42)]
        void SetVideoDisplay(EDisplayType dispType, [Optional, DefaultParameterValue(0), MarshalAs(UnmanagedType.Struct)] object hostDispTimeout);
        /// <summary>
        /// Returns a 16-bit value, the same type IOSetPoint takes as its state argument, so a read
        /// value can be written back without conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(43)]
        short IOGetPoint(int IONumber);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(44)]
        bool IsConnected();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(45)]
        bool IsInspectionRunning(int inspNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(46)]
        void IOSetPoint(int IONumber, short IOState);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(47)]
        void ResultsDisableUpload(int inspNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(48)]
        bool IsDisplayOn(EDisplayType flags);
        [DispId(49), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Disconnect();
        /// <summary>
        /// StartEx takes more arguments than Start: a display number, a count and an async flag
        /// besides the inspection id.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(50)]
        void StartEx(int inspID, int dispNo, int howMany, bool bAsync);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(51)]
        void Start(int lInspNum);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(52)]
        void Stop(int nInspNum);
        [DispId(53), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool IsGraphicsEnabled(EDisplayType flags);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(54)]
        void ShowTargetGraphics(bool bUp);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(55)]
        void ShowHostGraphics(bool bUp);
        /// <summary>
        /// Takes a start and a stop I/O number and returns a single 32-bit int, while IOVirtSetWord
        /// takes the same pair plus the int to write.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(56)]
        int IOVirtGetWord(int StrtIONumber, int StopIONumber);
        [DispId(57), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void IOVirtSetWord(int StrtIONumber, int StopIONumber, int IOState);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(58), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void ShowResultsDisplay(bool bUp);
        /// <summary>
        /// The path goes as a BSTR, and baseNum is passed alongside it as a separate integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(59)]
        void RetrieveAndSavePartImages(int baseNum, [MarshalAs(UnmanagedType.BStr)] string path);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(60)]
        void ZoomIn();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(61)]
        void ZoomOut();
        /// <summary>
        /// Both scale parts are 16-bit values, so each must fit in the short range of -32768 to
        /// 32767.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(62)]
        void ZoomTo(short scaleNumerator, short scaleDenominator);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(63)]
        void ShowReports(bool bTargetOn, bool bHostOn);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(64)]
        void SaveCurrentImage([MarshalAs(UnmanagedType.BStr)] string strFileName);
        /// <summary>
        /// Returns a VARIANT whose shape is defined by the server, so callers must inspect it
        /// before use.
        /// </summary>
        [DispId(65), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetTargetSystems();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(66)]
        void SelectInspAndSnapByHandle(int hInsp, int hSnap);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(67)]
        void StartAll();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(68)]
        void StopAll();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(69)]
        void ResetCounters(int inspectionNo);
        /// <summary>
        /// Takes the totals as two separate ints after the inspection number, while ResetCounters
        /// takes only the inspection number.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(70)]
        void SetCounters(int inspectionNo, int lTotalInsp, int lPassInsp);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(71)]
        void ResultsEnableUploadAll([Optional, DefaultParameterValue(0), MarshalAs(UnmanagedType.Struct)] object timeoutValue);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(72)]
        void ResultsDisableUploadAll();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(73)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ResultsGetNames(int inspectionNo, [MarshalAs(UnmanagedType.BStr)] string datumType, bool bSymbolicNames);
        /// <summary>
        /// vErrorCode is a VARIANT passed by reference, so the server can write a status into it
        /// alongside the returned value. C# requires the caller's variable to be assigned before
        /// the call, and its contents should be read after it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(74)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ResultsGetValue(int inspectionNo, [MarshalAs(UnmanagedType.BStr)] string datumNameOrType, int index, ResultsDatumFlags flags, [MarshalAs(UnmanagedType.Struct)] ref object vErrorCode);
        /// <summary>
        /// Returns all values for a datum type in one VARIANT, against ResultsGetValue, which
        /// fetches one entry by index.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(75)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ResultsGetValueAll(int inspectionNo, [MarshalAs(UnmanagedType.BStr)] string datumType);
        [DispId(76), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ImageUploadGetExtendedStats();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(77)]
        void ResultsPopMostRecent(int inspectionNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(78), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        int ShowExtendedResultsDialog(bool bShow);
        /// <summary>
        /// Overrun state is read here and cleared by ResultsOverrunClear, and the string results
        /// have their own pair, StringResultsOverrun and StringResultsOverrunClear.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(79)]
        bool ResultsOverrun(int inspIndex);
        [DispId(80), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ResultsFailureOverrun(int inspIndex);
        /// <summary>
        /// param can be omitted, and unlike the timeout parameters it declares no default value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(81)]
        void DatumSet([MarshalAs(UnmanagedType.BStr)] string fullSymName, [MarshalAs(UnmanagedType.Struct)] object value, [Optional, MarshalAs(UnmanagedType.Struct)] object param);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(82)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object DatumGet([MarshalAs(UnmanagedType.BStr)] string fullSymName, [Optional, MarshalAs(UnmanagedType.Struct)] object param);
        /// <summary>
        /// The BSTR result is converted to a managed string by the marshaler.
        /// </summary>
        [DispId(83), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ResultsGetType(int inspectionNo, int lIndex);
        /// <summary>
        /// Both coordinates go by reference, so the callee can overwrite the caller's variables.
        /// PixelBufToCtrl has the same shape, and the pair differs only in the order of Ctrl and
        /// Buf in their names.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(84)]
        void PixelCtrlToBuf(ref short xPixel, ref short yPixel);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(85)]
        void PixelBufToCtrl(ref short xPixel, ref short yPixel);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(86)]
        bool DownloadIsComplete();
        /// <summary>
        /// vParam can be omitted, and the int result is returned as is, with no check in this
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(87)]
        int SpecialCommand(ESpecialCommand command, [Optional, MarshalAs(UnmanagedType.Struct)] object vParam);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(88)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ResultsGetExtendedStats(int inspectionNo);
        /// <summary>
        /// RunOptionsGet returns a plain int rather than RunOptions, so a caller comparing a read
        /// value with what was set must cast it back to the enum first.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(89)]
        void RunOptionsSet(int inspectionNo, RunOptions options);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(90)]
        int RunOptionsGet(int inspectionNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(91)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object DownloadProgress();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(92)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object DirectDisplayGetStatus(int inspIndex, int snapIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(93)]
        bool IsTargetReportOn();
        [DispId(94), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ResultsOverrunClear(int inspIndex);
        /// <summary>
        /// All three outputs are VARIANTs passed by reference, filled by the callee.
        /// ImageUploadGetMemoryStats uses the same three outputs without an inspection index.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(95)]
        void ResultsGetMemoryStats(int inspIndex, [MarshalAs(UnmanagedType.Struct)] ref object vMIPS, [MarshalAs(UnmanagedType.Struct)] ref object vBank0, [MarshalAs(UnmanagedType.Struct)] ref object vBank1);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(96)]
        void ImageUploadGetMemoryStats([MarshalAs(UnmanagedType.Struct)] ref object vMIPS, [MarshalAs(UnmanagedType.Struct)] ref object vBank0, [MarshalAs(UnmanagedType.Struct)] ref object vBank1);
        [DispId(97), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetFreezeModeAllDisplays(int inspNo, EFreezeMode freezeMode);
        /// <summary>
        /// GetMaxVGAPanX and GetMaxVGAPanY are the members that report limits for these pan values,
        /// and GetVGAPanX and GetVGAPanY read the current ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(98)]
        void SetVGAPan(int PanX, int PanY);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(99)]
        void SetVGAPanDeltas(int PanDx, int PanDy);
        [DispId(100), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetVGAPanX();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(101)]
        int GetVGAPanY();
        [DispId(102), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetMaxVGAPanX();
        [DispId(103), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetMaxVGAPanY();
        /// <summary>
        /// The string results upload members mirror the numeric ones: per-inspection and All enable
        /// members with an omittable timeout defaulting to 0, and matching disable members.
        /// </summary>
        [DispId(104), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void StringResultsEnableUpload(int inspectionNo, [Optional, DefaultParameterValue(0), MarshalAs(UnmanagedType.Struct)] object timeoutValue);
        [DispId(105), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void StringResultsEnableUploadAll([Optional, DefaultParameterValue(0), MarshalAs(UnmanagedType.Struct)] object timeoutValue);
        [DispId(106), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void StringResultsDisableUpload(int inspectionNo);
        [DispId(107), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void StringResultsDisableUploadAll();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(108)]
        bool StringResultsOverrun(int inspNo);
        [DispId(109), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void StringResultsOverrunClear(int inspNo);
        /// <summary>
        /// Returns a COM interface, so the caller receives a runtime-callable wrapper over the
        /// server's object rather than a VARIANT to unpack.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(110)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AvpInspReportCollection RetrievePartQueueEx(int inspIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(111)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AvpInspReport ResultsGetReport(int inspIndex);
        /// <summary>
        /// indexOrCycleCount is one int whose meaning is decided by the server, so the caller must
        /// pass a value of the kind the server expects.
        /// </summary>
        [DispId(112), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AvpInspReport RetrievePartQueueRecord(int inspIndex, int indexOrCycleCount);
        /// <summary>
        /// The three counts and the stats VARIANT are all passed by reference and written by the
        /// callee, so one call returns the whole summary.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(113)]
        void RetrievePartQueueSummary(int inspIndex, ref int isOn, ref int maxEntries, ref int curEntries, [MarshalAs(UnmanagedType.Struct)] ref object overallStats);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(114)]
        void ClearPartQueue(int inspIndex);
        /// <summary>
        /// ImageUploadIsRuntimeLiveOn is the query member for the setting changed here.
        /// </summary>
        [DispId(115), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ImageUploadRuntimeLive(bool bOn);
        [DispId(116), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ImageUploadIsRuntimeLiveOn();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(117)]
        void SaveCurrentJobToFlash();
        /// <summary>
        /// DispId -552 is the standard reserved dispatch id for an About box, so this member is
        /// found by that fixed id rather than one in the 19 to 117 range used above.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
    }
}
