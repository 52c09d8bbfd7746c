/*
 * Declares managed views of COM automation interfaces for an inspection system. The enums' numeric
 * values cross the COM boundary as integers. The dual interfaces cover inspection reports, report
 * collections, report and part-queue connections, and statistics, and two dispatch-only event
 * interfaces each come with a matching delegate. A report connection is connected, optionally
 * logged through LogStart and LogStop, and reports arrive through OnNewReport; a part-queue
 * connection hands back stored reports as AvpInspReport objects or collections. For dual
 * interfaces the runtime makes early-bound calls by vtable slot in declaration order, while DispId
 * values serve late-bound IDispatch calls and event delivery.
 */
namespace Dortevan.Communications.Core
{
    using System.Runtime.InteropServices;

    #region Enums

    /// <summary>
    /// Passed to COM as plain integers, so the explicit values must stay as declared; the two
    /// options are exclusive choices, not bits.
    /// </summary>
    public enum tagLOG_TERMINATE_OPT
    {
        TERMINATE_AFTER_EACH_RESULT = 0,
        TERMINATE_AT_END_OF_ALL_RESULTS = 1,
    }

    /// <summary>
    /// Exclusive selections, not bit flags: OR-ing LOG_SAVE_PASSED (1) with LOG_SAVE_FAILED (2)
    /// gives 3, which names no member.
    /// </summary>
    public enum tagLOG_SAVE_MODE
    {
        LOG_SAVE_ALL = 0,
        LOG_SAVE_PASSED = 1,
        LOG_SAVE_FAILED = 2,
    }

    /// <summary>
    /// Each option after ADDIN_NONE is a distinct bit, so options combine with OR; for example
    /// ADDIN_DATE | ADDIN_TIME | ADDIN_INSPECTION_STATUS is 0x1 + 0x2 + 0x8 = 0xB, while ADDIN_NONE
    /// (0) leaves every bit clear.
    /// </summary>
    public enum tagLOG_ADDIN_OPTIONS
    {
        ADDIN_NONE = 0,
        ADDIN_DATE = 0x1,
        ADDIN_TIME = 0x2,
        ADDIN_INSPECTION_STEP_NAME = 0x4,
        ADDIN_INSPECTION_STATUS = 0x8,
        ADDIN_COUNT_INSPECTED = 0x10,
        ADDIN_COUNT_PASSED = 0x20,
        ADDIN_COUNT_REJECTED = 0x40,
    }

    /// <summary>
    /// Carried as an integer in OnTransition through the ComAliasName reference below, so each
    /// explicit value from 0 to 11 must match what the COM side sends.
    /// </summary>
    public enum AvpIOType
    {
        AVPIOTYPE_ALL = 0,
        AVPIOTYPE_PHYSICAL = 1,
        AVPIOTYPE_VIRTUAL = 2,
        AVPIOTYPE_SENSOR = 3,
        AVPIOTYPE_STROBE = 4,
        AVPIOTYPE_ANALOGOUT = 5,
        AVPIOTYPE_SLAVESENSOR = 6,
        AVPIOTYPE_TTLINPUT = 7,
        AVPIOTYPE_TTLOUTPUT = 8,
        AVPIOTYPE_RS422INPUT = 9,
        AVPIOTYPE_RS422OUTPUT = 10,
        AVPIOTYPE_SERIALTRIGGER = 11,
    }

    #endregion

    #region Core Report Interfaces

    /// <summary>
    /// ComImport with this IID makes the runtime treat the interface as an existing COM interface.
    /// Because it is dual, early-bound calls go through vtable slots in the order the members are
    /// declared here, not in DispId order, so reordering, inserting or removing a member shifts
    /// every later slot.
    /// </summary>
    [ComImport]
    [GuidAttribute("674E6982-4679-11D6-8EE8-00B0D022C77C")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAvpInspReport
    {
        /// <summary>
        /// Typed as object, so whatever VARIANT the COM side returns arrives unconverted and the
        /// caller must cast it.
        /// </summary>
        [DispId(15)]
        object Images
        {
            get;
        }

        [DispId(8)]
        AvpMemStats StatsMem
        {
            get;
        }

        [DispId(6)]
        AvpInspStats Stats
        {
            get;
        }

        [DispId(5)]
        IAvpInspDataRecordCollection Results
        {
            get;
        }

        [DispId(4)]
        double Timestamp
        {
            get;
        }

        [DispId(3)]
        int InspIndex
        {
            get;
        }

        [DispId(2)]
        string NameSym
        {
            get;
        }

        [DispId(1)]
        string Name
        {
            get;
        }

        /// <summary>
        /// Hidden from type-library browsers by FHidden; streamAddr travels as a 32-bit int and the
        /// two strings as BSTRs.
        /// </summary>
        [DispId(7)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void _CreateFromStream([In] int InspIndex,
                               [In, MarshalAs(UnmanagedType.BStr)] string bszName,
                               [In, MarshalAs(UnmanagedType.BStr)] string bszNameSym,
                               [In] int streamAddr);

        [DispId(9)]
        void CopyImagesToStandardMemory();

        /// <summary>
        /// The SAFEARRAY of VT_UI1 that COM returns is marshaled to a managed byte array.
        /// </summary>
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)]
        byte[] RawDataGet();

        /// <summary>
        /// Passed by ref with In and Out, so the array goes to COM and whatever array COM leaves in
        /// the parameter is marshaled back into the caller's variable.
        /// </summary>
        [DispId(11)]
        void RawDataSet([In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)] ref byte[] ppVal);

