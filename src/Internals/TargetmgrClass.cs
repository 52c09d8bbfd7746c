/*
 * Maps a COM coclass onto a managed class so .NET code can create the component with `new` and
 * call it like any other object. Every member is an extern method with no managed body. The
 * runtime forwards each call to the COM object and converts values at the boundary: strings become
 * BSTRs, object arguments and results become VARIANTs, and interface results become runtime
 * callable wrappers. The class also exposes the component's outgoing event interface, so managed
 * handlers can subscribe to its events. All state lives in the COM object. Nothing here stores
 * data, checks ranges or enforces call order, so those rules belong to the server.
 */
namespace Dortevan.Internals {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with this Guid makes `new TargetmgrClass()` ask COM to create the object
    /// registered under that class identifier; if the component is not registered, construction
    /// throws a COMException. ClassInterface None means no extra class interface is generated, so
    /// callers reach members through _DTargetmgr or Targetmgr. ComSourceInterfaces names
    /// _DTargetmgrEvents as the event source, which the runtime connects when a handler is added
    /// through _DTargetmgrEvents_Event.
    /// </summary>
    [ComImport()]
    [Guid("9A554E29-E3D7-11D0-AA2E-0020AF63DBFE")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(_DTargetmgrEvents))]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class TargetmgrClass : _DTargetmgr, Targetmgr, _DTargetmgrEvents_Event {
        
        /// <summary>
        /// The runtime supplies the body of each extern here and forwards the call to the COM
        /// object. Each DispId must match the component's type library: late-bound callers dispatch
        /// by that number, and a changed id would reach a different member. targetName crosses as a
        /// BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void Edit(
                        [MarshalAs(UnmanagedType.BStr)] string targetName);
        
        /// <summary>
        /// programName is typed object and marshaled as a VARIANT, so the VARIANT type is chosen at
        /// run time from whatever managed value is passed. A string becomes VT_BSTR and an int
        /// becomes VT_I4. bAsync crosses as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern void Download([MarshalAs(UnmanagedType.Struct)] object programName, bool bAsync);
        
        /// <summary>
        /// The result arrives as a VARIANT and is unpacked into a managed object. A SAFEARRAY comes
        /// back as a managed array, so callers must cast to the expected shape before using it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ListInspections();
        
        /// <summary>
        /// inspectionNo is passed by value as a 32-bit integer. No range check happens on the
        /// managed side, so an out-of-range number is reported only by whatever the server returns
        /// or throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern void Start(int inspectionNo);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern void Stop(int inspectionNo);
        
        /// <summary>
        /// Argument order is inspNo then dispNo. Both are int, so swapping them still compiles and
        /// silently targets a different inspection or display.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern void RunOnce(int inspNo, int dispNo);
        
        /// <summary>
        /// timeoutValue is optional with a default of 0. A C# caller that omits it sends 0 boxed as
        /// an integer VARIANT, not an empty VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern void ResultsEnableUpload(
                        int inspectionNo, 
                        [Optional()] [DefaultParameterValue(0)] [MarshalAs(UnmanagedType.Struct)] object timeoutValue);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern void ResultsPopNext(int inspectionNo);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(18)]
        public virtual extern void ResultsPopLastFailed(int inspectionNo);
        
        /// <summary>
        /// The statistics come back as a VARIANT whose layout the server defines. Callers inspect
        /// its runtime type before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ResultsGetOverallStats(int inspectionNo);
        
        /// <summary>
        /// IOGetPoint returns a 16-bit short and IOSetPoint takes one, so a value read here can be
        /// written back unchanged. An int argument needs an explicit narrowing cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern short IOGetPoint(int IONumber);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern void IOSetPoint(int IONumber, short IOState);
        
        /// <summary>
        /// Three positional ints with no named types. The order inspNo, dispNo, dispMode is the
        /// only thing that distinguishes them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(22)]
        public virtual extern void NewFreezeMode(int inspNo, int dispNo, int dispMode);
        
        /// <summary>
        /// The bool result crosses as a VARIANT_BOOL and is converted to a managed bool: zero
        /// becomes false and any non-zero value becomes true.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(23)]
        public virtual extern bool IsInspectionRunning(int inspNo);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(24)]
        public virtual extern int NumberOfSnapshots(int inspNo);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(25)]
        public virtual extern int NumberOfInspections();
        
        /// <summary>
        /// Takes nine positional arguments: eight ints and hostName as a BSTR. dispNo comes before
        /// inspNo here, the reverse of RunOnce and DeactivateDisplay. dmaAddr and dmaMetaAddr are
        /// signed 32-bit values, so an address above int.MaxValue must be passed in its unchecked
        /// form; for example, 0x80000000 becomes -2147483648.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(26)]
        public virtual extern int ActivateRuntimeDisplays(
                        int dispNo, 
                        int inspNo, 
                        int snapNo, 
                        int freezeMode, 
                        int displayMode, 
                        [MarshalAs(UnmanagedType.BStr)] string hostName, 
                        int portNum, 
                        int dmaAddr, 
                        int dmaMetaAddr);
        
        /// <summary>
        /// Order is inspNo, dispNo, mode, which matches RunOnce but not ActivateRuntimeDisplays.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(27)]
        public virtual extern void DeactivateDisplay(int inspNo, int dispNo, int mode);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(28)]
        public virtual extern bool IsConnected();
        
        /// <summary>
        /// Returns a VARIANT, handled like ListInspections: unpack it, then cast to the array or
        /// value type the server sends.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(29)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ListSnapshots(int inspNo);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(30)]
        public virtual extern void ResultsDisableUpload(int inspectionNo);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(31)]
        public virtual extern void Disconnect();
        
        /// <summary>
        /// The word is a signed 32-bit int bounded by StrtIONumber and StopIONumber. How bits map
        /// to points is decided by the server, not by this declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32)]
        public virtual extern int IOVirtGetWord(int StrtIONumber, int StopIONumber);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(33)]
        public virtual extern void IOVirtSetWord(int StrtIONumber, int StopIONumber, int IOState);
        
        /// <summary>
        /// howMany and bAsync are passed straight through, with bAsync as a VARIANT_BOOL. Defaults
        /// and limits are applied, if at all, by the server.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(34)]
        public virtual extern void StartEx(
                        int inspectionNo, 
                        int dispId, 
                        int howMany, 
                        bool bAsync);
        
        /// <summary>
        /// path crosses as a BSTR. No check on its format or existence happens on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(35)]
        public virtual extern void RetrieveAndSavePartImages(int inspNo, int baseNum, [MarshalAs(UnmanagedType.BStr)] string path);
        
        /// <summary>
        /// bDisplaySize selects between two kinds of size in the returned VARIANT. The caller casts
        /// the result after checking its runtime type.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(36)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetDisplaySize(int inspNo, int snapNo, bool bDisplaySize);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(37)]
        public virtual extern void ResetCounters(int inspectionNo);
        
        /// <summary>
        /// lTotalInsp and lPassInsp are independent ints. Nothing here requires the pass count to
        /// stay at or below the total.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(38)]
        public virtual extern void SetCounters(int inspectionNo, int lTotalInsp, int lPassInsp);
        
        /// <summary>
        /// Same default-0 timeout rule as ResultsEnableUpload, but with no inspection number.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(39)]
        public virtual extern void ResultsEnableUploadAll(
                        [Optional()] [DefaultParameterValue(0)] [MarshalAs(UnmanagedType.Struct)] object timeoutValue);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(40)]
        public virtual extern void ResultsDisableUploadAll();
        
        /// <summary>
        /// datumType crosses as a BSTR and bSymbolicNames as a VARIANT_BOOL. The names come back
        /// inside a VARIANT, usually as a SAFEARRAY that unpacks to a managed array.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(41)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ResultsGetNames(int inspectionNo, [MarshalAs(UnmanagedType.BStr)] string datumType, bool bSymbolicNames);
        
        /// <summary>
        /// flags is an enum and is passed as its underlying integer. vErrorCode is a VARIANT passed
        /// by reference, so the server can write into the caller's variable. C# requires that
        /// variable to be assigned first; for example, after `object err = null;` and the call, err
        /// holds whatever the server stored.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(42)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ResultsGetValue(int inspectionNo, [MarshalAs(UnmanagedType.BStr)] string datumNameOrType, int index, ResultsDatumFlags flags, [MarshalAs(UnmanagedType.Struct)] ref object vErrorCode);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(43)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ResultsGetValueAll(int inspectionNo, [MarshalAs(UnmanagedType.BStr)] string datumType);
        
        /// <summary>
        /// FHidden only hides the method from type-library browsers. It stays fully callable from
        /// managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(44)]
        public virtual extern void ResultsPopMostRecent(int inspectionNo);
        
        /// <summary>
        /// Takes inspIndex rather than inspectionNo, but it is still a plain int. The flag read
        /// here has its own clearing call, ResultsOverrunClear.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(45)]
        public virtual extern bool ResultsOverrun(int inspIndex);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(46)]
        public virtual extern bool ResultsFailureOverrun(int inspIndex);
        
        /// <summary>
        /// value is a VARIANT passed by reference, so the caller must supply an assigned variable
        /// that the server may overwrite. param is optional with no DefaultParameterValue, so when
        /// C# omits it the compiler passes Type.Missing, which reaches COM as a "parameter not
        /// found" VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(47)]
        public virtual extern void DatumSet([MarshalAs(UnmanagedType.BStr)] string fullSymName, [MarshalAs(UnmanagedType.Struct)] ref object value, [Optional()] [MarshalAs(UnmanagedType.Struct)] object param);
        
        /// <summary>
        /// Same optional-param rule as DatumSet. The result VARIANT's type depends on the datum
        /// named by fullSymName.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(48)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object DatumGet([MarshalAs(UnmanagedType.BStr)] string fullSymName, [Optional()] [MarshalAs(UnmanagedType.Struct)] object param);
        
        /// <summary>
        /// The BSTR result is copied into a managed string, and the runtime frees the BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(49)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ResultsGetType(int inspectionNo, int lIndex);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(50)]
        public virtual extern bool DownloadIsComplete();
        
        /// <summary>
        /// command is passed as its enum's underlying integer and vParam follows the
        /// optional-VARIANT rule of DatumSet. The int result is returned unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(51)]
        public virtual extern int SpecialCommand(ESpecialCommand command, [Optional()] [MarshalAs(UnmanagedType.Struct)] object vParam);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(52)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ResultsGetExtendedStats(int inspectionNo);
        
        /// <summary>
        /// RunOptionsSet takes the RunOptions enum, but RunOptionsGet returns a plain int. A round
        /// trip needs a cast, such as `(RunOptions)RunOptionsGet(n)`.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(53)]
        public virtual extern void RunOptionsSet(int inspectionNo, RunOptions options);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(54)]
        public virtual extern int RunOptionsGet(int inspectionNo);
        
        /// <summary>
        /// Takes no arguments and returns a VARIANT whose contents the server defines.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(55)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object DownloadProgress();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(56)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object DirectDisplayGetStatus(int inspIndex, int snapIndex);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(57)]
        public virtual extern void ResultsOverrunClear(int inspIndex);

        /// <summary>
        /// All three statistics come back through ref VARIANTs rather than a return value. Each
        /// argument must be an assigned variable, and each is replaced by what the server writes.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(58)]
        public virtual extern void ResultsGetMemoryStats(int inspectionNo, [MarshalAs(UnmanagedType.Struct)] ref object vMIPS, [MarshalAs(UnmanagedType.Struct)] ref object vBank0, [MarshalAs(UnmanagedType.Struct)] ref object vBank1);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(59)]
        public virtual extern void SetFreezeModeAllDisplays(int inspNo, int freezeMode);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(60)]
        public virtual extern bool IsHostDisplayStillActive(int nInspIndex, int nDispId);

        /// <summary>
        /// value crosses as a 64-bit double, while the digital IOSetPoint uses a short.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(61)]
        public virtual extern void IOAnalogSetPoint(int IONumber, double value);

        /// <summary>
        /// inspIndex and snapIndex default to 0, so SetVGAPan(10, 20) sends the same values as
        /// SetVGAPan(10, 20, 0, 0).
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(62)]
        public virtual extern void SetVGAPan(
            int PanX, 
            int PanY, 
            [Optional()] [DefaultParameterValue(0)]  int inspIndex,
            [Optional()] [DefaultParameterValue(0)]  int snapIndex
            );

        /// <summary>
        /// Uses the same default-0 indices as SetVGAPan; PanDx and PanDy are signed ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(63)]
        public virtual extern void SetVGAPanDeltas(int PanDx, int PanDy, [Optional()] [DefaultParameterValue(0)]  int inspIndex, [Optional()] [DefaultParameterValue(0)]  int snapIndex);

        /// <summary>
        /// Omitting both indices queries index 0 of each. The same rule holds for GetVGAPanY and
        /// the two GetMaxVGAPan methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(64)]
        public virtual extern int GetVGAPanX([Optional()] [DefaultParameterValue(0)]  int inspIndex, [Optional()] [DefaultParameterValue(0)]  int snapIndex);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(65)]
        public virtual extern int GetVGAPanY([Optional()] [DefaultParameterValue(0)]  int inspIndex, [Optional()] [DefaultParameterValue(0)]  int snapIndex);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(66)]
        public virtual extern int GetMaxVGAPanX([Optional()] [DefaultParameterValue(0)]  int inspIndex, [Optional()] [DefaultParameterValue(0)]  int snapIndex);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(67)]
        public virtual extern int GetMaxVGAPanY([Optional()] [DefaultParameterValue(0)]  int inspIndex, [Optional()] [DefaultParameterValue(0)]  int snapIndex);

        /// <summary>
        /// Same default-0 timeout pattern as ResultsEnableUpload, applied to the string-results
        /// calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(68)]
        public virtual extern void StringResultsEnableUpload(int inspectionNo, [Optional()] [DefaultParameterValue(0)] [MarshalAs(UnmanagedType.Struct)] object timeoutValue);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(69)]
        public virtual extern void StringResultsEnableUploadAll([Optional()] [DefaultParameterValue(0)] [MarshalAs(UnmanagedType.Struct)] object timeoutValue);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(70)]
        public virtual extern void StringResultsDisableUpload(int inspectionNo);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(71)]
        public virtual extern void StringResultsDisableUploadAll();

        /// <summary>
        /// Same VARIANT_BOOL-to-bool conversion as IsInspectionRunning. StringResultsOverrunClear
        /// is its companion call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(72)]
        public virtual extern bool StringResultsOverrun(int inspNo);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(73)]
        public virtual extern void StringResultsOverrunClear(int inspNo);

        /// <summary>
        /// Returned as a COM interface pointer wrapped in a runtime callable wrapper. The
        /// underlying object stays alive until the wrapper is collected or released.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(74)]
        [return: MarshalAs(UnmanagedType.Interface)] 
        public virtual extern Dortevan.Communications.Core.AvpInspReportCollection RetrievePartQueueEx(int inspIndex);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(75)]
        [return: MarshalAs(UnmanagedType.Interface)] 
        public virtual extern Dortevan.Communications.Core.AvpInspReport ResultsGetReport(int inspIndex);

        /// <summary>
        /// indexOrCycleCount is one int whose meaning the server decides. Nothing on this side
        /// distinguishes the two interpretations.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(76)]
        [return: MarshalAs(UnmanagedType.Interface)] 
        public virtual extern Dortevan.Communications.Core.AvpInspReport RetrievePartQueueRecord(int inspIndex, int indexOrCycleCount);

        /// <summary>
        /// Results come back through three ref ints and one ref VARIANT rather than a return value.
        /// Each is written by the server into the caller's variables, which must be assigned before
        /// the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(77)]
        public virtual extern void RetrievePartQueueSummary(int inspIndex, ref int isOn, ref int maxEntries, ref int curEntries, [MarshalAs(UnmanagedType.Struct)] ref object overallStats);


        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(78)]
        public virtual extern void ClearPartQueue(int inspIndex);


        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(79)]
        public virtual extern void SaveCurrentJobToFlash();

        /// <summary>
        /// Returns a VARIANT status. DirectDisplayDisconnect takes the same inspIndex and snapIndex
        /// pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(80)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object DirectDisplayConnect(int inspIndex, int snapIndex);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(81)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object DirectDisplayDisconnect(int inspIndex, int snapIndex);

        // Toggle graphics
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(82)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object DirectDisplayGraphicsOn(int inspIndex, int snapIndex, int val);

        // Toggle reporting
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(83)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object DirectDisplayReportOn(int inspIndex, int snapIndex, int val);

        /// <summary>
        /// val is a plain int with the same index pair as the other DirectDisplay calls; its result
        /// is likewise a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(84)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object DirectDisplayFreezeMode(int inspIndex, int snapIndex, int val);

        /// <summary>
        /// Takes no arguments and returns nothing. Any failure surfaces only as an exception raised
        /// by the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(85)]
        public virtual extern void UploadSupportFiles();
        
        // About Dialog
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();
    }
}
