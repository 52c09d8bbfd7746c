/*
 * Declares managed views of COM objects that model a tree of steps: an imported dual interface for
 * a step that holds child steps and datums, and an imported creatable class exposing a collection
 * with events. No member has a managed body; each is an extern call that the runtime-callable
 * wrapper forwards to the COM object after marshaling every argument as its MarshalAs attribute
 * states (BSTR strings, VARIANT objects, interface or IDispatch pointers, byte SAFEARRAYs). COM
 * interop does not carry inherited interface members into a derived vtable, so shared members are
 * declared again in slot order, and the order of declarations must match the COM layout.
 */
namespace Dortevan.Steps
{
    using Dortevan.Internals;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// FDual with FDispatchable lets clients call members either through the vtable or late-bound
    /// through IDispatch using the DispId values, so both the declaration order and each DispId
    /// must stay as they are. The Guid is the interface identifier used when the wrapper queries
    /// the COM object for this interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("8414D185-E0B8-11D3-BB0E-00A0C95EA139")]
    [ComImport()]
    public interface IWithStep : IStep
    {
    
        [DispId(8805)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CopyTimeStampFrom([In()] [MarshalAs(UnmanagedType.Interface)] IAvpTimeStamp pVal);
    
        /// <summary>
        /// DispId -4 is the standard new-enumerator identifier, and the custom marshaler wraps the
        /// returned IEnumVARIANT as a managed IEnumerator, which is what lets foreach walk the
        /// collection.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    
        /// <summary>
        /// DispId 0 is the default-member identifier, so late-bound callers reach this getter when
        /// they index the object directly; the index travels as a VARIANT and the element comes
        /// back as an IDispatch object.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        new object get_Item([In()] [MarshalAs(UnmanagedType.Struct)] object varIndex);
    
        /// <summary>
        /// Index and addOption are Optional with no DefaultParameterValue, so a C# caller that
        /// leaves them out passes default values: Add(x) sends Index 0 and the enum member whose
        /// value is zero.
        /// </summary>
        [DispId(501)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Add([In()] [MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [In()] [Optional()] int Index, [In()] [Optional()] [ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption addOption);
    
        [DispId(502)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([In()] int Index);
    
        [DispId(503)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Clear();
    
        [DispId(506)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FireEvent_DataChanged();
    
        [DispId(507)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FireEvent_PreExecute();
    
        [DispId(508)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FireEvent_PostExecute();
    
        /// <summary>
        /// param is a by-reference VARIANT, so the COM side may replace the object and the caller's
        /// variable holds whatever came back once the call returns.
        /// </summary>
        [DispId(509)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FireEvent_ObjectNotify([In()] int notifyCode, [In()] [MarshalAs(UnmanagedType.Struct)] ref object param);
    
        [DispId(1610940425)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IComposite FindParent([In()] [MarshalAs(UnmanagedType.BStr)] string stepType);
    
        /// <summary>
        /// The int flags use 1 and 0 in place of bool; when findInAllChildren is left out, the
        /// compiler inserts 1 at the call site.
        /// </summary>
        [DispId(1610940426)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAvpCollection FindCustom([In()] [MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, [In()] int extraData, [In()] int findInAllChildren = 1);
    
        /// <summary>
        /// Hooks are identified by an integer op together with a hook object; UnregisterHook takes
        /// the same pair of arguments, and DoHook passes a single IDispatch parameter for an op.
        /// </summary>
        [DispId(1610940436)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RegisterHook([In()] int op, [In()] [MarshalAs(UnmanagedType.Interface)] Hook pHook);
    
        [DispId(1610940437)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UnregisterHook([In()] int op, [In()] [MarshalAs(UnmanagedType.Interface)] Hook pHook);
    
        [DispId(1610940438)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DoHook([In()] int op, [In()] [MarshalAs(UnmanagedType.IDispatch)] object pObjParam);
    
        [DispId(1611005955)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDatum get_Datum([In()] [MarshalAs(UnmanagedType.BStr)] string symName);
    
        [DispId(1611005956)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAvpCollection get_DatumList([In()] EnumAvpDatumCategory cat);
    
        /// <summary>
        /// When only stepOrType is given, the call sends whichCategory S_POSTPROC from
        /// DefaultParameterValue, a null relative, and the zero value of the add option. stepOrType
        /// is a VARIANT, so any object can be passed in that position.
        /// </summary>
        [DispId(1611005969)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IStep AddStep([In()] [MarshalAs(UnmanagedType.Struct)] object stepOrType, [In()] [Optional()] [DefaultParameterValue(EnumAvpStepCategory.S_POSTPROC)] EnumAvpStepCategory whichCategory, [In()] [Optional()] [MarshalAs(UnmanagedType.Interface)] IStep relative, [In()] [Optional()] [ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption option);
    
        /// <summary>
        /// delChildStep defaults to 1 when omitted, just as insertBefore does for MoveStep below.
        /// </summary>
        [DispId(1611005970)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveStep([In()] int Index, [In()] int delChildStep = 1);
    
        [DispId(1611005971)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int MoveStep([In()] [MarshalAs(UnmanagedType.Interface)] IStep stepSrc, [In()] [MarshalAs(UnmanagedType.Interface)] IStep stepDst, [In()] int insertBefore = 1);
    
        [DispId(1611005972)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int CanBeContainedBy([In()] [MarshalAs(UnmanagedType.Interface)] IStep Step);
    
        [DispId(1611005973)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int CanContain([In()] [MarshalAs(UnmanagedType.Interface)] IStep Step);
    
        [DispId(1611005974)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IStep Cut([In()] int nIndex);
    
        [DispId(1611005975)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IComposite Find([In()] [MarshalAs(UnmanagedType.BStr)] string nameOrType, [In()] EnumAvpFindOption option, [In()] EnumAvpStepCategory whichCategory = EnumAvpStepCategory.S_ALL);
    
        [DispId(1611005976)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAvpCollection FindByType([In()] [MarshalAs(UnmanagedType.BStr)] string stepType, [In()] int findInAllChildren = 1);
    
        [DispId(1611005977)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAvpCollection GetChildList([In()] EnumAvpStepCategory cat);
    
        [DispId(1611005978)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int ChildCount([In()] EnumAvpStepCategory Category);
    
        [DispId(1611005979)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IStep FirstChild([In()] EnumAvpStepCategory Category);
    
        /// <summary>
        /// In COM interop a bool parameter is marshaled as VARIANT_BOOL by default, so true crosses
        /// the boundary as -1 and false as 0; doingPaste is true when left out.
        /// </summary>
        [DispId(1611005980)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ApplyChanges([In()] bool doingPaste = true);
    
        /// <summary>
        /// Defaults compared: EnableTiming and DisableTiming leave includeChildren at 0 when
        /// omitted, while ResetTimingCounters uses 1. A bare call therefore enables or disables
        /// only this step but resets counters on its children too.
        /// </summary>
        [DispId(1611005981)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EnableTiming([In()] int includeChildren = 0, [In()] EnumAvpStepCategory cat = EnumAvpStepCategory.S_ALL, [In()] int TagForUpload = 1);
    
        [DispId(1611005982)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DisableTiming([In()] int includeChildren = 0, [In()] int deleteTimerDm = 1);
    
        [DispId(1611005983)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ResetTimingCounters([In()] int includeChildren = 1);
    
        [DispId(1611005984)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int IsTimingEnabled();
    
        [DispId(1611005985)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Run();
    
        [DispId(1611005986)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int RunStart([In()] int numIterations);
    
        [DispId(1611005987)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int RunStop();
    
        [DispId(1611005988)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Train();
    
        /// <summary>
        /// bAdd defaults to 1, so TagForUpload(name) passes 1; passing 0 sends the other flag value
        /// with the same datum name.
        /// </summary>
        [DispId(1611005990)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int TagForUpload([In()] [MarshalAs(UnmanagedType.BStr)] string datumName, [In()] int bAdd = 1);
    
        /// <summary>
        /// The byte SAFEARRAY is turned into a new managed byte[] on return, so changes to the
        /// returned array are not seen by the COM object.
        /// </summary>
        [DispId(1611005992)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)]
        byte[] BinDataGet();
    
        /// <summary>
        /// Because the array is ref with In and Out, it is marshaled to COM and then back again,
        /// and after the call the caller's variable may point to a different array, possibly of
        /// another length.
        /// </summary>
        [DispId(1611005993)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BinDataSet([In()] [Out()] [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)] ref byte[] byteArray);
    
        /// <summary>
        /// When left out, whichCategory is D_WORKSHEET, relative is null and option is the enum's
        /// zero value, following the same rules as AddStep.
        /// </summary>
        [DispId(1611005994)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDatum AddDatum([In()] [MarshalAs(UnmanagedType.Struct)] object datumOrType, [In()] [Optional()] [DefaultParameterValue(EnumAvpDatumCategory.D_WORKSHEET)] EnumAvpDatumCategory whichCategory, [In()] [Optional()] [MarshalAs(UnmanagedType.Interface)] IDatum relative, [In()] [Optional()] [ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption option);
    
        [DispId(1611005995)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveDatum([In()] [MarshalAs(UnmanagedType.Struct)] object Index);
    
        [DispId(1611005998)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int RunWithPreRun([In()] [MarshalAs(UnmanagedType.Interface)] IDatum pChangedDatum);
    
        [DispId(1611005999)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UIAction_Apply([In()] [MarshalAs(UnmanagedType.Interface)] IDatum pChangedDatum);
    
        [DispId(1611006002)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Untrain();
    
        /// <summary>
        /// Both flags and the result are bool and are marshaled as VARIANT_BOOL, unlike most
        /// members here, which use int for flags and results.
        /// </summary>
        [DispId(1611006003)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool TryStart([In()] bool bDoAcquire, [In()] bool bUseTriggers);
    
        [DispId(1611006004)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int TryStop();
    
        [DispId(1611006006)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Draw();
    }
    
    /// <summary>
    /// Because the class is ComImport with FCanCreate, new InspImagesClass() creates the COM object
    /// from the class identifier in the Guid attribute. ClassInterface None means no extra class
    /// interface is generated, so calls go through the listed interfaces. ComSourceInterfaces names
    /// the event interface as a null-separated list, and implementing _IAvpComponentEvents_Event
    /// lets managed code subscribe with ordinary events.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("32E1CABF-48E1-11D7-8F5A-00B0D022C77C")]
    [ComSourceInterfaces("Dortevan.Steps._IAvpComponentEvents\0")]
    [ComImport()]
    public class InspImagesClass : IInspImages, InspImages, _IAvpComponentEvents_Event, System.Collections.IEnumerable
    {
    
        /// <summary>
        /// These members are extern and virtual, and the runtime maps each one to the matching slot
        /// of the implemented interfaces. Their signatures and marshaling attributes must therefore
        /// match the interface declarations exactly.
        /// </summary>
        [DispId(8805)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CopyTimeStampFrom([In()] [MarshalAs(UnmanagedType.Interface)] IAvpTimeStamp pVal);
    
        /// <summary>
        /// Implementing IEnumerable with this marshaled enumerator is what lets foreach run
        /// directly over an InspImagesClass instance.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object get_Item([In()] [MarshalAs(UnmanagedType.Struct)] object varIndex);
    
        [DispId(501)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Add([In()] [MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [In()] [Optional()] int Index, [In()] [Optional()] [ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption addOption);
    
        [DispId(502)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Remove([In()] int Index);
    
        [DispId(503)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear();
    
        [DispId(506)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FireEvent_DataChanged();
    
        [DispId(507)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FireEvent_PreExecute();
    
        [DispId(508)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FireEvent_PostExecute();
    
        [DispId(509)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FireEvent_ObjectNotify([In()] int notifyCode, [In()] [MarshalAs(UnmanagedType.Struct)] ref object param);

        /// <summary>
        /// The handle crosses the boundary as a plain int; _InspStepGet reads back the int through
        /// a separate dispatch identifier, and the wrapper does nothing to relate the two values.
        /// </summary>
        [DispId(1610940416)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _InspStepSet([In()] int objHandle);
    
        [DispId(1610940417)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int _InspStepGet();

    }
}
