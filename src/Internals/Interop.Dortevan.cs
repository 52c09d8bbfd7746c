/*
 * Declares managed wrappers for COM classes. Each class is bound by its Guid attribute to a
 * registered COM class, so `new` asks COM to create that object and returns a runtime-callable
 * wrapper. Every method is `extern` with InternalCall and has no managed body: the runtime
 * forwards each call through the COM interfaces the class lists, converting arguments as the
 * MarshalAs attributes direct (BSTR for strings, VARIANT for `object` marked Struct, raw IUnknown
 * or IDispatch pointers). The classes fall into report transports, directory and monitor objects,
 * and record types, each paired with a collection class that works with foreach.
 */
namespace Dortevan.Internals {
    
    
    /// <summary>
    /// Viewport flags.
    /// </summary>
    public enum VIEWPORT_FLAGS {
        
        /// <summary>
        /// Zero means no bits are set, so `(value &amp; VP_FLAG_NONE)` is always zero; detect this
        /// case with equality instead.
        /// </summary>
        VP_FLAG_NONE = 0,
        
        /// <summary>
        /// The values are distinct powers of two, so they can be OR-ed together; for example
        /// VP_FLAG_CACHE_PIXELS | VP_FLAG_ENABLE_PROFILE gives 3. Because the enum has no [Flags]
        /// attribute, ToString on that combination prints "3" rather than the member names.
        /// </summary>
        VP_FLAG_CACHE_PIXELS = 1,
        
        /// <summary>
        /// Test for this bit with `(flags &amp; VP_FLAG_ENABLE_PROFILE) != 0` so that other bits
        /// set at the same time do not hide it.
        /// </summary>
        VP_FLAG_ENABLE_PROFILE = 2,
        
        /// <summary>
        /// Highest defined bit is 4; a new member needs the next free power of two, 8, so that
        /// existing combinations keep their meaning.
        /// </summary>
        VP_FLAG_EXPERIMENTAL = 4,
    }
    
    
    /// <summary>
    /// ComImport with this Guid makes `new VSReportFactoryClass()` create the COM class registered
    /// under that CLSID; if none is registered, creation throws a COMException. TypeLibType value 2
    /// is TypeLibTypeFlags.FCanCreate, and ClassInterfaceType.None means no class interface is
    /// generated, so callers reach the members through the listed interfaces.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("F2D3F47A-4FC4-4EA8-8B77-536573A94AA9")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class VSReportFactoryClass : IVSReportFactory, VSReportFactory {
        
