/*
 * Declares the managed face of a COM step object that holds verification results, plus the
 * dispatch event interface and handler delegates used for its notifications, and an enumeration of
 * result entry indices. Every member of the class is extern with InternalCall, so no managed code
 * runs: the runtime forwards each call to the underlying COM object, which matches it by the
 * DispId given on the member. Events travel the other way, from the COM object through the
 * dispatch-only source interface declared after the class. The enumeration stands apart, and
 * nothing in the class refers to it.
 */
namespace Dortevan.Steps.DMR {
    /// <summary>
    /// Because the class carries ComImport and a Guid, new VerifyResultsDmClass() asks COM to
    /// create the object registered under that class ID, and FCanCreate marks the class as
    /// creatable. ClassInterfaceType.None means no extra class interface is generated, so callers
    /// reach the members only through the implemented interfaces. The Guid must match the
    /// registered class exactly, or creation fails.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("EA16F48F-06E3-4961-A999-6BD1B5571807")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces(typeof(_IAvpComponentEvents))]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class VerifyResultsDmClass : Dortevan.Steps.DMR.IVerifyResultsDm, Dortevan.Steps.DMR.VerifyResultsDm, Dortevan.Steps.DMR._IAvpComponentEvents_Event, System.Collections.IEnumerable {
        /// <summary>
        /// Each DispId is the dispatch number the COM object expects for that member. Changing one
        /// sends late-bound calls to a different member, or makes them fail. With only a getter,
        /// Picture is read-only from managed code.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60050017)]
        public virtual extern stdole.IPictureDisp Picture {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispId(8006)]
        public virtual extern string NameSym {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Value and Name are the only properties here with both a getter and a setter. Value is
        /// typed object, so whatever VARIANT the COM side holds is converted to the matching .NET
        /// type on get, and the assigned object is converted back on set.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60060001)]
        public virtual extern object Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(504)]
        public virtual extern string Type {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispId(505)]
        public virtual extern IComposite Parent {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispId(8005)]
        public virtual extern string Name {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Count, get_Item, Add, Remove and Clear give the object a collection shape. Each one
        /// forwards to the COM object, so its bounds checks and errors come from that side and
        /// surface as COM exceptions.
        /// </summary>
        [System.Runtime.InteropServices.DispId(500)]
        public virtual extern int Count {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// pVal is marshaled as an interface pointer, so the argument must implement IAvpTimeStamp
        /// as a COM interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8805)]
        public virtual extern void CopyTimeStampFrom([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Internals.IAvpTimeStamp pVal);
        
        /// <summary>
        /// DispId -4 is the standard COM number for a new enumerator. The custom marshaler wraps
        /// the IEnumVARIANT the object returns as an IEnumerator, which is what lets foreach walk
        /// this object through its IEnumerable implementation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// DispId 0 is the COM default member, so get_Item serves as the indexer. varIndex is
        /// marshaled as a VARIANT, so callers may pass any index type the COM object accepts, and
        /// each item comes back as an IDispatch reference typed object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object get_Item([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object varIndex);
        
        /// <summary>
        /// Index and addOption carry the Optional attribute, so callers may leave them out.
        /// AvpThing is marshaled as IDispatch, so it must be an object that COM can reach through a
        /// dispatch interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(501)]
        public virtual extern void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object AvpThing, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("AVPRUNTIMELib.EAvpCAddOption")] [System.Runtime.InteropServices.OptionalAttribute()] Dortevan.Internals.EAvpCAddOption addOption);
        
        /// <summary>
        /// Remove takes a plain int, whereas get_Item takes a VARIANT index, so a key that works
        /// for get_Item may have no counterpart here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(502)]
        public virtual extern void Remove([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(503)]
        public virtual extern void Clear();
        
        /// <summary>
        /// The four FireEvent calls take no managed action of their own. Like every member here,
        /// they are forwarded to the COM object under DispIds 506 through 509.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(506)]
        public virtual extern void FireEvent_DataChanged();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(507)]
        public virtual extern void FireEvent_PreExecute();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(508)]
        public virtual extern void FireEvent_PostExecute();
        
        /// <summary>
        /// param is a VARIANT passed by reference, so the COM side may replace it, and the caller
        /// sees the new value once the call returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(509)]
        public virtual extern void FireEvent_ObjectNotify([System.Runtime.InteropServices.InAttribute()] int notifyCode, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object param);
        
        /// <summary>
        /// stepType is marshaled as a BSTR, and the result arrives as an IComposite interface
        /// pointer; a null pointer from COM becomes null here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610940425)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Dortevan.Steps.IComposite FindParent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string stepType);
        
