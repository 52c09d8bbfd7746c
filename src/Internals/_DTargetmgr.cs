/*
 * Declares a late-bound COM dispatch interface. The runtime forwards every call through
 * IDispatch::Invoke, using the DispId on that member rather than a vtable slot. Members have no C#
 * bodies: the interop layer marshals strings as BSTRs, object parameters and returns as VARIANTs,
 * and bool as VARIANT_BOOL. DispIds run without gaps from 10 to 85, written in a mix of decimal
 * and hex, plus one member at -552. Binding is by DispId, so the order of members here does not
 * matter. Changing a DispId or a signature makes the call reach a different server member or fail
 * at run time.
 */
namespace Dortevan.Internals
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Dortevan.Communications.Core;

    /// <summary>
    /// The GUID is the interface identifier the runtime asks the server object for, so it must
    /// match the IID of the server's dispinterface. Declaring the interface as dispatch-only means
    /// no early-bound vtable layout is assumed.
    /// </summary>
    [ComImport, Guid("9A554E27-E3D7-11D0-AA2E-0020AF63DBFE"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DTargetmgr
    {
        /// <summary>
        /// The target name crosses as a BSTR. DispId 10 is the only link between this declaration
        /// and the server's method.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        void Edit([MarshalAs(UnmanagedType.BStr)] string targetName);
        /// <summary>
        /// programName is typed object and sent as a VARIANT, so any value the runtime can convert
        /// to a VARIANT is accepted here. The flag crosses as a VARIANT_BOOL.
        /// </summary>
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Download([MarshalAs(UnmanagedType.Struct)] object programName, bool bAsync);
        /// <summary>
        /// The result comes back as a VARIANT unwrapped to object. Its concrete shape is not
        /// declared here, so callers must test or cast what they receive.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ListInspections();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13)]
        void Start(int inspectionNo);
        [DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Stop(int inspectionNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(15)]
        void RunOnce(int inspNo, int dispNo);
        /// <summary>
        /// 0x10 is 16, so this hex DispId continues the decimal run right after 15. The notation
        /// does not affect binding.
        /// </summary>
        [DispId(0x10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ResultsEnableUpload(int inspectionNo, [Optional, DefaultParameterValue(0), MarshalAs(UnmanagedType.Struct)] object timeoutValue);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(17)]
        void ResultsPopNext(int inspectionNo);
        [DispId(18), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ResultsPopLastFailed(int inspectionNo);
        [DispId(0x13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ResultsGetOverallStats(int inspectionNo);
        /// <summary>
        /// The point state is exchanged as a 16-bit integer here and in IOSetPoint, not as a bool.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short IOGetPoint(int IONumber);
        [DispId(0x15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void IOSetPoint(int IONumber, short IOState);
        [DispId(0x16), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NewFreezeMode(int inspNo, int dispNo, int dispMode);
        /// <summary>
        /// The VARIANT_BOOL result is converted by the runtime, so zero reads as false and any
        /// other value as true.
        /// </summary>
        [DispId(0x17), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool IsInspectionRunning(int inspNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x18)]
        int NumberOfSnapshots(int inspNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x19)]
        int NumberOfInspections();
        /// <summary>
        /// Nine int arguments and one BSTR are passed by position. The compiler cannot tell the int
        /// arguments apart, so swapping two of them at a call site compiles without complaint.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1a)]
        int ActivateRuntimeDisplays(int dispNo, int inspNo, int snapNo, int freezeMode, int displayMode, [MarshalAs(UnmanagedType.BStr)] string hostName, int portNum, int dmaAddr, int dmaMetaAddr);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1b)]
        void DeactivateDisplay(int inspNo, int dispNo, int mode);
        [DispId(0x1c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool IsConnected();
        [DispId(0x1d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ListSnapshots(int inspNo);
        [DispId(30), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ResultsDisableUpload(int inspectionNo);
        [DispId(31), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Disconnect();
        /// <summary>
        /// Start and stop I/O numbers are sent exactly as given. This side does no ordering or
        /// range check before the call.
        /// </summary>
        [DispId(0x20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int IOVirtGetWord(int StrtIONumber, int StopIONumber);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(33)]
        void IOVirtSetWord(int StrtIONumber, int StopIONumber, int IOState);
        /// <summary>
        /// Both the count and the asynchronous flag travel with the call. The bool again crosses as
        /// a VARIANT_BOOL.
        /// </summary>
        [DispId(34), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void StartEx(int inspectionNo, int dispId, int howMany, bool bAsync);
        [DispId(0x23), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RetrieveAndSavePartImages(int inspNo, int baseNum, [MarshalAs(UnmanagedType.BStr)] string path);
        /// <summary>
        /// The bool selects between server-defined variants of the reply. The reply itself arrives
        /// as an untyped VARIANT.
        /// </summary>
        [DispId(0x24), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetDisplaySize(int inspNo, int snapNo, bool bDisplaySize);
        [DispId(37), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ResetCounters(int inspectionNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x26)]
        void SetCounters(int inspectionNo, int lTotalInsp, int lPassInsp);
        [DispId(0x27), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ResultsEnableUploadAll([Optional, MarshalAs(UnmanagedType.Struct), DefaultParameterValue(0)] object timeoutValue);
        [DispId(40), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ResultsDisableUploadAll();
        [DispId(0x29), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ResultsGetNames(int inspectionNo, [MarshalAs(UnmanagedType.BStr)] string datumType, bool bSymbolicNames);
        /// <summary>
        /// vErrorCode is a by-reference VARIANT, so the server can write a value back into the
        /// caller's variable alongside the returned value. flags is an enum from the core namespace
        /// and crosses as its underlying integer.
        /// </summary>
        [DispId(0x2a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ResultsGetValue(int inspectionNo, [MarshalAs(UnmanagedType.BStr)] string datumNameOrType, int index, ResultsDatumFlags flags, [MarshalAs(UnmanagedType.Struct)] ref object vErrorCode);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2b)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ResultsGetValueAll(int inspectionNo, [MarshalAs(UnmanagedType.BStr)] string datumType);
        /// <summary>
        /// FHidden only hides the member from type library browsers. Managed code calls it exactly
        /// like the visible members.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2c)]
        void ResultsPopMostRecent(int inspectionNo);
        [DispId(0x2d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ResultsOverrun(int inspIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x2e)]
        bool ResultsFailureOverrun(int inspIndex);
        /// <summary>
        /// value is passed by reference, so the caller must supply a variable and may see it
        /// changed after the call. param is optional but, unlike the timeout parameters, declares
        /// no default value.
        /// </summary>
        [DispId(0x2f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DatumSet([MarshalAs(UnmanagedType.BStr)] string fullSymName, [MarshalAs(UnmanagedType.Struct)] ref object value, [Optional, MarshalAs(UnmanagedType.Struct)] object param);
        /// <summary>
        /// As with DatumSet, param may be omitted. The datum is named by a single BSTR and returned
        /// as an untyped VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x30)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object DatumGet([MarshalAs(UnmanagedType.BStr)] string fullSymName, [Optional, MarshalAs(UnmanagedType.Struct)] object param);
        [DispId(0x31), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ResultsGetType(int inspectionNo, int lIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x32)]
        bool DownloadIsComplete();
        /// <summary>
        /// The ESpecialCommand enum is sent as its integer value. What vParam must hold and what
        /// the int result means depend on the command.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x33)]
        int SpecialCommand(ESpecialCommand command, [Optional, MarshalAs(UnmanagedType.Struct)] object vParam);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x34)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ResultsGetExtendedStats(int inspectionNo);
        /// <summary>
        /// The setter takes the RunOptions enum, but RunOptionsGet below returns a plain int. Code
        /// that compares the two must cast the returned value back to RunOptions.
        /// </summary>
        [DispId(0x35), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RunOptionsSet(int inspectionNo, RunOptions options);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x36)]
        int RunOptionsGet(int inspectionNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x37)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object DownloadProgress();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x38)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object DirectDisplayGetStatus(int inspIndex, int snapIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x39)]
        void ResultsOverrunClear(int inspIndex);
        /// <summary>
        /// Nothing is returned directly. All three results come back through the by-reference
        /// VARIANTs, which the caller must pass as variables.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3a)]
        void ResultsGetMemoryStats(int inspectionNo, [MarshalAs(UnmanagedType.Struct)] ref object vMIPS, [MarshalAs(UnmanagedType.Struct)] ref object vBank0, [MarshalAs(UnmanagedType.Struct)] ref object vBank1);
        [DispId(0x3b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetFreezeModeAllDisplays(int inspNo, int freezeMode);
        [DispId(60), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool IsHostDisplayStillActive(int nInspIndex, int nDispId);
        [DispId(0x3d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void IOAnalogSetPoint(int IONumber, double value);
        /// <summary>
        /// The C# defaults for inspIndex and snapIndex are compiled into each call site, so
        /// omitting them sends 0 for both. The same holds for every pan member through
        /// GetMaxVGAPanY.
        /// </summary>
        [DispId(0x3e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetVGAPan(int PanX, int PanY, int inspIndex = 0, int snapIndex = 0);
        [DispId(0x3f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetVGAPanDeltas(int PanDx, int PanDy, int inspIndex = 0, int snapIndex = 0);
        [DispId(0x40), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetVGAPanX(int inspIndex = 0, int snapIndex = 0);
        [DispId(0x41), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetVGAPanY(int inspIndex = 0, int snapIndex = 0);
        [DispId(0x42), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetMaxVGAPanX(int inspIndex = 0, int snapIndex = 0);
        [DispId(0x43), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetMaxVGAPanY(int inspIndex = 0, int snapIndex = 0);
        /// <summary>
        /// Follows the same optional-timeout pattern as ResultsEnableUpload: an omitted argument
        /// becomes a boxed 0 sent as an integer VARIANT.
        /// </summary>
        [DispId(0x44), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void StringResultsEnableUpload(int inspectionNo, [MarshalAs(UnmanagedType.Struct), Optional, DefaultParameterValue(0)] object timeoutValue);
        [DispId(0x45), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void StringResultsEnableUploadAll([Optional, MarshalAs(UnmanagedType.Struct), DefaultParameterValue(0)] object timeoutValue);
        [DispId(70), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void StringResultsDisableUpload(int inspectionNo);
        [DispId(71), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void StringResultsDisableUploadAll();
        [DispId(0x48), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool StringResultsOverrun(int inspNo);
        [DispId(0x49), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void StringResultsOverrunClear(int inspNo);
        /// <summary>
        /// The server hands back an interface pointer, which the runtime wraps as
        /// AvpInspReportCollection. The wrapper keeps a COM reference until it is released or
        /// collected.
        /// </summary>
        [DispId(0x4a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AvpInspReportCollection RetrievePartQueueEx(int inspIndex);
        [DispId(0x4b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AvpInspReport ResultsGetReport(int inspIndex);
        [DispId(0x4c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AvpInspReport RetrievePartQueueRecord(int inspIndex, int indexOrCycleCount);
        /// <summary>
        /// isOn, maxEntries and curEntries are by-reference ints filled by the call, and
        /// overallStats is a by-reference VARIANT. The method itself returns nothing.
        /// </summary>
        [DispId(0x4d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RetrievePartQueueSummary(int inspIndex, ref int isOn, ref int maxEntries, ref int curEntries, [MarshalAs(UnmanagedType.Struct)] ref object overallStats);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(78)]
        void ClearPartQueue(int inspIndex);
        [DispId(0x4f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SaveCurrentJobToFlash();
        /// <summary>
        /// The DirectDisplay members from here through DirectDisplayFreezeMode each take an
        /// inspection and snapshot index and return an untyped VARIANT. Callers must unpack that
        /// VARIANT themselves.
        /// </summary>
        [DispId(80), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object DirectDisplayConnect(int inspIndex, int snapIndex);
        [DispId(0x51), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object DirectDisplayDisconnect(int inspIndex, int snapIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x52)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object DirectDisplayGraphicsOn(int inspIndex, int snapIndex, int val);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x53)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object DirectDisplayReportOn(int inspIndex, int snapIndex, int val);
        [DispId(0x54), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object DirectDisplayFreezeMode(int inspIndex, int snapIndex, int val);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x55)]
        void UploadSupportFiles();
        /// <summary>
        /// -552 is the standard OLE DISPID_ABOUTBOX value, which is why this member sits outside
        /// the 10 to 85 run and must keep that exact number.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        void AboutBox();
    }
}