        /// <summary>
        /// Returns the created object as a bare IUnknown, so the caller casts it to the interface
        /// it needs; a wrong cast throws InvalidCastException. The two object parameters travel as
        /// VARIANTs, so a string, a number or an object can be passed. When the caller omits
        /// categories, C# inserts the enum value 3 at the call site.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object TransportCreate([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object sysNameOrObj, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object inspNameOrIndex, [System.Runtime.InteropServices.In()] tagRPT_CATEGORY categories = ((tagRPT_CATEGORY)(3)));
    }
    
    /// <summary>
    /// Besides the factory's creation rules, this class names an event source interface.
    /// ComSourceInterfacesAttribute takes a null-separated list, so the trailing \0 ends the single
    /// name. Through _IVSReportTransportEvents_Event, managed code subscribes with `+=`, and the
    /// runtime connects to the server's connection point when a handler is added.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("19DBE89E-0899-4C98-B3AC-1AA091059990")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("Dortevan.Internals._IVSReportTransportEvents\0")]
    public class VSReportNetTransportClass : IVSReportNetTransport, VSReportNetTransport, _IVSReportTransportEvents_Event {
        
        /// <summary>
        /// DispId is the number late-bound IDispatch callers use; it must match the server's type
        /// library, or late-bound calls reach another member or fail. FHidden only hides the method
        /// from type browsers; it stays callable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020000)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern int _GetMyObject();
        
        /// <summary>
        /// The result comes back as IUnknown, so the caller must cast it; a null pointer from the
        /// server arrives as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020001)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object ProgramGet();
        
        /// <summary>
        /// obj is marshaled as IUnknown, so any COM object or wrapper can be passed, and the server
        /// receives its IUnknown pointer alongside the plain int pId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020002)]
        public virtual extern void _ProgramSet([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object obj, [System.Runtime.InteropServices.In()] int pId);
        
        /// <summary>
        /// None of these methods is marked PreserveSig, so a failure HRESULT from the server is
        /// thrown as an exception instead of being returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020003)]
        public virtual extern void Disconnect();
        
        /// <summary>
        /// The managed string is copied into a temporary BSTR for the call; passing null sends a
        /// null BSTR pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000C)]
        public virtual extern void DataRecordAdd([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bszDataRecord);
        
        /// <summary>
        /// The parameter is a 16-bit unsigned value, so a caller holding an int must cast it, and
        /// values above 65535 do not fit.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void SetCallbackOutOfProc([System.Runtime.InteropServices.In()] ushort atomPipeName);
        
        /// <summary>
        /// Returns the int the server reports; nothing on the managed side checks it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern int GetProcessID();
        
        /// <summary>
        /// This and UnmarshalingDone return plain ints whose meaning is set by the COM server; no
        /// constants for them are declared here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern int GetUnmarshalStatus();
        
        /// <summary>
        /// Declared as a method, not a property, so each read makes a separate call into the COM
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern int UnmarshalingDone();
        
        /// <summary>
        /// The cookie is passed by value and nothing comes back, so a caller that needs the value
        /// later must keep its own copy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern void SetCallbackCookie([System.Runtime.InteropServices.In()] int cookie);
        
        /// <summary>
        /// Only the network transport declares Connect. It takes a BSTR host string, a VARIANT
        /// second argument and a category value that must be given, unlike TransportCreate, where
        /// the category is optional.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60030000)]
        public virtual extern void Connect([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bszNameOrIP, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vInspNameOrIndex, [System.Runtime.InteropServices.In()] tagRPT_CATEGORY catFlags);
    }
    
    /// <summary>
    /// Shares every member and DISPID with VSReportNetTransportClass except Connect, and raises the
    /// same event interface. The two differ only in CLSID, so each `new` creates a different COM
    /// class.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("AB4D4347-F970-4703-9037-21D3B04BE6CA")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("Dortevan.Internals._IVSReportTransportEvents\0")]
    public class VSReportTransportClass : IVSReportTransport, VSReportTransport, _IVSReportTransportEvents_Event {
        
        /// <summary>
        /// These DISPIDs match the network transport's, so late-bound code can call these members
        /// on either class with the same numbers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020000)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern int _GetMyObject();
        
        /// <summary>
        /// Same IUnknown return as the network transport's ProgramGet: cast the result before use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020001)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object ProgramGet();
        
        /// <summary>
        /// Hidden from browsers but callable; obj goes to the server as its IUnknown pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020002)]
        public virtual extern void _ProgramSet([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object obj, [System.Runtime.InteropServices.In()] int pId);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020003)]
        public virtual extern void Disconnect();
        
        /// <summary>
        /// The record string is copied into a BSTR for the duration of the call, and the managed
        /// string is left unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000C)]
        public virtual extern void DataRecordAdd([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bszDataRecord);
        
        /// <summary>
        /// Takes a ushort, as on the network transport; wider values must be cast and must fit in
        /// 16 bits.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void SetCallbackOutOfProc([System.Runtime.InteropServices.In()] ushort atomPipeName);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern int GetProcessID();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern int GetUnmarshalStatus();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern int UnmarshalingDone();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern void SetCallbackCookie([System.Runtime.InteropServices.In()] int cookie);
    }
    
    /// <summary>
    /// A creatable COM class that names threads and creates device entries.
    /// VsDirectoryMonitorClass.GetDirectoryInfo also yields one, typed as the VsDirectoryInfo
    /// interface rather than this class.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("8D81BCAB-3BCE-4A79-90D3-23267194ADCE")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class VsDirectoryInfoClass : IVsDirectoryInfo, VsDirectoryInfo {
        
        /// <summary>
        /// The server's BSTR is copied into a managed string and then freed by the interop layer; a
        /// null BSTR becomes null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string LookupThreadName([System.Runtime.InteropServices.In()] int threadID);
        
        /// <summary>
        /// Only the name is passed, with no thread id, unlike LookupThreadName.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern void SetThreadName([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ThreadName);
        
        /// <summary>
        /// The five arguments after the name are plain ints passed by position. Swapping two still
        /// compiles but sends the values to the wrong COM parameters. The int result is whatever
        /// the server returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern int CreateDeviceEntry([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In()] int nType, [System.Runtime.InteropServices.In()] int nDigitizer, [System.Runtime.InteropServices.In()] int nBoardIndex, [System.Runtime.InteropServices.In()] int nSysBP);
    }
    
    /// <summary>
    /// Creatable like the others and an event source through _IVsDirectoryMonitorEvents_Event;
    /// adding a handler with `+=` connects to the server's events.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("148243D7-1F93-466F-8069-DDDD8E795C95")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("Dortevan.Internals._IVsDirectoryMonitorEvents\0")]
    public class VsDirectoryMonitorClass : IVsDirectoryMonitor, VsDirectoryMonitor, _IVsDirectoryMonitorEvents_Event {
        
        /// <summary>
        /// Marshaled as UnmanagedType.Interface, so the pointer is wrapped directly as
        /// VsDirectoryInfo, and no cast is needed, unlike the IUnknown returns of the transport
        /// classes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern VsDirectoryInfo GetDirectoryInfo();
        
        /// <summary>
        /// When a caller omits bSend, C# places the default 0 into the caller's compiled code.
        /// Changing the default therefore affects only callers that are recompiled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern int BroadcastMessage([System.Runtime.InteropServices.In()] int msg, [System.Runtime.InteropServices.In()] int wParam, [System.Runtime.InteropServices.In()] int lParam, [System.Runtime.InteropServices.In()] int bSend = 0);
        
        /// <summary>
        /// The int result is passed through from the server unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern int DevOpBegin([System.Runtime.InteropServices.In()] int opCode, [System.Runtime.InteropServices.In()] int devId);
        
        /// <summary>
        /// ResultCode defaults to 0 at the call site when omitted. The parameter named Cookie is a
        /// plain int, and no code here ties it to DevOpBegin's result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void DevOpEnd([System.Runtime.InteropServices.In()] int Cookie, [System.Runtime.InteropServices.In()] int ResultCode = 0);
        
        /// <summary>
        /// Returns the server's int for devId; no range check is made on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern int DevOpGet([System.Runtime.InteropServices.In()] int devId);
        
        /// <summary>
        /// The name is sent as a BSTR; an unknown name produces whatever int or failure HRESULT the
        /// server chooses, and a failure HRESULT becomes an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern int GetDeviceId([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// CancelCode is passed through unchanged; nothing is returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern void CancelOp([System.Runtime.InteropServices.In()] int CancelCode);
        
        /// <summary>
        /// This LookupThreadName sits at DISPID 8, while VsDirectoryInfoClass's sits at DISPID 5,
        /// so late-bound callers must use the id of the object they hold.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string LookupThreadName([System.Runtime.InteropServices.In()] int idThread);
        
        /// <summary>
        /// Returns a BSTR copied into a managed string, or null if the server returns a null BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string LookupThreadComment([System.Runtime.InteropServices.In()] int idThread);
        
        /// <summary>
        /// Only the name string is sent; no thread id is passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern void SetThreadName([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName);
        
        /// <summary>
        /// Pairs with LookupThreadComment by name only; nothing here links the two calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern void SetThreadComment([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrComment);
    }
    
    /// <summary>
    /// A creatable record class that takes its data through _SetData and answers ResourceAssignment
    /// queries by index.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("93491074-8891-483C-937F-DBC9DA3AAE7E")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class VsDirectoryRecordClass : IVsDirectoryRecord, VsDirectoryRecord {
        
        /// <summary>
        /// pData crosses as a plain 32-bit int passed by value, with no pointer marshaling applied.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void _SetData([System.Runtime.InteropServices.In()] int pData);
        
        /// <summary>
        /// index goes in; bstrType comes back as a new managed string and idRes as an int. If the
        /// server fails, the exception is thrown before the caller can use either value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern void ResourceAssignment([System.Runtime.InteropServices.In()] int index, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string bstrType, out int idRes);
    }
    
    /// <summary>
    /// Implements System.Collections.IEnumerable, so foreach calls GetEnumerator on the COM object.
    /// Add, Remove and Clear change the collection held by the server.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("DB936ED6-1CAF-4A91-A8C3-71FCE7480491")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class VsDirectoryRecordCollectionClass : IVsDirectoryRecordCollection, VsDirectoryRecordCollection, System.Collections.IEnumerable {
        
        /// <summary>
        /// DISPID -4 is DISPID_NEWENUM, the standard id for a COM enumerator member, and
        /// FRestricted hides it from scripting clients. EnumeratorToEnumVariantMarshaler wraps the
        /// server's IEnumVARIANT as a managed IEnumerator whose items arrive as objects for the
        /// caller to cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// The item is handed to the server through its IDispatch interface, not IUnknown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1002)]
        public virtual extern void Add([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDisp);
        
        /// <summary>
        /// index travels as a VARIANT, so a number or another value can be sent; how it is matched
        /// is decided by the server.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1003)]
        public virtual extern void Remove([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object index);
        
        /// <summary>
        /// Takes no arguments; like every method here, a failure HRESULT is thrown as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1004)]
        public virtual extern void Clear();
    }
    
    /// <summary>
    /// Declares only _SetData, at DISPID 1, as the other record classes do.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("8CE9B566-6679-475C-A1F5-472801D63484")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class VsEventWindowRecordClass : IVsEventWindowRecord, VsEventWindowRecord {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void _SetData([System.Runtime.InteropServices.In()] int pData);
    }
    
    /// <summary>
    /// Same members and DISPIDs (-4, 1002, 1003, 1004) as VsDirectoryRecordCollectionClass; only
    /// the CLSID and the interfaces differ.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("B1039A25-85D5-4094-A320-3B0378E1CE43")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class VsEventWindowRecordCollectionClass : IVsEventWindowRecordCollection, VsEventWindowRecordCollection, System.Collections.IEnumerable {
        
        /// <summary>
        /// foreach calls GetEnumerator anew each time, so separate loops do not share a position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Sends the item as IDispatch, as in the other collection classes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1002)]
        public virtual extern void Add([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDisp);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1003)]
        public virtual extern void Remove([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1004)]
        public virtual extern void Clear();
    }
    
    /// <summary>
    /// Another creatable record class with only _SetData at DISPID 1.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("3C31DB3A-0069-48F8-A84F-5A038817E8C9")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class VsHPRecordClass : IVsHPRecord, VsHPRecord {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void _SetData([System.Runtime.InteropServices.In()] int pData);
    }
    
    /// <summary>
    /// Same collection pattern again: foreach through the DISPID -4 enumerator, plus Add, Remove
    /// and Clear.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("5BCB6A80-21A6-4B79-9172-5C2018B9C9C8")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class VsHPRecordCollectionClass : IVsHPRecordCollection, VsHPRecordCollection, System.Collections.IEnumerable {
        
        /// <summary>
        /// Items from this enumerator arrive as plain objects and must be cast before use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1002)]
        public virtual extern void Add([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDisp);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1003)]
        public virtual extern void Remove([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1004)]
        public virtual extern void Clear();
    }
    
    /// <summary>
    /// Creatable class that also exposes only _SetData at DISPID 1.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("86DD19F6-6918-4990-B449-D9739F691AEB")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class VsPerfCounterClass : IVsPerfCounter, VsPerfCounter {
        
        /// <summary>
        /// pData is sent as a 32-bit int by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void _SetData([System.Runtime.InteropServices.In()] int pData);
    }
    
    /// <summary>
    /// The last collection class repeats the same DISPIDs, so late-bound code written against one
    /// collection's member ids also works here.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("AA3C6643-124B-49CD-B2F5-65FB9B3AD6EE")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class VsPerfCounterCollectionClass : IVsPerfCounterCollection, VsPerfCounterCollection, System.Collections.IEnumerable {
        
        /// <summary>
        /// The custom marshaler converts the server's IEnumVARIANT into a managed IEnumerator on
        /// each call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1002)]
        public virtual extern void Add([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDisp);
        
        /// <summary>
        /// A VARIANT index, as in the other collections.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1003)]
        public virtual extern void Remove([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object index);
        
        /// <summary>
        /// Clear runs on the server; the managed wrapper keeps no copy of the items.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1004)]
        public virtual extern void Clear();
    }
}
