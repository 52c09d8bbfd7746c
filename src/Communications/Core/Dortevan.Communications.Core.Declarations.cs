/*
 * Declares the COM interop types for inspection reports, data records, statistics and the I/O
 * client. The ComImport interfaces describe the engine's dual interfaces by DispId. CoClass
 * attributes tie an interface to a creatable class, so new on the interface builds that class. The
 * two engine classes hold only external members marked InternalCall, so every property read and
 * method call goes to the COM object. AvpLogOptionsClass is the exception: a plain managed holder
 * that can be passed where ReportString wants an AvpLogOptions.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan.Communications.Core
{
    /// <summary>
    /// Four read-write settings. The DispIds give each one its dispatch number. For a dual
    /// interface, the declaration order fixes the vtable layout, so the members must not be
    /// reordered.
    /// </summary>
    [ComImport, Guid("45A80025-8B0A-5914-9DFC-F6CA661B019B"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface AvpLogOptions
    {
        [DispId(1)]
        tagLOG_ADDIN_OPTIONS PrefixOptions
        {
            get;
            set;
        }

        [DispId(2)]
        tagLOG_SAVE_MODE SaveMode
        {
            get;
            set;
        }

        [DispId(3)]
        tagLOG_ADDIN_OPTIONS SuffixOptions
        {
            get;
            set;
        }

        [DispId(4)]
        tagLOG_TERMINATE_OPT TerminateOption
        {
            get;
            set;
        }
    }

    // The log options: a plain holder of the four settings that a report log reads. It is no
    // engine class, because the SDK's ReportLogOptions extends it, and Mono cannot extend an
    // imported COM class (its constructor is an internal call that Mono does not resolve).
    public class AvpLogOptionsClass : AvpLogOptions
    {
        /// <summary>
        /// Virtual so that a derived class can override them. Until set, each property holds the
        /// zero value of its enum.
        /// </summary>
        public virtual tagLOG_ADDIN_OPTIONS PrefixOptions { get; set; }
        public virtual tagLOG_SAVE_MODE SaveMode { get; set; }
        public virtual tagLOG_ADDIN_OPTIONS SuffixOptions { get; set; }
        public virtual tagLOG_TERMINATE_OPT TerminateOption { get; set; }
    }

    /// <summary>
    /// A read-only view of one result: the same value in plain, calibrated and uncalibrated form,
    /// along with its type, names and an error code. The DispIds run backwards from the declaration
    /// order, and both must stay as they are.
    /// </summary>
    [ComImport, Guid("08933CFD-CAD2-54AE-9A79-551A3ED058BE"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface AvpInspDataRecord
    {
        [DispId(7)]
        int Error
        {
            get;
        }

        [DispId(6)]
        object ValueNonCalibrated
        {
            get;
        }

        [DispId(5)]
        object ValueCalibrated
        {
            get;
        }

        [DispId(4)]
        object Value
        {
            get;
        }

        [DispId(3)]
        string Type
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
    }

    /// <summary>
    /// With the CoClass attribute, C# lets new AvpInspReport() create an AvpInspReportClass.
    /// </summary>
    [ComImport, Guid("674E6982-4679-11D6-8EE8-00B0D022C77C"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), CoClass(typeof(AvpInspReportClass))]
    public interface AvpInspReport : IAvpInspReport
    {
    }

    // The inspection report class: no trace of its class identifier stands anywhere, so it is
    // derived from its name.
    [ComImport, Guid("441B9118-8A16-5E1C-B2DC-A12B3B2FEC47"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class AvpInspReportClass : IAvpInspReport, AvpInspReport
    {
        /// <summary>
        /// The images come back as a plain object, and its runtime type is left to the caller.
        /// </summary>
        [DispId(15)]
        public virtual extern object Images
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(8)]
        public virtual extern AvpMemStats StatsMem
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(6)]
        public virtual extern AvpInspStats Stats
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(5)]
        public virtual extern IAvpInspDataRecordCollection Results
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(4)]
        public virtual extern double Timestamp
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(3)]
        public virtual extern int InspIndex
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(2)]
        public virtual extern string NameSym
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1)]
        public virtual extern string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Hidden in the type library, as is _CreateFromReportData below. It fills the report from
        /// a stream given as an int address, together with an index and two names.
        /// </summary>
        [DispId(7)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void _CreateFromStream([In] int InspIndex,
                               [In, MarshalAs(UnmanagedType.BStr)] string bszName,
                               [In, MarshalAs(UnmanagedType.BStr)] string bszNameSym,
                               [In] int streamAddr);
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CopyImagesToStandardMemory();

        /// <summary>
        /// The bytes cross as a SAFEARRAY of unsigned bytes and arrive as byte[]. RawDataSet takes
        /// its array by ref with In and Out, so the callee can hand back a different array.
        /// </summary>
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern byte[] RawDataGet();

        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RawDataSet([In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)] ref byte[] ppVal);

        /// <summary>
        /// Loads and saves by file name. Both return nothing here, so a failing HRESULT surfaces as
        /// a COMException.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FileLoad([In, MarshalAs(UnmanagedType.BStr)] string bszName);

        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FileSave([In, MarshalAs(UnmanagedType.BStr)] string bszName);

        [DispId(14)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void _CreateFromReportData([In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)] byte[] cache,
                                   [In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)] byte[] data);
        /// <summary>
        /// The options go out as a COM interface, so AvpLogOptionsClass or a class derived from it
        /// can be passed. The result comes back as a BSTR.
        /// </summary>
        [DispId(16)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string ReportString([MarshalAs(UnmanagedType.Interface)] AvpLogOptions LogOptions);
    }

    /// <summary>
    /// Empty in itself: all members come from the inherited interface, as with the two statistics
    /// interfaces below.
    /// </summary>
    [ComImport, Guid("3E76E65D-A8A2-11D6-8F23-00B0D022C77C"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface AvpInspReportCollection : IAvpInspReportCollection
    {
    }

    [ComImport, Guid("674E697A-4679-11D6-8EE8-00B0D022C77C"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface AvpInspStats : IAvpInspStats
    {
    }

    [ComImport, Guid("674E697C-4679-11D6-8EE8-00B0D022C77C"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface AvpMemStats : IAvpMemStats
    {
    }

    /// <summary>
    /// CoClass again links the interface to AvpIOClientClass, so it can be created with new.
    /// </summary>
    [ComImport, Guid("519357AB-D1F4-47D4-8487-C5E9E4F85161"), CoClass(typeof(AvpIOClientClass))]
    public interface AvpIOClient : IAvpIOClient
    {
    }

    // The I/O client class: no trace of its class identifier stands anywhere, so it is derived
    // from its name.
    [ComImport, Guid("385E9C22-59AB-51E4-891D-B7F59323A2A4"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("Dortevan.Communications.Core._IAvpIOClientEvents\0")]
    public class AvpIOClientClass : IAvpIOClient, AvpIOClient
    {
        /// <summary>
        /// Every member carries MethodCodeType.Runtime as well as InternalCall, so calls go through
        /// the runtime's COM interop. Connections are addressed by a system name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
        public virtual extern void MessengerConnect([MarshalAs(UnmanagedType.BStr), In] string bszSystem);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void MessengerDisconnect([In, MarshalAs(UnmanagedType.BStr)] string bszSystem);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ConnectionName([In] int nIndex);

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int IsConnected([MarshalAs(UnmanagedType.BStr), In] string bszSystem);

        /// <summary>
        /// Points are addressed by connection name, I/O type and point number. Read results and
        /// written values travel as int, not bool.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int PointRead([In, MarshalAs(UnmanagedType.BStr)] string strName, [In, ComAliasName("Dortevan.Communications.Core.AvpIOType")] AvpIOType ioType, [In] int ioPoint);

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void PointWrite([In, MarshalAs(UnmanagedType.BStr)] string strName, [In, ComAliasName("Dortevan.Communications.Core.AvpIOType")] AvpIOType ioType, [In] int ioPoint, [In] int newValue);

        /// <summary>
        /// The block calls cover a range from a start point to an end point. BlockRead returns a
        /// VARIANT as object and BlockWrite takes one, while BlockSet writes a single int across
        /// the range.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(8)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object BlockRead([MarshalAs(UnmanagedType.BStr), In] string bszName, [In, ComAliasName("Dortevan.Communications.Core.AvpIOType")] AvpIOType ioType, [In] int ioPointStart, [In] int ioPointEnd);

        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void BlockWrite([MarshalAs(UnmanagedType.BStr), In] string bszName, [In, ComAliasName("Dortevan.Communications.Core.AvpIOType")] AvpIOType ioType, [In] int ioPointStart, [In] int ioPointEnd, [MarshalAs(UnmanagedType.Struct), In] object val);

        /// <summary>
        /// Every parameter after the name is optional, with its default stored in metadata. A C#
        /// caller can omit them, and the compiler then passes -1 or AVPIOTYPE_ALL.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void EnableTransitions([In, MarshalAs(UnmanagedType.BStr)] string bszName, [In, Optional, DefaultParameterValue(-1)] int bEnable, [In, ComAliasName("Dortevan.Communications.Core.AvpIOType"), Optional, DefaultParameterValue(AvpIOType.AVPIOTYPE_ALL)] AvpIOType ioType, [Optional, DefaultParameterValue(-1), In] int ioPointStart, [In, Optional, DefaultParameterValue(-1)] int ioPointEnd);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(11)]
        public virtual extern void BlockSet([MarshalAs(UnmanagedType.BStr), In] string strName, [In, ComAliasName("Dortevan.Communications.Core.AvpIOType")] AvpIOType ioType, [In] int ioPointStart, [In] int ioPointEnd, [In] int newValue);

        /// <summary>
        /// NERLightInitAxis takes two point type and index pairs plus maxLevel and startLevel for
        /// an axis. NERLightSetAxis and NERLightGetAxis then write and read a level by the same
        /// axis number.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void NERLightInitAxis([MarshalAs(UnmanagedType.BStr), In] string strName, [In] int axis, [ComAliasName("Dortevan.Communications.Core.AvpIOType"), In] AvpIOType ClkpointType, [In] int ClkpointIndex, [ComAliasName("Dortevan.Communications.Core.AvpIOType"), In] AvpIOType UDpointType, [In] int UDpointIndex, [In] int maxLevel, [In] int startLevel);

        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void NERLightSetAxis([MarshalAs(UnmanagedType.BStr), In] string strName, [In] int axis, [In] int level);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(14)]
        public virtual extern int NERLightGetAxis([MarshalAs(UnmanagedType.BStr), In] string strName, [In] int axis);

        /// <summary>
        /// widthMS and bPulseHigh are optional, with defaults of 20 and 1. The result is a plain
        /// int, and StopVIOTimer's own int argument defaults to 1.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int StartVIOTimer([MarshalAs(UnmanagedType.BStr), In] string strName, [In] int nPoint, [In] int intervalMS, [Optional, DefaultParameterValue(20), In] int widthMS, [In, Optional, DefaultParameterValue(1)] int bPulseHigh);

        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void StopVIOTimer([In, Optional, DefaultParameterValue(1)] int nTimerId);
    }
}
