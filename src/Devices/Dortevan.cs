/*
 * Declares the managed view of several COM interfaces so C# code can call device objects that live
 * outside the runtime. There are three enumerable collections, a per-channel description, a
 * conduit that binds to a device and drives inspections, a connection monitor and a connection
 * record. No member has a managed body. The runtime routes each call to the COM object and
 * converts values as the attributes direct: strings to BSTRs, objects to IDispatch or VARIANT, and
 * COM enumerators to IEnumerator. Objects flow between these interfaces on the COM side, as when a
 * monitor returns a record collection from GetConnectionStatus.
 */
namespace Dortevan.Devices {
    using System.Runtime.InteropServices;
    using System.Collections;
    
    
    /// <summary>
    /// 4160 is 0x1040, which is FDispatchable (4096) plus FDual (64). These are the same flags the
    /// later interfaces spell out by name, so this interface can be called both through its vtable
    /// and through IDispatch.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("37FA2E25-F813-4D43-9F02-C14C5481E91C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Int16)(4160))]
    public interface IVsBlipCollection : System.Collections.IEnumerable {
        
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM slot. The custom marshaler wraps the
        /// IEnumVARIANT returned by the object in an IEnumerator, which is what lets foreach walk
        /// the collection. The new modifier replaces IEnumerable.GetEnumerator with this COM-backed
        /// version, and FRestricted keeps it out of script-visible member lists. The marshaler name
        /// is split across lines only for width: the constant pieces join into one
        /// assembly-qualified name that must resolve at run time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return : System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50" +
            "a3a")]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// The item is marshaled as IDispatch, so it must be a COM object or a managed object the
        /// runtime can expose through IDispatch. Duplicates and items of the wrong kind are
        /// handled, or rejected, by the COM implementation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1002)]
        void Add([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDisp);
        
        /// <summary>
        /// Index travels as a VARIANT (UnmanagedType.Struct on an object), so any value convertible
        /// to a VARIANT, such as an int or a string, can be passed. How it is interpreted, and what
        /// an out-of-range value does, is left to the COM side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1003)]
        void Remove([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1004)]
        void Clear();
    }
    
    /// <summary>
    /// Read-only description of a channel: image width and height, model and vendor names all come
    /// from the COM object, and Init hands it a native resource pointer.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("4467163B-422F-45CE-BD6A-A528C6D55841")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Int16)(4160))]
    public interface IVsChannelInfo {
        /// <summary>
        /// Late-bound callers use the DispIds, which here are 1 to 4 and then 7. Early-bound
        /// callers depend on declaration order, which fixes each member's vtable slot, so
        /// reordering members here changes the binary layout.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        int ImageHeight {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        int ImageWidth {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        string ModelName {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        string VendorName {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            get;
        }
        
        /// <summary>
        /// pGigeResource crosses as a plain native-sized integer, so the runtime does no conversion
        /// or lifetime tracking for it. The caller must keep the pointer valid for the duration of
        /// the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void Init([System.Runtime.InteropServices.In()] System.IntPtr pGigeResource);
    }
    
    /// <summary>
    /// Has the same members and DispIds (1002 to 1004 plus the enumerator) as IVsBlipCollection,
    /// adds Insert at 1005, and uses the same 4160 dual flags.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("DBB6CB9A-A987-4A7D-9323-D1C4242AB149")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Int16)(4160))]
    public interface IVsChannelInfoCollection : System.Collections.IEnumerable {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return : System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50" +
            "a3a")]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        new System.Collections.IEnumerator GetEnumerator();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1002)]
        void Add([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDisp);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1003)]
        void Remove([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1004)]
        void Clear();
        
        /// <summary>
        /// insertAt defaults to -1. C# copies that default into every call that omits it when the
        /// call is compiled, so changing it here affects only callers that are rebuilt. What -1
        /// selects is decided by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1005)]
        void Insert([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDisp, [System.Runtime.InteropServices.In()] int insertAt = -1);
    }
    
    /// <summary>
    /// Binds to a device through AttachDevice and exposes that device's namespace, connection
    /// state, text commands and inspection control. Preconditions and call order are enforced by
    /// the COM implementation, not by this declaration.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("D4A666F5-476D-43FD-89BD-34A33F768831")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IVsConduit
    {
        /// <summary>
        /// DispIds run consecutively from 0x60020000 (AttachDevice) to 0x6002000E (ResetCounters).
        /// Declaration order fixes vtable slots, so inserting a member or moving one shifts every
        /// later early-bound call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020000)]
        void AttachDevice([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] VsDevice dev);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020001)]
        void DetachDevice();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020002)]
        void QueryNamespace();
        
        /// <summary>
        /// Read-only property. The returned node crosses as an interface pointer, and a null
        /// pointer from COM arrives as null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020003)]
        VsNameNode Namespace {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(0x60020003)]
            [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Key is passed as a BSTR, and a null string becomes a null BSTR. Whether an unknown key
        /// yields null or an error is up to the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020004)]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
        VsNameNode FindNameByKey([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string Key);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020005)]
        void Connect();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020006)]
        void Disconnect();
        
        [System.Runtime.InteropServices.DispIdAttribute(0x60020007)]
        bool IsConnected {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(0x60020007)]
            get;
        }
        
        /// <summary>
        /// The command and its reply are both BSTRs, converted to and from .NET strings. Because
        /// the method does not preserve its signature, a failing HRESULT surfaces as a COMException
        /// instead of a return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020008)]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
        string DoCommand([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string bstrCmd);
        
        /// <summary>
        /// nInsp defaults to -1 and nCycles to 0. Both are copied into callers that omit them, and
        /// their meaning is defined by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020009)]
        void StartInspection([System.Runtime.InteropServices.In()] int nInsp = -1, [System.Runtime.InteropServices.In()] int nCycles = 0);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000A)]
        void StopInspection([System.Runtime.InteropServices.In()] int nInsp = -1);
        
        /// <summary>
        /// Shares the -1 default of StartInspection and StopInspection. The bool result is
        /// marshaled as a VARIANT_BOOL by default.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000B)]
        bool IsInspectionRunning([System.Runtime.InteropServices.In()] int nInsp = -1);
        
        /// <summary>
        /// Read-only count supplied by the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000C)]
        int NumInspections {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(0x6002000C)]
            get;
        }
        
        /// <summary>
        /// IndexerName makes this indexer appear to COM and other languages as a property named
        /// NumSnapshots, while C# reads it as conduit[nInsp]. It has no setter.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("NumSnapshots")]
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000D)]
        int this[[System.Runtime.InteropServices.In()] int nInsp = 0] {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(0x6002000D)]
            get;
        }
        
        /// <summary>
        /// Unlike the other inspection methods, nInsp has no default here, so every call must name
        /// an inspection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000E)]
        void ResetCounters([System.Runtime.InteropServices.In()] int nInsp);
    }
    
    /// <summary>
    /// Reports connection status as a record collection and clears a log kept by the COM object.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("D0361777-F073-46E4-999D-1E8A75698FF4")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IVsConnectionMonitor
    {
        /// <summary>
        /// bstrDevice defaults to an empty string. The result comes back as a
        /// VsConnectionRecordCollection interface, which foreach can walk through its
        /// DISPID_NEWENUM member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
        VsConnectionRecordCollection GetConnectionStatus([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string bstrDevice = "");
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void LogClear();
    }
    
    /// <summary>
    /// Exposes a single member to managed code, reached at DispId 12.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("94B4201A-55B7-4E03-9662-679E324825FD")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IVsConnectionRecord
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void _SetData([System.Runtime.InteropServices.In()] int pData);
    }
    
    /// <summary>
    /// Uses the short MarshalAs spelling but the same marshaler and the same DispIds (-4, 1002 to
    /// 1004) as the blip collection. It has no Insert.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("F71F976C-6C76-413D-931B-85426A636421")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IVsConnectionRecordCollection : System.Collections.IEnumerable
    {
        /// <summary>
        /// Same enumerator marshaling as the other collections: the name string is joined into one
        /// assembly-qualified type name when compiled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50" +
            "a3a")]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        new System.Collections.IEnumerator GetEnumerator();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1002)]
        void Add([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDisp);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1003)]
        void Remove([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1004)]
        void Clear();
    }
}
