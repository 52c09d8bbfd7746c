/*
 * Declares managed COM import wrappers for classes in a native type library, plus the enumerations
 * their methods take and return. Each class is marked ComImport with a GUID, so constructing it
 * asks COM to create the native object. Every method is an extern InternalCall that the runtime
 * routes through the implemented interfaces by dispatch id. Marshaling attributes decide how each
 * argument crosses the boundary: BStr for strings, Struct for VARIANT-typed objects and Interface
 * for COM pointers. Parameters marked In and Out are passed by reference, so the native side may
 * overwrite the caller's variable.
 */
namespace Dortevan.Internals
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    
    
    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so callers reach these
    /// methods only through the interfaces listed in the base list. FCanCreate marks the coclass as
    /// creatable in the type library.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("5F6523DA-FB15-4DDC-B1C6-22627FA1ADDE")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    public class clsDmrVerifyReportClass : object, _clsDmrVerifyReport, clsDmrVerifyReport
    {
        /// <summary>
        /// VerifyData travels as a VARIANT by reference, so the native code may replace the
        /// caller's object as well as read it. The returned VARIANT comes back as a plain object
        /// that the caller must cast.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809345)]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        public virtual extern object FormatReport([In()] [Out()] [MarshalAsAttribute(UnmanagedType.Struct)] ref object VerifyData);
        
        /// <summary>
        /// The result is an untyped VARIANT, so the shape of its contents is set by the native
        /// code, not by this declaration.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809355)]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        public virtual extern object GetGradeColors();
        
        /// <summary>
        /// Value is passed by reference, so callers must supply an int variable rather than a
        /// literal. The BSTR result is converted to a managed string by the marshaler.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809361)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        public virtual extern string GetContrastReportString([In()] [Out()] ref int Value);
        
        /// <summary>
        /// Uses the same by-reference int and BSTR-return pattern as GetContrastReportString.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809362)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        public virtual extern string GetCellUnitReportString([In()] [Out()] ref int Value);
    }
    
    /// <summary>
    /// Unlike the report class, its TypeLibType attribute does not carry the FCanCreate flag.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("E52037D7-F158-4747-85D1-BC6BA01C7677")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class clsLinkInfoClass : object, _clsLinkInfo, clsLinkInfo
    {
        /// <summary>
        /// Returns nothing, so its only way to hand data back is by overwriting the by-reference
        /// typeId string.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809344)]
        public virtual extern void QueryLinks([In()] [Out()] [MarshalAsAttribute(UnmanagedType.BStr)] ref string typeId);
        
        /// <summary>
        /// DataTag is also by reference, so the caller's string may be changed alongside the
        /// returned BSTR.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809345)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        public virtual extern string LinksFor([In()] [Out()] [MarshalAsAttribute(UnmanagedType.BStr)] ref string DataTag);
    }
    
    /// <summary>
    /// The values run 0 to 2, so default(enumDatumGridSortOpt) is SORT_DEFAULT.
    /// </summary>
    [GuidAttribute("0C24630F-1B1B-427A-B2C1-FF89C36B85FF")]
    public enum enumDatumGridSortOpt
    {
        
        // Constant Name: SORT_DEFAULT
        SORT_DEFAULT = 0,
        
        // Constant Name: SORT_BY_TYPE
        SORT_BY_TYPE = 1,
        
        // Constant Name: SORT_BY_NAME
        SORT_BY_NAME = 2,
    }
    
    /// <summary>
    /// Each value is a single bit, so OR-ing several keeps them distinguishable; for example
    /// RCAT_DEFAULT | RCAT_SVG_GRAPHICS is 2 + 128 = 130. There is no Flags attribute, so ToString
    /// on such a combination prints the number.
    /// </summary>
    public enum tagRPT_CATEGORY
    {
        
        // Constant Name: RCAT_STATS
        RCAT_STATS = 1,
        
        // Constant Name: RCAT_DEFAULT
        RCAT_DEFAULT = 2,
        
        // Constant Name: RCAT_EXCLUDE_IMAGES
        RCAT_EXCLUDE_IMAGES = 32,
        
        // Constant Name: RCAT_DONOTUSE_IQUALIFIER
        RCAT_DONOTUSE_IQUALIFIER = 64,
        
        // Constant Name: RCAT_SVG_GRAPHICS
        RCAT_SVG_GRAPHICS = 128,
    }
    
    /// <summary>
    /// The values are sequential rather than single bits, so they cannot be combined:
    /// RFRZ_SHOW_FAILED | RFRZ_FREEZE_THIS gives 3, which reads as RFRZ_FREEZE_NEXT_FAILED.
    /// </summary>
    public enum tagRPT_FREEZE_MODE
    {
        
        // Constant Name: RFRZ_SHOW_ALL
        RFRZ_SHOW_ALL = 0,
        
        // Constant Name: RFRZ_SHOW_FAILED
        RFRZ_SHOW_FAILED = 1,
        
        // Constant Name: RFRZ_FREEZE_THIS
        RFRZ_FREEZE_THIS = 2,
        
        // Constant Name: RFRZ_FREEZE_NEXT_FAILED
        RFRZ_FREEZE_NEXT_FAILED = 3,
        
        // Constant Name: RFRZ_FREEZE_LAST_FAILED
        RFRZ_FREEZE_LAST_FAILED = 4,
        
        // Constant Name: RFRZ_FREEZE_NEXT_QUAL
        RFRZ_FREEZE_NEXT_QUAL = 5,
    }
    
    /// <summary>
    /// No member is 0, so default(tagValueParam) is not a named value.
    /// </summary>
    public enum tagValueParam
    {
        
        // Constant Name: VP_CALIBRATED
        VP_CALIBRATED = 1,
    }
    
    namespace Core
    {
        using System.Runtime.InteropServices;
        using System;
        using System.Collections;
        
        /// <summary>
        /// The values run 0 to 3, so an unset field holds DLINK_REPORT_STAT.
        /// </summary>
        [GuidAttribute("5204534D-63D9-4497-9E37-D972E088F616")]
        public enum DLINK_CAT
        {
            
            // Constant Name: DLINK_REPORT_STAT
            DLINK_REPORT_STAT = 0,
            
            // Constant Name: DLINK_REPORT
            DLINK_REPORT = 1,
            
            // Constant Name: DLINK_REPORT_REQUEST
            DLINK_REPORT_REQUEST = 2,
            
            // Constant Name: DLINK_PERFORMANCE
            DLINK_PERFORMANCE = 3,
        }
        
        /// <summary>
        /// STYLE_TRACE is 0 and is therefore the default value.
        /// </summary>
        [GuidAttribute("687A72CF-6CFC-4997-BE1B-4AE2DFEF127A")]
        public enum DRAW_STYLE
        {
            
            // Constant Name: STYLE_TRACE
            STYLE_TRACE = 0,
            
            // Constant Name: STYLE_BAR
            STYLE_BAR = 1,
        }
        
        /// <summary>
        /// Passed by reference to VsDataEventsClass.Add. Because EVENT_FAILED is 0, an
        /// uninitialized status reads as failed.
        /// </summary>
        [GuidAttribute("DC4DC3EB-5CBC-4F38-A36E-ADAEDA070DE0")]
        public enum EVENT_STATUS
        {
            
            // Constant Name: EVENT_FAILED
            EVENT_FAILED = 0,
            
            // Constant Name: EVENT_PASSED
            EVENT_PASSED = 1,
            
            // Constant Name: EVENT_WARN
            EVENT_WARN = 2,
        }
        
        /// <summary>
        /// STRIP_NONE is 0 and is therefore what default(STRIP_TYPE) yields.
        /// </summary>
        [GuidAttribute("5E05D1C9-DBD1-489D-AB57-D211BAE56E85")]
        public enum STRIP_TYPE
        {
            
            // Constant Name: STRIP_NONE
            STRIP_NONE = 0,
            
            // Constant Name: STRIP_PLOT
            STRIP_PLOT = 1,
            
            // Constant Name: STRIP_FILM
            STRIP_FILM = 2,
            
            // Constant Name: STRIP_TEXT
            STRIP_TEXT = 3,
        }
        
        /// <summary>
        /// ComSourceInterfaces takes a null-separated list of interface names, which is why the
        /// string ends in a null character. Implementing __VsDataCanvas_Event lets managed code
        /// subscribe to the events the control raises.
        /// </summary>
        [ComImportAttribute()]
        [GuidAttribute("34044158-6817-425F-BC51-777B109CE587")]
        [ClassInterfaceAttribute(ClassInterfaceType.None)]
        [ComSourceInterfacesAttribute("Dortevan.Internals.Core.__VsDataCanvas\0")]
        [TypeLibTypeAttribute(TypeLibTypeFlags.FControl)]
        public class VsDataCanvasClass : object, _VsDataCanvas, VsDataCanvas, __VsDataCanvas_Event
        {
            /// <summary>
            /// Takes no arguments and returns nothing, so any effect is visible only through the
            /// native control's state.
            /// </summary>
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(1610809363)]
            public virtual extern void Refresh();
            
            /// <summary>
            /// The report is passed In only as an interface pointer from the Communications
            /// namespace, so the caller's reference is not replaced.
            /// </summary>
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(1610809366)]
            public virtual extern void AddDataFromReport([In()] [MarshalAsAttribute(UnmanagedType.Interface)] Dortevan.Communications.Core.AvpInspReport rptObj);
            
            /// <summary>
            /// The returned interface pointer is wrapped by the runtime in a managed wrapper typed
            /// as VsDataStrip.
            /// </summary>
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(1610809367)]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            public virtual extern VsDataStrip CreateNewStrip();
            
            /// <summary>
            /// PlotName is In only as a BSTR, so the caller's string is never changed. The new
            /// strip is returned as VsDataStrip.
            /// </summary>
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(1610809368)]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            public virtual extern VsDataStrip AddPlot([In()] [MarshalAsAttribute(UnmanagedType.BStr)] string PlotName);
            
            /// <summary>
            /// Follows the same In-only BSTR name and VsDataStrip return as AddPlot.
            /// </summary>
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(1610809369)]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            public virtual extern VsDataStrip AddFilmstrip([In()] [MarshalAsAttribute(UnmanagedType.BStr)] string inName);
            
            /// <summary>
            /// Follows the same In-only BSTR name and VsDataStrip return as AddPlot.
            /// </summary>
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(1610809370)]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            public virtual extern VsDataStrip AddText([In()] [MarshalAsAttribute(UnmanagedType.BStr)] string inName);
        }
        
        /// <summary>
        /// Implementing IEnumerable lets a foreach loop walk the native collection through
        /// GetEnumerator. FPreDeclId and FAppObject are type library flags on the coclass.
        /// </summary>
        [ComImportAttribute()]
        [GuidAttribute("5DBD2A5C-CA19-4F87-B130-3994347132F2")]
        [TypeLibTypeAttribute(TypeLibTypeFlags.FAppObject | TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FPreDeclId)]
        [ClassInterfaceAttribute(ClassInterfaceType.None)]
        public class VsDataEventsClass : object, _VsDataEvents, VsDataEvents, IEnumerable
        {
            /// <summary>
            /// All three arguments are by reference, so Status and Timestamp must be variables.
            /// objIn is marked Optional with an IDispatch constant default, so callers that honor
            /// optional COM parameters may leave it out.
            /// </summary>
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(1610809345)]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            public virtual extern VsDataEvent Add([In()] [Out()] ref EVENT_STATUS Status, [In()] [Out()] ref double Timestamp, [In()] [Out()] [OptionalAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] [IDispatchConstantAttribute()] ref VsDataEvent objIn);
            
            /// <summary>
            /// The key travels as a VARIANT by reference, so the caller may pass any value the
            /// native collection accepts, and the caller's variable may be changed.
            /// </summary>
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(1610809346)]
            public virtual extern void Remove([In()] [Out()] [MarshalAsAttribute(UnmanagedType.Struct)] ref object vntIndexKey);
            
            /// <summary>
            /// Dispatch id -4 is the COM standard id for a collection's enumerator. The custom
            /// marshaler converts the native IEnumVARIANT into a managed IEnumerator. FHidden hides
            /// the member from type library browsers.
            /// </summary>
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(-4)]
            [TypeLibFuncAttribute(TypeLibFuncFlags.FHidden)]
            [return: MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, " +
                "CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50" +
                "a3a")]
            public virtual extern IEnumerator GetEnumerator();
        }
        
        /// <summary>
        /// Exposes a single member, and its value crosses as a VARIANT.
        /// </summary>
        [ComImportAttribute()]
        [GuidAttribute("012C1D7E-89C1-4138-A771-21BDC92B64DE")]
        [TypeLibTypeAttribute(TypeLibTypeFlags.FAppObject | TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FPreDeclId)]
        [ClassInterfaceAttribute(ClassInterfaceType.None)]
        public class VsDataSampleClass : object, _VsDataSample, VsDataSample
        {
            /// <summary>
            /// The let_ prefix with SpecialName marks the COM by-value property put accessor.
            /// Managed callers invoke it as a method, and p0 is marshaled as a VARIANT.
            /// </summary>
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [SpecialNameAttribute()]
            [DispIdAttribute(1745027072)]
            public virtual extern void let_Data([In()] [MarshalAsAttribute(UnmanagedType.Struct)] object p0);
        }
    }
}
