/*
 * Exposes a COM component as a managed class that C# code can create and call like an ordinary
 * object. Each member is an extern stub marked InternalCall. The runtime's COM interop layer
 * forwards each property read or method call to the object created from the class Guid, converting
 * arguments and results as the MarshalAs attributes direct. The members fall into read-only status
 * properties, a collection surface, child-step and datum management, timing controls, run and
 * train calls, and event and hook triggers.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan.Steps {
    /// <summary>
    /// ComImport makes new FlexArrayStepClass() ask COM to create the object registered under the
    /// Guid below. ClassInterfaceType.None stops the runtime from generating a class interface, so
    /// callers reach members through the implemented interfaces or these declarations.
    /// ComSourceInterfaces ties the named event interface to _IAvpComponentEvents_Event so managed
    /// handlers can subscribe, and the trailing \0 ends the name in the null-separated list that
    /// attribute expects.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("Dortevan.Steps._IAvpComponentEvents\0")]
    [Guid("8414D182-E0B8-11D3-BB0E-00A0C95EA139")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class FlexArrayStepClass : IFlexArrayStep, FlexArrayStep, _IAvpComponentEvents_Event, System.Collections.IEnumerable {
        /// <summary>
        /// The status properties from here through Handle are get-only. The class holds no fields,
        /// so each read is dispatched to the component by its DispId and nothing is cached on the
        /// managed side.
        /// </summary>
        [DispId(0x60060046)]
        public virtual extern EnumVisiblityFlags Visibility {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60060043)]
        public virtual extern int Untrainable {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60060042)]
        public virtual extern int Trained {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60060041)]
        public virtual extern int Trainable {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60060044)]
        public virtual extern string TrainInfo {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60060045)]
        public virtual extern string RunInfo {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60060047)]
        public virtual extern int Index {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60060040)]
        public virtual extern int Handle {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60060048)]
        public virtual extern IAvpCollection Datums {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60050017)]
        public virtual extern stdole.IPictureDisp Picture {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(8006)]
        public virtual extern string NameSym {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(504)]
        public virtual extern string Type {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(505)]
        public virtual extern IComposite Parent {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Name is the only property in this class with a setter, and assigning it sends the new
        /// string to the component under the same DispId as the getter.
        /// </summary>
        [DispId(8005)]
        public virtual extern string Name {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Count is fetched from the component on every read, so after Add, Remove or Clear it
        /// reports whatever the component now holds, with no managed bookkeeping to keep in step.
        /// </summary>
        [DispId(500)]
        public virtual extern int Count {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8805)]
        public virtual extern void CopyTimeStampFrom([In] [MarshalAs(UnmanagedType.Interface)] Dortevan.Internals.IAvpTimeStamp pVal);

        /// <summary>
        /// DispId -4 is the standard COM id for a new enumerator. The custom marshaler wraps the
        /// component's IEnumVARIANT as a .NET IEnumerator, which lets foreach walk this object
        /// through the IEnumerable it implements.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// DispId 0 is the COM default member, so late-bound callers that index the object land
        /// here. varIndex travels as a VARIANT, so one parameter can carry any value a VARIANT can
        /// hold, and the result comes back as an IDispatch object the caller must cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object get_Item([In] [MarshalAs(UnmanagedType.Struct)] object varIndex);

        /// <summary>
        /// Index and addOption are [Optional] without a DefaultParameterValue, so a C# caller that
        /// omits them sends 0 for each. AvpThing is marshaled as IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(501)]
        public virtual extern void Add([In] [MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [In] [Optional] int Index, [In] [Optional] [ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption addOption);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(502)]
        public virtual extern void Remove([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(503)]
        public virtual extern void Clear();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(506)]
        public virtual extern void FireEvent_DataChanged();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(507)]
        public virtual extern void FireEvent_PreExecute();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(508)]
        public virtual extern void FireEvent_PostExecute();

        /// <summary>
        /// param is a VARIANT passed by reference, so the component can replace its value and the
        /// caller sees that change after the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(509)]
        public virtual extern void FireEvent_ObjectNotify([In] int notifyCode, [In] [MarshalAs(UnmanagedType.Struct)] ref object param);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610940425)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IComposite FindParent([In] [MarshalAs(UnmanagedType.BStr)] string stepType);

        /// <summary>
        /// callbackObj goes to the component as an interface pointer that the component holds
        /// during the call. findInAllChildren is an int flag that defaults to 1, not a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610940426)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAvpCollection FindCustom([In] [MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, [In] int extraData, [In] int findInAllChildren = 1);

        /// <summary>
        /// RegisterHook and UnregisterHook share the same (op, Hook) parameter shape, while DoHook
        /// takes an op plus an object marshaled as IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610940436)]
        public virtual extern void RegisterHook([In] int op, [In] [MarshalAs(UnmanagedType.Interface)] Hook pHook);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610940437)]
        public virtual extern void UnregisterHook([In] int op, [In] [MarshalAs(UnmanagedType.Interface)] Hook pHook);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610940438)]
        public virtual extern void DoHook([In] int op, [In] [MarshalAs(UnmanagedType.IDispatch)] object pObjParam);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1611005955)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDatum get_Datum([In] [MarshalAs(UnmanagedType.BStr)] string symName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1611005956)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAvpCollection get_DatumList([In] EnumAvpDatumCategory cat);

        /// <summary>
        /// If whichCategory is omitted, DefaultParameterValue makes C# pass S_POSTPROC. An omitted
        /// relative goes as null and an omitted option as 0, while stepOrType is sent as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005969)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IStep AddStep([In] [MarshalAs(UnmanagedType.Struct)] object stepOrType, [In] [Optional] [DefaultParameterValue(EnumAvpStepCategory.S_POSTPROC)] EnumAvpStepCategory whichCategory, [In] [Optional] [MarshalAs(UnmanagedType.Interface)] IStep relative, [In] [Optional] [ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption option);

        /// <summary>
        /// The int flags delChildStep here and insertBefore on MoveStep both default to 1, so
        /// RemoveStep(3) sends (3, 1).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005970)]
        public virtual extern void RemoveStep([In] int Index, [In] int delChildStep = 1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005971)]
        public virtual extern int MoveStep([In] [MarshalAs(UnmanagedType.Interface)] IStep stepSrc, [In] [MarshalAs(UnmanagedType.Interface)] IStep stepDst, [In] int insertBefore = 1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005972)]
        public virtual extern int CanBeContainedBy([In] [MarshalAs(UnmanagedType.Interface)] IStep Step);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005973)]
        public virtual extern int CanContain([In] [MarshalAs(UnmanagedType.Interface)] IStep Step);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005974)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IStep Cut([In] int nIndex);

        /// <summary>
        /// option has no default and must always be supplied, while whichCategory falls back to
        /// S_ALL when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005975)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IComposite Find([In] [MarshalAs(UnmanagedType.BStr)] string nameOrType, [In] EnumAvpFindOption option, [In] EnumAvpStepCategory whichCategory = EnumAvpStepCategory.S_ALL);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005976)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAvpCollection FindByType([In] [MarshalAs(UnmanagedType.BStr)] string stepType, [In] int findInAllChildren = 1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005977)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAvpCollection GetChildList([In] EnumAvpStepCategory cat);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005978)]
        public virtual extern int ChildCount([In] EnumAvpStepCategory Category);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005979)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IStep FirstChild([In] EnumAvpStepCategory Category);

        /// <summary>
        /// ApplyChanges is the only method here whose bool parameter has a default, true. Like
        /// TryStart's arguments, it crosses to COM as VARIANT_BOOL, the default marshaling for bool
        /// in COM interop.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005980)]
        public virtual extern void ApplyChanges([In] bool doingPaste = true);

        /// <summary>
        /// The timing calls disagree on defaults. EnableTiming() sends includeChildren 0, cat S_ALL
        /// and TagForUpload 1, and DisableTiming() sends includeChildren 0, while
        /// ResetTimingCounters() sends includeChildren 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005981)]
        public virtual extern void EnableTiming([In] int includeChildren = 0, [In] EnumAvpStepCategory cat = EnumAvpStepCategory.S_ALL, [In] int TagForUpload = 1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005982)]
        public virtual extern void DisableTiming([In] int includeChildren = 0, [In] int deleteTimerDm = 1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005983)]
        public virtual extern void ResetTimingCounters([In] int includeChildren = 1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005984)]
        public virtual extern int IsTimingEnabled();

        /// <summary>
        /// No member uses PreserveSig, so a failing HRESULT from the component is thrown as a
        /// COMException. The int returned here and by the other run and train calls is the
        /// component's own result value, passed through unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005985)]
        public virtual extern int Run();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005986)]
        public virtual extern int RunStart([In] int numIterations);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005987)]
        public virtual extern int RunStop();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005988)]
        public virtual extern int Train();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005990)]
        public virtual extern int TagForUpload([In] [MarshalAs(UnmanagedType.BStr)] string datumName, [In] int bAdd = 1);

        /// <summary>
        /// The component's SAFEARRAY of VT_UI1 elements is converted into a managed byte[] on
        /// return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005992)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)]
        public virtual extern byte[] BinDataGet();

        /// <summary>
        /// byteArray is marshaled in both directions by reference, so after the call the caller's
        /// variable may refer to a different array than the one passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005993)]
        public virtual extern void BinDataSet([In] [Out] [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)] ref byte[] byteArray);

        /// <summary>
        /// This follows the AddStep pattern: an omitted whichCategory becomes D_WORKSHEET, an
        /// omitted relative becomes null and an omitted option becomes 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005994)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDatum AddDatum([In] [MarshalAs(UnmanagedType.Struct)] object datumOrType, [In] [Optional] [DefaultParameterValue(EnumAvpDatumCategory.D_WORKSHEET)] EnumAvpDatumCategory whichCategory, [In] [Optional] [MarshalAs(UnmanagedType.Interface)] IDatum relative, [In] [Optional] [ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption option);

        /// <summary>
        /// Index is sent as a VARIANT, so unlike Remove(int) and RemoveStep(int) it is not limited
        /// to an integer argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005995)]
        public virtual extern void RemoveDatum([In] [MarshalAs(UnmanagedType.Struct)] object Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005998)]
        public virtual extern int RunWithPreRun([In] [MarshalAs(UnmanagedType.Interface)] IDatum pChangedDatum);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005999)]
        public virtual extern void UIAction_Apply([In] [MarshalAs(UnmanagedType.Interface)] IDatum pChangedDatum);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611006002)]
        public virtual extern int Untrain();

        /// <summary>
        /// TryStart returns bool while TryStop returns int, so their results are read differently.
        /// Both bool arguments to TryStart are required.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611006003)]
        public virtual extern bool TryStart([In] bool bDoAcquire, [In] bool bUseTriggers);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611006004)]
        public virtual extern int TryStop();

        /// <summary>
        /// Draw returns the component's int result as-is, like the other int-returning calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611006006)]
        public virtual extern int Draw();
    }
}