        /// <summary>
        /// callbackObj is marshaled as an IQualifyComposite interface pointer, so the object passed
        /// in must implement that interface. When findInAllChildren is omitted from C#, it defaults
        /// to 1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610940426)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Dortevan.Steps.IAvpCollection FindCustom([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Steps.IQualifyComposite callbackObj, [System.Runtime.InteropServices.InAttribute()] int extraData, [System.Runtime.InteropServices.InAttribute()] int findInAllChildren=1);
        
        /// <summary>
        /// RegisterHook and UnregisterHook share one signature: an int op and a Hook interface
        /// pointer. DoHook below takes the same op but an IDispatch argument in place of the Hook.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610940436)]
        public virtual extern void RegisterHook([System.Runtime.InteropServices.InAttribute()] int op, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Steps.Hook pHook);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610940437)]
        public virtual extern void UnregisterHook([System.Runtime.InteropServices.InAttribute()] int op, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Steps.Hook pHook);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610940438)]
        public virtual extern void DoHook([System.Runtime.InteropServices.InAttribute()] int op, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pObjParam);
        
        /// <summary>
        /// set_Reference and get_Reference share DispId 1611005957 and are marked SpecialName, so
        /// together they form one parameterized COM property indexed by followRefLinks. The
        /// setter's ppVal is the value being assigned, marshaled as an IDatum interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(1611005957)]
        public virtual extern void set_Reference([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] int followRefLinks, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDatum ppVal);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(1611005957)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Dortevan.Steps.IDatum get_Reference([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] int followRefLinks);
        
        /// <summary>
        /// option has no default and must always be supplied. whichCategory falls back to
        /// EnumAvpDatumCategory.D_ALL when omitted, and name is sent as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611005961)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Dortevan.Steps.IDatum Find([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string name, [System.Runtime.InteropServices.InAttribute()] Dortevan.Steps.EnumAvpFindOption option, Dortevan.Steps.EnumAvpDatumCategory whichCategory=Dortevan.Steps.EnumAvpDatumCategory.D_ALL);
        
        /// <summary>
        /// bDoPicture is an int flag defaulting to 1. RegenStart takes the same flag with the same
        /// default, while RegenIsComplete takes no arguments and returns an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611005964)]
        public virtual extern void Regen([System.Runtime.InteropServices.InAttribute()] int bDoPicture=1);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611005965)]
        public virtual extern void RegenStart([System.Runtime.InteropServices.InAttribute()] int bDoPicture=1);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611005966)]
        public virtual extern int RegenIsComplete();
        
        /// <summary>
        /// set_ValueEx and get_ValueEx share DispId 1611005967, so they are the put and get of a
        /// single COM property indexed by param. Both param and the value travel as VARIANTs, so
        /// any type the COM side accepts can be used as the key.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(1611005967)]
        public virtual extern void set_ValueEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(1611005967)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_ValueEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param);
        
        /// <summary>
        /// bAdd defaults to 1 when omitted, and the int result is passed straight back from the COM
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611005969)]
        public virtual extern int TagForUpload([System.Runtime.InteropServices.InAttribute()] int bAdd=1);
    }
    
    /// <summary>
    /// ComVisible(false) keeps these handler delegates out of COM. Their parameter lists mirror the
    /// four methods of _IAvpComponentEvents one for one, including the marshaling attributes.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IAvpComponentEvents_OnPreExecuteEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Internals.IAvpComponent obj);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IAvpComponentEvents_OnPostExecuteEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Internals.IAvpComponent obj);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IAvpComponentEvents_OnDataChangedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Internals.IAvpComponent obj);
    
    /// <summary>
    /// Unlike the other three handlers, this one receives obj as an IDispatch object rather than
    /// IAvpComponent. Its param is a by-reference VARIANT, so a handler can assign to it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IAvpComponentEvents_OnObjectNotifyEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object obj, [System.Runtime.InteropServices.InAttribute()] int notifyCode, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object param);
    
    /// <summary>
    /// InterfaceIsIDispatch means the COM object calls these methods only through
    /// IDispatch::Invoke, using DispIds 3001 through 3004. Those numbers, not the method names or
    /// their order, decide which method runs. The class's ComSourceInterfaces attribute names this
    /// interface as the one its events arrive on.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("1C93C4ED-E86A-11D3-B6C4-444553540000")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _IAvpComponentEvents {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3001)]
        void OnPreExecute([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Internals.IAvpComponent obj);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3002)]
        void OnPostExecute([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Internals.IAvpComponent obj);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3003)]
        void OnDataChanged([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Internals.IAvpComponent obj);
        
        /// <summary>
        /// obj arrives as IDispatch here, while the other three event methods receive
        /// IAvpComponent. param is passed by reference as a VARIANT, so a change made by the
        /// receiver can flow back to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3004)]
        void OnObjectNotify([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object obj, [System.Runtime.InteropServices.InAttribute()] int notifyCode, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object param);
    }
    
    /// <summary>
    /// Indices of verification result entries, numbered without gaps from 0. Many groups follow the
    /// same On, Grade, Score, Good and Fair pattern, though not every group has all five. For
    /// example, VerContrastOn through VerContrastFair fill 23 to 27, while VerEdgeDeterm has only
    /// On, Grade and Score at 66 to 68.
    /// </summary>
    public enum enumDMRVeriEnumType {
        
        /// <summary>
        /// Every value is explicit, so reordering members leaves their numbers unchanged. Changing
        /// a number, however, changes which entry any stored or exchanged index points to.
        /// </summary>
        VerType = 0,
        
        VerErrCode = 1,
        
        VerDecodedString = 2,
        
        VerDataLen = 3,
        
        VerSymType = 4,
        
        VerApSize = 5,
        
        VerDmgPercent = 6,
        
        VerSymCols = 7,
        
        VerSymRows = 8,
        
        VerPolarity = 9,
        
        /// <summary>
        /// VerGrade and VerGradeReported sit side by side as 10 and 11, ahead of all the
        /// per-measure groups that start at 19.
        /// </summary>
        VerGrade = 10,
        
        VerGradeReported = 11,
        
        VerCalStatus = 12,
        
        VerCalTargSize1 = 13,
        
        VerCalTargSize2 = 14,
        
        VerCalTargRmin = 15,
        
        VerCalTargRmax = 16,
        
        VerErrMsg = 17,
        
        VerMeanLight = 18,
        
        VerProCtrlOn = 19,
        
        VerGlobalRangeOn = 20,
        
        VerGlobalGood = 21,
        
        VerGlobalFair = 22,
        
        VerContrastOn = 23,
        
        VerContrastGrade = 24,
        
        VerContrastScore = 25,
        
        VerContrastGood = 26,
        
        VerContrastFair = 27,
        
        VerModOn = 28,
        
        VerModGrade = 29,
        
        VerModGood = 30,
        
        VerModFair = 31,
        
        VerRefMarginOn = 32,
        
        VerRefMarginGrade = 33,
        
        VerRefMarginGood = 34,
        
        VerRefMarginFair = 35,
        
        VerFixPatDmgOn = 36,
        
        VerFixPatDmgGrade = 37,
        
        VerFixPatDmgGood = 38,
        
        VerFixPatDmgFair = 39,
        
        VerAxNonuOn = 40,
        
        VerAxNonuGrade = 41,
        
        VerAxNonuScore = 42,
        
        VerAxNonuGood = 43,
        
        VerAxNonuFair = 44,
        
        VerGridNonuOn = 45,
        
        VerGridNonuGrade = 46,
        
        VerGridNonuScore = 47,
        
        VerGridNonuGood = 48,
        
        VerGridNonuFair = 49,
        
        VerUnusedErrCorOn = 50,
        
        VerUnusedErrCorGrade = 51,
        
        VerUnusedErrCorScore = 52,
        
        VerUnusedErrCorGood = 53,
        
        VerUnusedErrCorFair = 54,
        
        VerMinRefOn = 55,
        
        VerMinRefGrade = 56,
        
        VerMinRefScore = 57,
        
        VerMinRefGood = 58,
        
        VerMinRefFair = 59,
        
        /// <summary>
        /// The print growth group breaks the usual pattern: separate X and Y members at 62 and 63
        /// fall between Grade and Good, so the group spans six entries, from 60 to 65.
        /// </summary>
        VerPrintGrowthOn = 60,
        
        VerPrintGrowthGrade = 61,
        
        VerPrintGrowthX = 62,
        
        VerPrintGrowthY = 63,
        
        VerPrintGrowthGood = 64,
        
        VerPrintGrowthFair = 65,
        
        VerEdgeDetermOn = 66,
        
        VerEdgeDetermGrade = 67,
        
        VerEdgeDetermScore = 68,
        
        VerQuietZoneOn = 69,
        
        VerQuietZoneGrade = 70,
        
        VerQuietZoneScore = 71,
        
        VerQuietZoneGood = 72,
        
        VerQuietZoneFair = 73,
        
        /// <summary>
        /// VerGoodStatus, VerFairStatus and VerPoorStatus, at 74 to 76, stand between the quiet
        /// zone and decode groups and belong to neither.
        /// </summary>
        VerGoodStatus = 74,
        
        VerFairStatus = 75,
        
        VerPoorStatus = 76,
        
        VerDecOn = 77,
        
        VerDecGrade = 78,
        
        VerDecGood = 79,
        
        VerDecFair = 80,
        
        VerUnits = 81,
        
        VerCellSize = 82,
        
        VerCalTargMaxExp = 83,
        
        VerSetupNotes = 84,
        
        VerCalStateAndDate = 85,
        
        /// <summary>
        /// VerDMRVeriLength is 86, which equals the number of members before it (0 through 85). It
        /// therefore works as an exclusive upper bound when looping over every entry, without
        /// naming an entry itself.
        /// </summary>
        VerDMRVeriLength = 86,
    }
}
