/*
 * Declares managed views of two COM types so .NET code can call into a native step and datum
 * runtime. The first is an interface for an OCV symbol step. The second is a creatable class whose
 * members are all forwarded to a COM object. Every member carries a DispId and marshaling
 * attributes. Early-bound calls go through the native vtable in declaration order, while
 * late-bound callers resolve members by DispId. VARIANT, BSTR, IDispatch and SAFEARRAY parameters
 * are converted by the interop marshaler on each call, and no managed state is held here.
 */
namespace Dortevan.Steps.OCV {
    /// <summary>
    /// Binds this interface to the native interface with the given GUID, so casting a COM object to
    /// it performs a QueryInterface for that GUID. .NET does not build a COM interface's vtable
    /// from its base interface, so the members inherited from IStep are declared again here with
    /// new. The order of every declaration must match the native layout: inserting, deleting or
    /// moving a member shifts every later slot and sends calls to the wrong native method.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("85B7BB70-0D3D-11D2-894D-006097C3ED04")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IOCVSymbolStep : IStep {
        /// <summary>
        /// The timestamp is marshaled as a raw interface pointer, not IDispatch. Any managed object
        /// passed here must therefore implement IAvpTimeStamp so a COM callable wrapper can expose
        /// it to native code.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8805)]
        void CopyTimeStampFrom([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Internals.IAvpTimeStamp pVal);
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM, which is how late-bound clients find the
        /// enumerator. The custom marshaler wraps the native IEnumVARIANT as a managed IEnumerator,
        /// which lets foreach walk the step's items. The marshaler is named by its
        /// assembly-qualified type name so the runtime can load it on first use.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=" +
            "4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", MarshalCookie="")]
        new System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// DispId 0 is DISPID_VALUE, the default member. This lets late-bound callers index the
        /// step directly. SpecialName with the get_ prefix keeps an indexed COM property as a plain
        /// method, so C# code calls get_Item(index) explicitly. The index travels as a VARIANT, and
        /// the native side decides how to resolve it.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        new object get_Item([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object varIndex);
        /// <summary>
        /// Index and addOption are Optional value-type parameters with no DefaultParameterValue, so
        /// a C# caller that omits them passes zero for each. The item goes over as IDispatch, so it
        /// must support late binding.
        /// </summary>
        [System.Runtime.InteropServices.DispId(501)]
        new void Add([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object AvpThing, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional()] int Index, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.ComAliasName("AVPRUNTIMELib.EAvpCAddOption")][System.Runtime.InteropServices.Optional()] Dortevan.Internals.EAvpCAddOption addOption);
        /// <summary>
        /// Remove takes a plain int position, while get_Item takes a VARIANT. Any failing HRESULT
        /// from the native side surfaces as a COMException, because these members do not preserve
        /// signatures.
        /// </summary>
        [System.Runtime.InteropServices.DispId(502)]
        new void Remove([System.Runtime.InteropServices.In] int Index);
        [System.Runtime.InteropServices.DispId(503)]
        new void Clear();
        [System.Runtime.InteropServices.DispId(506)]
        void FireEvent_DataChanged();
        [System.Runtime.InteropServices.DispId(507)]
        void FireEvent_PreExecute();
        [System.Runtime.InteropServices.DispId(508)]
        void FireEvent_PostExecute();
        /// <summary>
        /// The param VARIANT is passed by reference. Whatever the native side leaves in it is
        /// converted back and assigned to the caller's variable after the call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(509)]
        void FireEvent_ObjectNotify([System.Runtime.InteropServices.In]int notifyCode, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object param);
        /// <summary>
        /// The step type is sent as a BSTR. The found composite comes back as an interface pointer
        /// wrapped in a runtime callable wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610940425)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        new IComposite FindParent([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string stepType);
        /// <summary>
        /// The callback is passed as an interface pointer, so a managed IQualifyComposite is
        /// exposed to native code through a COM callable wrapper. findInAllChildren defaults to 1.
        /// C# inserts that default at each call site when compiling, so changing it here has no
        /// effect on callers that are already compiled.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610940426)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        new IAvpCollection FindCustom([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IQualifyComposite callbackObj, [System.Runtime.InteropServices.In] int extraData, [System.Runtime.InteropServices.In] int findInAllChildren = 1);
        /// <summary>
        /// RegisterHook, UnregisterHook and DoHook share the int op selector. Hooks go over as
        /// interface pointers, while DoHook's parameter goes as IDispatch and must support late
        /// binding.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610940436)]
        new void RegisterHook([System.Runtime.InteropServices.In] int op, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Hook pHook);
        [System.Runtime.InteropServices.DispId(1610940437)]
        new void UnregisterHook([System.Runtime.InteropServices.In] int op, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Hook pHook);
        [System.Runtime.InteropServices.DispId(1610940438)]
        new void DoHook([System.Runtime.InteropServices.In] int op, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pObjParam);
        /// <summary>
        /// This is another indexed COM property kept as a method. The symbol name goes as a BSTR
        /// and the datum returns as an interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1611005955)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        new IDatum get_Datum([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string symName);
        /// <summary>
        /// The datum list is selected by category and returned as the runtime's own collection
        /// interface, not a .NET collection.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1611005956)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        new IAvpCollection get_DatumList([System.Runtime.InteropServices.In] EnumAvpDatumCategory cat);
        /// <summary>
        /// stepOrType travels as a VARIANT, so its kind is resolved natively. If whichCategory is
        /// omitted, C# passes S_POSTPROC from DefaultParameterValue. An omitted relative or option
        /// falls back to the compiler's defaults for those types, which for the enum option is
        /// zero.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1611005969)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        new IStep AddStep([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object stepOrType, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional()][System.Runtime.InteropServices.DefaultParameterValue(EnumAvpStepCategory.S_POSTPROC)] EnumAvpStepCategory whichCategory, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStep relative, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional()][System.Runtime.InteropServices.ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption option);
        /// <summary>
        /// delChildStep is an int flag that defaults to 1 at the call site.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1611005970)]
        new void RemoveStep([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In] int delChildStep = 1);
        /// <summary>
        /// Both steps are passed as interface pointers. insertBefore defaults to 1, and the int
        /// result is the native method's return value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1611005971)]
        new int MoveStep([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStep stepSrc, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStep stepDst, [System.Runtime.InteropServices.In] int insertBefore = 1);
        /// <summary>
        /// CanBeContainedBy and CanContain report through an int rather than a bool, so callers
        /// compare against the native values instead of using true or false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1611005972)]
        new int CanBeContainedBy([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStep Step);
        [System.Runtime.InteropServices.DispId(1611005973)]
        new int CanContain([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStep Step);
        [System.Runtime.InteropServices.DispId(1611005974)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        new IStep Cut([System.Runtime.InteropServices.In] int nIndex);
        /// <summary>
        /// whichCategory defaults to S_ALL when omitted, while option has no default and must
        /// always be given.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1611005975)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        new IComposite Find([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string nameOrType, [System.Runtime.InteropServices.In] EnumAvpFindOption option, [System.Runtime.InteropServices.In] EnumAvpStepCategory whichCategory = EnumAvpStepCategory.S_ALL);
        /// <summary>
        /// findInAllChildren defaults to 1, matching FindCustom.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1611005976)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        new IAvpCollection FindByType([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string stepType, [System.Runtime.InteropServices.In] int findInAllChildren = 1);
        [System.Runtime.InteropServices.DispId(1611005977)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        new IAvpCollection GetChildList([System.Runtime.InteropServices.In] EnumAvpStepCategory cat);
        /// <summary>
        /// ChildCount and FirstChild both take the category that selects which children are
        /// considered.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1611005978)]
        new int ChildCount([System.Runtime.InteropServices.In] EnumAvpStepCategory Category);
        [System.Runtime.InteropServices.DispId(1611005979)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        new IStep FirstChild([System.Runtime.InteropServices.In] EnumAvpStepCategory Category);
        /// <summary>
        /// A C# bool in a COM method is marshaled as a VARIANT_BOOL. doingPaste defaults to true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1611005980)]
        new void ApplyChanges([System.Runtime.InteropServices.In] bool doingPaste = true);
        /// <summary>
        /// EnableTiming and DisableTiming take int flags whose defaults differ. includeChildren
        /// defaults to 0 for both, but to 1 for ResetTimingCounters.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1611005981)]
        new void EnableTiming([System.Runtime.InteropServices.In] int includeChildren = 0, [System.Runtime.InteropServices.In] EnumAvpStepCategory cat = EnumAvpStepCategory.S_ALL, [System.Runtime.InteropServices.In] int TagForUpload = 1);
        [System.Runtime.InteropServices.DispId(1611005982)]
        new void DisableTiming([System.Runtime.InteropServices.In] int includeChildren = 0, [System.Runtime.InteropServices.In] int deleteTimerDm = 1);
        [System.Runtime.InteropServices.DispId(1611005983)]
        new void ResetTimingCounters([System.Runtime.InteropServices.In] int includeChildren = 1);
        [System.Runtime.InteropServices.DispId(1611005984)]
        new int IsTimingEnabled();
        /// <summary>
        /// Run, RunStart, RunStop and Train return an int, which is the native method's retval. A
        /// failing HRESULT throws instead of returning.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1611005985)]
        new int Run();
        [System.Runtime.InteropServices.DispId(1611005986)]
        new int RunStart([System.Runtime.InteropServices.In] int numIterations);
        [System.Runtime.InteropServices.DispId(1611005987)]
        new int RunStop();
        [System.Runtime.InteropServices.DispId(1611005988)]
        new int Train();
        /// <summary>
        /// The datum name goes as a BSTR. bAdd defaults to 1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1611005990)]
        new int TagForUpload([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string datumName, [System.Runtime.InteropServices.In] int bAdd = 1);
        /// <summary>
        /// The native SAFEARRAY of unsigned bytes is converted into a managed byte[] on return.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1611005992)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=System.Runtime.InteropServices.VarEnum.VT_UI1)]
        new byte[] BinDataGet();
        /// <summary>
        /// The array is sent as a SAFEARRAY of unsigned bytes and marshaled in both directions.
        /// After the call, the caller's variable holds whatever array the native side leaves, which
        /// can be a different array from the one passed in.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1611005993)]
        new void BinDataSet([System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=System.Runtime.InteropServices.VarEnum.VT_UI1)] ref byte[] byteArray);
        /// <summary>
        /// datumOrType travels as a VARIANT. An omitted whichCategory passes D_WORKSHEET from
        /// DefaultParameterValue.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1611005994)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        new IDatum AddDatum([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object datumOrType, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional()][System.Runtime.InteropServices.DefaultParameterValue(EnumAvpDatumCategory.D_WORKSHEET)] EnumAvpDatumCategory whichCategory, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDatum relative, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional()][System.Runtime.InteropServices.ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption option);
        /// <summary>
        /// RemoveDatum takes its index as a VARIANT, unlike RemoveStep, which takes an int
        /// position.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1611005995)]
        new void RemoveDatum([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);
        /// <summary>
        /// RunWithPreRun and UIAction_Apply both receive the datum that changed as an interface
        /// pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1611005998)]
        int RunWithPreRun([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDatum pChangedDatum);
        [System.Runtime.InteropServices.DispId(1611005999)]
        void UIAction_Apply([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDatum pChangedDatum);
        [System.Runtime.InteropServices.DispId(1611006002)]
        int Untrain();
        /// <summary>
        /// Both bool arguments and the bool result are marshaled as VARIANT_BOOL. TryStop, by
        /// contrast, returns an int.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1611006003)]
        bool TryStart([System.Runtime.InteropServices.In] bool bDoAcquire, [System.Runtime.InteropServices.In] bool bUseTriggers);
        [System.Runtime.InteropServices.DispId(1611006004)]
        int TryStop();
        [System.Runtime.InteropServices.DispId(1611006006)]
        int Draw();
    }
    /// <summary>
    /// This is a creatable coclass wrapper. new LayoutInfoDmClass() asks COM to create an object
    /// with this class GUID, and the result can be cast to any of the listed interfaces.
    /// ClassInterfaceType.None means no extra class interface is generated. ComSourceInterfaces
    /// names the event source, and implementing _IAvpComponentEvents_Event lets .NET code attach
    /// handlers that the runtime connects to the object's connection point.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("5B5CF8A0-3862-11D3-A980-0060972546C9")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComSourceInterfaces("Dortevan.Steps.OCV._IAvpComponentEvents\0")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class LayoutInfoDmClass : ILayoutInfoDm, LayoutInfoDm, _IAvpComponentEvents_Event, System.Collections.IEnumerable {
        /// <summary>
        /// Every member of this class is extern and marked InternalCall, so it has no managed body
        /// and the runtime forwards each call to the wrapped COM object. Picture has only a getter
        /// and returns an OLE picture object.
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
        /// Value is read-write as a VARIANT. Assigning any managed object converts it on the way
        /// in, and reading converts the native VARIANT back to a managed object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60060001)]
        public virtual extern object Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Type, Parent and NameSym have only getters, while Name can also be set.
        /// </summary>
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
        /// Count is read from the native collection on every access, not cached.
        /// </summary>
        [System.Runtime.InteropServices.DispId(500)]
        public virtual extern int Count {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        [System.Runtime.InteropServices.DispId(8805)]
        public virtual extern void CopyTimeStampFrom([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Internals.IAvpTimeStamp pVal);
        /// <summary>
        /// This member implements System.Collections.IEnumerable, so foreach over a
        /// LayoutInfoDmClass instance walks the native items through the same custom marshaler.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=" +
            "4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", MarshalCookie="")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object get_Item([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object varIndex);
        /// <summary>
        /// As on the step interface, an omitted Index or addOption passes zero.
        /// </summary>
        [System.Runtime.InteropServices.DispId(501)]
        public virtual extern void Add([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object AvpThing, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional()] int Index, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.ComAliasName("AVPRUNTIMELib.EAvpCAddOption")][System.Runtime.InteropServices.Optional()] Dortevan.Internals.EAvpCAddOption addOption);
        [System.Runtime.InteropServices.DispId(502)]
        public virtual extern void Remove([System.Runtime.InteropServices.In] int Index);
        [System.Runtime.InteropServices.DispId(503)]
        public virtual extern void Clear();
        [System.Runtime.InteropServices.DispId(506)]
        public virtual extern void FireEvent_DataChanged();
        [System.Runtime.InteropServices.DispId(507)]
        public virtual extern void FireEvent_PreExecute();
        [System.Runtime.InteropServices.DispId(508)]
        public virtual extern void FireEvent_PostExecute();
        /// <summary>
        /// The notify parameter is passed by reference as a VARIANT, so the caller's variable can
        /// be replaced by the native side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(509)]
        public virtual extern void FireEvent_ObjectNotify([System.Runtime.InteropServices.In] int notifyCode, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object param);
        [System.Runtime.InteropServices.DispId(1610940425)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IComposite FindParent([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string stepType);
        [System.Runtime.InteropServices.DispId(1610940426)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IAvpCollection FindCustom([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IQualifyComposite callbackObj, [System.Runtime.InteropServices.In] int extraData, [System.Runtime.InteropServices.In] int findInAllChildren = 1);
        [System.Runtime.InteropServices.DispId(1610940436)]
        public virtual extern void RegisterHook([System.Runtime.InteropServices.In] int op, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Hook pHook);
        [System.Runtime.InteropServices.DispId(1610940437)]
        public virtual extern void UnregisterHook([System.Runtime.InteropServices.In] int op, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Hook pHook);
        [System.Runtime.InteropServices.DispId(1610940438)]
        public virtual extern void DoHook([System.Runtime.InteropServices.In] int op, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pObjParam);
        /// <summary>
        /// set_Reference and get_Reference share one DispId because they are the put and get halves
        /// of a single COM property that takes followRefLinks. In the setter, the new datum comes
        /// after that argument. An omitted followRefLinks passes zero.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1611005957)]
        public virtual extern void set_Reference([System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional()] int followRefLinks, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDatum ppVal);
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1611005957)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IDatum get_Reference([System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional()] int followRefLinks);
        /// <summary>
        /// This Find returns a single datum, not a composite. whichCategory defaults to D_ALL.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1611005961)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IDatum Find([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string name, [System.Runtime.InteropServices.In] EnumAvpFindOption option, EnumAvpDatumCategory whichCategory = EnumAvpDatumCategory.D_ALL);
        /// <summary>
        /// Regen and RegenStart take bDoPicture, which defaults to 1. RegenIsComplete reports its
        /// status as an int.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1611005964)]
        public virtual extern void Regen([System.Runtime.InteropServices.In] int bDoPicture = 1);
        [System.Runtime.InteropServices.DispId(1611005965)]
        public virtual extern void RegenStart([System.Runtime.InteropServices.In] int bDoPicture = 1);
        [System.Runtime.InteropServices.DispId(1611005966)]
        public virtual extern int RegenIsComplete();
        /// <summary>
        /// set_ValueEx and get_ValueEx share one DispId, forming a parameterized property. The
        /// param VARIANT comes first, and in the setter the new value comes last.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1611005967)]
        public virtual extern void set_ValueEx([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1611005967)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_ValueEx([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param);
        /// <summary>
        /// Unlike the step interface's TagForUpload, this one takes no datum name, only bAdd, which
        /// defaults to 1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1611005969)]
        public virtual extern int TagForUpload([System.Runtime.InteropServices.In] int bAdd = 1);
    }
}
