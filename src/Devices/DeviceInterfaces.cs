/*
 * Declares managed views of native dual COM interfaces and one creatable COM class, none with a
 * managed body. InternalCall hands each member to the runtime, which forwards it to the native
 * object and turns a failing HRESULT into an exception. A ComImport interface without
 * InterfaceType is treated as dual, so early-bound calls use vtable slots in declaration order.
 * Members therefore must not be reordered, added or removed unless the native interface changes
 * the same way. The six interfaces that extend IEnumerable share one layout: DispId -4 for
 * enumeration, and 1002 to 1004 for Add, Remove and Clear.
 */
namespace Dortevan.Devices
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Only this interface carries FNonExtensible, which declares that its dispatch interface has
    /// no members beyond those described.
    /// </summary>
    [ComImport, Guid("82FB8AC1-C39D-4D67-BA19-221D262A1327"), TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable))]
    public interface IVsDeviceJobs
    {
        /// <summary>
        /// Calling RefreshInfo() passes 1. C# writes optional defaults into each call site at
        /// compile time, so a changed default reaches callers only when they are recompiled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void RefreshInfo([In] int verbose = 1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        int JobSave([In] int slotIdIn);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        int JobLoad([In] int slotIdIn, [In] int startAll);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        int JobDelete([In] int slotIdIn);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        int JobDeleteAll();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        int GetJobBoot();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        int SetJobBoot([In] int slotIdIn);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        int GetJobCurrent();
    }

    [ComImport, Guid("888C6EF0-C344-4EAC-8A6B-4CDF9D0277A4"), TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable))]
    public interface IVsEvLog
    {
        /// <summary>
        /// Omitting maxEntries passes 0. The result comes back as an interface pointer wrapped for
        /// managed use.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        VsEvLogMsgCollection GetEvLogMsgs([In] int maxEntries = 0);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        VsEvLogMsgCollection GetEvLog([In] int maxEntries = 0);
        /// <summary>
        /// Strings cross as BSTRs, and omitted trailing arguments take their declared defaults. To
        /// set only InstId, pass it as a named argument, for example LogMessage(msg, InstId: 3).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void LogMessage([In, MarshalAs(UnmanagedType.BStr)] string msg, [In, MarshalAs(UnmanagedType.BStr)] string Tag = "", [In] int Severity = 0, [In] int StartOfGroup = 0, [In] int InstId = 0);
        /// <summary>
        /// Every parameter is optional, so LogEvent() sends tag "event" with severity, group start
        /// and instance all set to 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void LogEvent([In, MarshalAs(UnmanagedType.BStr)] string Tag = "event", [In] int Severity = 0, [In] int StartOfGroup = 0, [In] int InstId = 0);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void ClearMessages();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void ClearEvents();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        double Now();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        double MostRecentMsgTimeStamp();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        double MostRecentEvTimeStamp();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        void ClearAll();
    }

    [ComImport, TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)), Guid("E3E1B116-CA80-4DC5-8867-7D5EDBBF9526")]
    public interface IVsEvLogMsg
    {
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void _SetData(int pData);
    }

    [ComImport, TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)), Guid("FB8140FD-0CF2-49D5-8B85-FCCEB11BA74F")]
    public interface IVsEvLogMsgCollection : IEnumerable
    {
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM, and the custom marshaler wraps the native IEnumVARIANT as
        /// an IEnumerator so foreach can run over the collection. The member is redeclared with new
        /// because COM interop builds this interface's vtable only from its own members, not from
        /// IEnumerable's.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")][DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// The argument must expose IDispatch, and the runtime hands it over as that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3ea)]
        void Add([In, MarshalAs(UnmanagedType.IDispatch)] object pDisp);
        /// <summary>
        /// Index crosses as a VARIANT, so an int or a string both fit. The native collection
        /// decides which it accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3eb)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [DispId(0x3ec), MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
    }

    [ComImport, Guid("DDF3ED87-72FB-4519-B48D-EF7738F055A9"), TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable))]
    public interface IVsIOCaps
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        void _SetWithString([In, MarshalAs(UnmanagedType.BStr)] string str);
    }

    [ComImport, Guid("4B0E85D0-D788-4EC9-B744-44BDBB3009A9"), TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable))]
    public interface IVsParameter
    {
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        void WriteDataToDevice();
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        void ReadDataFromDevice();
    }

    [ComImport, TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)), Guid("72599665-7AA0-4D84-8DE2-2A799109C2A8")]
    public interface IVsParameterCollection : IEnumerable
    {
        /// <summary>
        /// Uses the same enumeration mapping as IVsEvLogMsgCollection: DispId -4 with the
        /// IEnumVARIANT-to-IEnumerator marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3ea)]
        void Add([In, MarshalAs(UnmanagedType.IDispatch)] object pDisp);
        [DispId(0x3eb), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [DispId(0x3ec), MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
    }

    [ComImport, Guid("4291A22F-7C1A-4DA5-A2A9-A0BD1D6F81BF"), TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable))]
    public interface IVsRadar
    {
        /// <summary>
        /// MarshalAs Interface asks for a plain interface pointer as the return value, which the
        /// runtime wraps as VsBlipCollection.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        VsBlipCollection GetBlips();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        int BlipAdd([In, MarshalAs(UnmanagedType.BStr)] string bstrName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void BlipStart([In] int id);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void BlipStop([In] int id);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void BlipRemove([In] int id);
    }

    [ComImport, Guid("CEECA099-E617-4D03-96D9-1DF271B9BEE7"), TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable))]
    public interface IVsTimingSpy
    {
        /// <summary>
        /// Omitting Resolution passes 0.00100000004749745, which is 0.001 rounded to single
        /// precision and then widened to double.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void Init([In, MarshalAs(UnmanagedType.BStr)] string InstanceName, [In, MarshalAs(UnmanagedType.BStr)] string Name, [In] double Resolution = 0.00100000004749745);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void StartTiming();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void StopTiming();
    }

    /// <summary>
    /// As a ComImport class, new LangTransClass() creates the native object through COM using this
    /// GUID. ClassInterfaceType.None means no class interface is generated for it.
    /// </summary>
    [ComImport, Guid("84E01B95-3A89-4C75-B8D9-10357CACAD37"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class LangTransClass : ILangTrans, LangTrans
    {
        /// <summary>
        /// Virtual extern with InternalCall means the runtime supplies the body, passing bstrIn and
        /// returning the result as BSTRs.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Translate([In, MarshalAs(UnmanagedType.BStr)] string bstrIn);
    }

    [ComImport, Guid("BEA68F98-DC72-4DC6-A35C-3020F5E98176"), TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable))]
    public interface IVsFunction
    {
        /// <summary>
        /// An ordinary COM method at DispId 5, not IDispatch::Invoke despite the shared name.
        /// bstrParam may be omitted.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void Invoke([In, MarshalAs(UnmanagedType.BStr)] string bstrParam = "");
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        void RefreshValue();
        /// <summary>
        /// Takes no index, unlike the collection Remove methods at DispId 1003.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        void Remove();
    }

    [ComImport, Guid("E1E05F12-B1C7-4D15-BFBD-CEA3CC5006A8"), TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable))]
    public interface IVsFunctionHandler
    {
        /// <summary>
        /// Both arguments are required: objFn crosses as an interface pointer and bstrParam as a
        /// BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void DoFunction([In, MarshalAs(UnmanagedType.Interface)] VsFunction objFn, [In, MarshalAs(UnmanagedType.BStr)] string bstrParam);
    }

    [ComImport, Guid("298AB244-E209-4E3B-9E66-AC627DDCB190"), TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable))]
    public interface IVsFunctionCollection : IEnumerable
    {
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")][MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        new IEnumerator GetEnumerator();
        [DispId(0x3ea), MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In, MarshalAs(UnmanagedType.IDispatch)] object pDisp);
        [DispId(0x3eb), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [DispId(0x3ec), MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
    }

    [ComImport, Guid("9ED4576C-653F-4503-BF70-D412567E4E32"), TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable))]
    public interface IVsNetworkAdapter
    {
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        void _SetNetworkAdapter(uint pNetworkAdapter);
    }

    [ComImport, TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)), Guid("6A8C7FF6-F3A0-4EB3-A9D4-1BB230DE01E9")]
    public interface IVsNameNode : IEnumerable
    {
        /// <summary>
        /// The getters' DispIds run 103, 102, 101, the reverse of declaration order. Late-bound
        /// calls use the numbers, while the dual vtable uses declaration order.
        /// </summary>
        [DispId(103)]
        string ProgID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(102)]
        VsNameNode Parent
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(101)]
        string SymbolicName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")][TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        new IEnumerator GetEnumerator();
        [DispId(0x3ea), MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In, MarshalAs(UnmanagedType.IDispatch)] object pDisp);
        [DispId(0x3eb), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [DispId(0x3ec), MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        [DispId(0x3f4), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        VsNameNode Clone();
        [DispId(0x3f5), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        VsNameNodeCollection SearchForType([In, MarshalAs(UnmanagedType.BStr)] string bstrType);
        /// <summary>
        /// Omitting StopAtType passes "Step.Inspection.1", which is fixed into each call site at
        /// compile time.
        /// </summary>
        [DispId(0x3f6), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        string MakePath([In, MarshalAs(UnmanagedType.BStr)] string StopAtType = "Step.Inspection.1");
        /// <summary>
        /// 0x3f9 is 1017, and 0x3fb, two members below, is 1019. Late-bound callers dispatch by
        /// these numbers, so they must match the native type library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3f9)][return: MarshalAs(UnmanagedType.Interface)]
        VsNameNodeCollection SearchForTagged([In, MarshalAs(UnmanagedType.BStr)] string bstrTypeIn = "");
        /// <summary>
        /// This ProgID is a BSTR argument that only shares its name with the ProgID property
        /// getter.
        /// </summary>
        [DispId(0x3fb), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        VsNameNode FindParentOfType([In, MarshalAs(UnmanagedType.BStr)] string ProgID);
    }

    [ComImport, Guid("C5B25E5F-3A7D-4BC9-8D20-16BC23A169B3"), TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable))]
    public interface IVsNameNodeCollection : IEnumerable
    {
        /// <summary>
        /// DispId 0 makes the indexer the default member. Index is a plain object, which interop
        /// passes as a VARIANT by default, matching the Struct-marshaled Index parameters
        /// elsewhere.
        /// </summary>
        [DispId(0)]
        VsNameNode this[[System.Runtime.InteropServices.In] object Index]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Read from the native getter on each access; nothing is cached on the managed side.
        /// </summary>
        [DispId(1)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")][TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        new IEnumerator GetEnumerator();
        [DispId(0x3ea), MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In, MarshalAs(UnmanagedType.IDispatch)] object pDisp);
        [DispId(0x3eb), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3ec)]
        void Clear();
    }

    /// <summary>
    /// Has the same enumeration and Add, Remove and Clear layout as the other collections here, but
    /// unlike IVsNameNodeCollection it has no indexer or Count.
    /// </summary>
    [ComImport, Guid("F520501C-8070-42C1-A711-996CA3DDD233"), TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable))]
    public interface IVsNetworkAdapterCollection : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")][TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        new IEnumerator GetEnumerator();
        [DispId(0x3ea), MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In, MarshalAs(UnmanagedType.IDispatch)] object pDisp);
        [DispId(0x3eb), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [DispId(0x3ec), MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
    }
}