        [DispId(12)]
        void FileLoad([In, MarshalAs(UnmanagedType.BStr)] string bszName);

        [DispId(13)]
        void FileSave([In, MarshalAs(UnmanagedType.BStr)] string bszName);

        /// <summary>
        /// Hidden member taking two byte SAFEARRAYs, cache and data, passed in only.
        /// </summary>
        [DispId(14)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void _CreateFromReportData([In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)] byte[] cache,
                                   [In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)] byte[] data);

        /// <summary>
        /// LogOptions is marshaled as an interface pointer, and the returned BSTR becomes a managed
        /// string.
        /// </summary>
        [DispId(16)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ReportString([MarshalAs(UnmanagedType.Interface)] AvpLogOptions LogOptions);
    };

    /// <summary>
    /// Inheriting IEnumerable lets C# foreach enumerate the collection through the GetEnumerator
    /// declared below.
    /// </summary>
    [ComImport]
    [GuidAttribute("3E76E65D-A8A2-11D6-8F23-00B0D022C77C")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAvpInspReportCollection : System.Collections.IEnumerable
    {
        [DispId(1)]
        int Count
        {
            get;
        }

        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler wraps the IEnumVARIANT
        /// returned by COM as an IEnumerator, and new hides the inherited IEnumerable member so
        /// that this declaration occupies the vtable slot.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler,
            MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// pObj is passed as an IDispatch pointer, so the object must be exposable to COM through
        /// IDispatch.
        /// </summary>
        [DispId(4)]
        void Add([In, MarshalAs(UnmanagedType.IDispatch)] object pObj);

        /// <summary>
        /// Index is marshaled as a VARIANT, so the COM side receives whatever variant type the
        /// managed value maps to.
        /// </summary>
        [DispId(5)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);

        [DispId(6)]
        void Clear();
    };

    #endregion

    #region Report Connection Interfaces

    /// <summary>
    /// Each get;set property takes two vtable slots, getter then setter, in declaration order, and
    /// that order must match the COM definition.
    /// </summary>
    [ComImport]
    [GuidAttribute("314951E4-EC95-42DF-9B84-6E0CC3E5DEDA")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAvpReportConnection
    {
        [DispId(8)]
        bool LoggingOn
        {
            get;
        }

        [DispId(7)]
        bool ExcludeImages
        {
            get;
            set;
        }

        [DispId(5)]
        int MaxRate
        {
            get;
            set;
        }

        [DispId(4)]
        bool GraphicsOn
        {
            get;
            set;
        }

        /// <summary>
        /// Typed with an enum from Dortevan.Internals, so the value crosses COM as that enum's
        /// integer.
        /// </summary>
        [DispId(3)]
        Dortevan.Internals.tagRPT_FREEZE_MODE FreezeMode
        {
            get;
            set;
        }

        [DispId(2)]
        bool DropWhenBusy
        {
            get;
            set;
        }

        /// <summary>
        /// Both identifying arguments are VARIANTs, so a caller may pass any variant-compatible
        /// value the COM side accepts; categoryFlags is optional, and the C# compiler supplies 3
        /// when it is omitted.
        /// </summary>
        [DispId(1)]
        void Connect([In, MarshalAs(UnmanagedType.Struct)] object sysNameorObj,
                     [In, MarshalAs(UnmanagedType.Struct)] object inspNameOrIndex,
                     [In, Optional, DefaultParameterValue(3)] int categoryFlags);

        [DispId(6)]
        void DataRecordAdd([In, MarshalAs(UnmanagedType.BStr)] string dataRecName);

        [DispId(11)]
        void Disconnect();

        /// <summary>
        /// Declared as a method here, while IAvpPartQueueConnection exposes Connected as a
        /// property.
        /// </summary>
        [DispId(12)]
        bool Connected();

        /// <summary>
        /// The path travels as a BSTR and the options as an interface pointer. LoggingOn has only a
        /// getter, so logging on this interface is started and stopped through this call and
        /// LogStop.
        /// </summary>
        [DispId(16)]
        bool LogStart([In, MarshalAs(UnmanagedType.BStr)] string strFilePath,
                      [In, MarshalAs(UnmanagedType.Interface)] AvpLogOptions LogOptions);

        [DispId(17)]
        void LogStop();
    };

    /// <summary>
    /// Dispatch-only source interface: events arrive through IDispatch::Invoke, so DispId 6101
    /// below must match the id the COM side fires, and the parameter list must match for the
    /// arguments to bind.
    /// </summary>
    [ComImport]
    [GuidAttribute("0B2CBCA5-7BF9-43AB-A8B1-69CB524E23F1")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IAvpReportConnectionEvents
    {
        [DispId(6101)]
        void OnNewReport([In, MarshalAs(UnmanagedType.Interface)] AvpInspReport rptObj,
                         [In] bool bGoingToFreeze);
    };

    /// <summary>
    /// Mirrors the OnNewReport signature so a handler can be attached for that event;
    /// ComVisible(false) keeps the delegate out of COM type exports.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAvpReportConnectionEvents_OnNewReportEventHandler(
        [In, MarshalAs(UnmanagedType.Interface)] AvpInspReport rptObj,
        [In] bool bGoingToFreeze);

    #endregion

    #region Part Queue Connection Interface

    /// <summary>
    /// As with the other dual interfaces, early-bound calls use declaration order, and these
    /// DispIds matter only for late-bound calls.
    /// </summary>
    [ComImport]
    [GuidAttribute("D459C7F3-43FC-4B7E-8854-AAAB25009FAE")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAvpPartQueueConnection
    {
        [DispId(1610743810)]
        bool Connected
        {
            get;
        }

        [DispId(1610743808)]
        void Connect([In, MarshalAs(UnmanagedType.Struct)] object sysNameorObj,
                     [In, MarshalAs(UnmanagedType.Struct)] object inspNameOrIndex);

        [DispId(1610743809)]
        void Disconnect();

        [DispId(1610743813)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AvpInspReport RecordGet([In] int indexOrCycleCount);

        [DispId(1610743814)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AvpInspReportCollection RecordGetAll();

        /// <summary>
        /// Returns four results through out parameters; overallStats arrives as a SAFEARRAY of
        /// IDispatch pointers marshaled to an object array, whose elements the caller must cast.
        /// </summary>
        [DispId(1610743815)]
        void Summary(out bool isOn, out int maxEntries, out int curEntries,
               [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_DISPATCH)]
               out object[] overallStats);

        [DispId(1610743816)]
        void RecordClearAll();

        /// <summary>
        /// Both bounds are optional and default to -1 when omitted from C#.
        /// </summary>
        [DispId(1610743817)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AvpInspReportCollection RecordGetRange([In, Optional, DefaultParameterValue(-1)] int nFirstRecordIndex,
                                               [In, Optional, DefaultParameterValue(-1)] int nLastRecordIndex);
    };

    #endregion

    #region IO Activity Events

    /// <summary>
    /// Source interface for I/O transitions, delivered by DispId like the report event interface
    /// above.
    /// </summary>
    [ComImport]
    [GuidAttribute("519201AA-CDCC-49CA-8825-4FC18C81CBAA")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IAvpIOClientEvents
    {
        /// <summary>
        /// ioType is declared with ComAliasName pointing at AvpIOType, so the integer the COM side
        /// sends is read as that enum.
        /// </summary>
        [DispId(1)]
        void OnTransition([In, MarshalAs(UnmanagedType.BStr)] string strName,
                          [In, ComAliasName("Dortevan.Communications.Core.AvpIOType")] AvpIOType ioType,
                          [In] int ioPoint,
                          [In] int newValue);
    };

    [ComVisible(false)]
    public delegate void _IAvpIOClientEvents_OnTransitionEventHandler(
        [In, MarshalAs(UnmanagedType.BStr)] string strName,
        [In, ComAliasName("Dortevan.Communications.Core.AvpIOType")] AvpIOType ioType,
        [In] int ioPoint,
        [In] int newValue);

    #endregion

    #region Statistics Interfaces

    /// <summary>
    /// Indexed COM properties appear as get_ and set_ method pairs sharing one DispId, because C#
    /// cannot declare parameterized properties. Their slots follow declaration order, including
    /// get_SnapTriggerOverruns placed between the get_ and set_ for SnapProcessOverruns.
    /// </summary>
    [ComImport]
    [GuidAttribute("674E697A-4679-11D6-8EE8-00B0D022C77C")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAvpInspStats
    {
        [DispId(15)]
        int RatePPMMax
        {
            get;
        }

        [DispId(14)]
        int RatePPM
        {
            get;
        }

        [DispId(13)]
        int ProcessTimeMax
        {
            get;
        }

        [DispId(12)]
        int ProcessTime
        {
            get;
        }

        [DispId(11)]
        int PassedCount
        {
            get;
        }

        /// <summary>
        /// The only settable property among these statistics.
        /// </summary>
        [DispId(10)]
        bool Passed
        {
            get;
            set;
        }

        [DispId(9)]
        int PartQSizeMax
        {
            get;
        }

        [DispId(8)]
        int PartQSizeCur
        {
            get;
        }

        [DispId(7)]
        int IdleTime
        {
            get;
        }

        [DispId(6)]
        int FailedCount
        {
            get;
        }

        [DispId(5)]
        int DrawTime
        {
            get;
        }

        [DispId(4)]
        int CycleTimeMax
        {
            get;
        }

        [DispId(3)]
        int CycleTime
        {
            get;
        }

        [DispId(2)]
        int CycleCount
        {
            get;
        }

        [DispId(1)]
        int SnapCount
        {
            get;
        }

        [DispId(21)]
        void Clear();

        /// <summary>
        /// Hidden member whose three address arguments travel as 32-bit ints.
        /// </summary>
        [DispId(22)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void _SetFromData([In] bool passFail, [In] int resultsAddr, [In] int exResultsAddr, [In] int inspErrsAddr);

        [DispId(23)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void _GetFromData([In] ref bool passFail, [In] ref int resultsAddr, [In] ref int exResultsAddr, [In] ref int inspErrsAddr);

        [DispId(33)]
        int get_SnapProcessOverruns([In] int snapIndex);

        [DispId(39)]
        int get_SnapTriggerOverruns([In] int snapIndex);

        [DispId(33)]
        void set_SnapProcessOverruns([In] int snapIndex, [In] int pVal);

        [DispId(34)]
        int get_SnapCameraTimeouts([In] int snapIndex);

        [DispId(34)]
        void set_SnapCameraTimeouts([In] int snapIndex, [In] int pVal);

        [DispId(35)]
        int get_SnapFifoOverruns([In] int snapIndex);

        [DispId(35)]
        void set_SnapFifoOverruns([In] int snapIndex, [In] int pVal);

        /// <summary>
        /// Passed by ref as a SAFEARRAY of VT_I4.
        /// </summary>
        [DispId(36)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void _SetFromLongArray([In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_I4)] ref int[] pVal);

        /// <summary>
        /// snapIndex defaults to 1 when omitted from C#, unlike the other snap accessors, which
        /// require it.
        /// </summary>
        [DispId(37)]
        int get_BufferPoolCount([In, Optional, DefaultParameterValue(1)] int snapIndex);

        [DispId(37)]
        void set_BufferPoolCount([In, Optional, DefaultParameterValue(1)] int snapIndex, [In] int pVal);

        [DispId(38)]
        int get_SnapBufferpoolUsed([In] int snapIndex);

        [DispId(38)]
        void set_SnapBufferpoolUsed([In] int snapIndex, [In] int pVal);
    };

    /// <summary>
    /// Read-only counters plus hidden loaders, under the same vtable-order rule as the other dual
    /// interfaces.
    /// </summary>
    [ComImport]
    [GuidAttribute("674E697C-4679-11D6-8EE8-00B0D022C77C")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAvpMemStats
    {
        [DispId(9)]
        int CoFrags
        {
            get;
        }

        [DispId(8)]
        int CoContig
        {
            get;
        }

        [DispId(7)]
        int CoAvail
        {
            get;
        }

        [DispId(6)]
        int GenUsedMax
        {
            get;
        }

        [DispId(5)]
        int GenUsed
        {
            get;
        }

        [DispId(4)]
        int GenSize
        {
            get;
        }

        [DispId(3)]
        int GenFrags
        {
            get;
        }

        [DispId(2)]
        int GenContig
        {
            get;
        }

        [DispId(1)]
        int GenAvail
        {
            get;
        }

        [DispId(11)]
        void Clear();

        [DispId(12)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void _SetFromData([In] int statsAddr);

        [DispId(16)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void _GetFromData([In] ref int statsAddr);

        [DispId(17)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void _SetFromLongArray([In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_I4)] ref int[] pVal);
    };

    #endregion
}
