/*
 * Declares two COM-imported dual interfaces through which managed code calls an unmanaged
 * runtime's step and datum objects. Each is ComImport with a fixed Guid, so the CLR binds it to an
 * existing COM interface rather than generating one, and the order in which members are declared
 * fixes the vtable slots used for early-bound calls. Members of the base interfaces are declared
 * again because a ComImport interface's vtable does not pick up inherited members. Marshaling
 * attributes convert VARIANTs, BSTRs, SAFEARRAYs and enumerators to managed types, and DispIds
 * serve late-bound IDispatch calls.
 */
using System.Collections;
using System.Runtime.InteropServices;
using Dortevan.Internals;

namespace Dortevan.Steps
{
    /// <summary>
    /// Dual and dispatchable means callers may bind through the vtable or through IDispatch by
    /// DispId, so member order, signatures and ids must keep matching the unmanaged type library or
    /// calls land on the wrong slot or id.
    /// </summary>
    [ComImport]
    [Guid("69BDCA93-775E-11D2-99F5-006033010100")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IOutValidStep : IStep
    {
        #region Methods

        [DispId(8805)]
        void CopyTimeStampFrom([In, MarshalAs(UnmanagedType.Interface)] IAvpTimeStamp pVal);

        /// <summary>
        /// DispId -4 is DISPID_NEWENUM; the custom marshaler wraps the returned IEnumVARIANT as an
        /// IEnumerator, which lets a C# foreach over this interface walk the items through the
        /// GetEnumerator pattern.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();

        /// <summary>
        /// DispId 0 makes this the default member, so a late-bound caller that indexes the object
        /// directly reaches get_Item; the index goes across as a VARIANT and the item comes back as
        /// an IDispatch pointer.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get_Item([In, MarshalAs(UnmanagedType.Struct)] object varIndex);

        /// <summary>
        /// Index and addOption are Optional with no DefaultParameterValue, so a C# caller that
        /// omits them passes the type's default value, 0 for Index and the zero value of
        /// EAvpCAddOption.
        /// </summary>
        [DispId(501)]
        void Add([In, MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [In, Optional] int Index, [In, Optional, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption addOption);

        [DispId(502)]
        void Remove(int Index);

        [DispId(503)]
        void Clear();

        [DispId(506)]
        void FireEvent_DataChanged();

        [DispId(507)]
        void FireEvent_PreExecute();

        [DispId(508)]
        void FireEvent_PostExecute();

        /// <summary>
        /// param is a by-ref VARIANT, so a value the callee writes into it is visible to the caller
        /// after the call returns.
        /// </summary>
        [DispId(509)]
        void FireEvent_ObjectNotify(int notifyCode, [In, MarshalAs(UnmanagedType.Struct)] ref object param);

        [DispId(1610940425)]
        IComposite FindParent(string stepType);

        [DispId(1610940426)]
        IAvpCollection FindCustom([In, MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, int extraData, int findInAllChildren = 1);

        [DispId(1610940436)]
        void RegisterHook(int op, [In, MarshalAs(UnmanagedType.Interface)] Hook pHook);

        [DispId(1610940437)]
        void UnregisterHook(int op, [In, MarshalAs(UnmanagedType.Interface)] Hook pHook);

        [DispId(1610940438)]
        void DoHook(int op, [In, MarshalAs(UnmanagedType.IDispatch)] object pObjParam);

        [DispId(1611005955)]
        IDatum get_Datum([In, MarshalAs(UnmanagedType.BStr)] string symName);

        [DispId(1611005956)]
        IAvpCollection get_DatumList(EnumAvpDatumCategory cat);

        /// <summary>
        /// When whichCategory is omitted, DefaultParameterValue supplies S_POSTPROC; stepOrType
        /// travels as a VARIANT.
        /// </summary>
        [DispId(1611005969)]
        IStep AddStep([In, MarshalAs(UnmanagedType.Struct)] object stepOrType, [In, Optional, DefaultParameterValue(EnumAvpStepCategory.S_POSTPROC)] EnumAvpStepCategory whichCategory, [In, Optional, MarshalAs(UnmanagedType.Interface)] IStep relative, [In, Optional, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption option);

        /// <summary>
        /// C# default values on int parameters such as delChildStep, insertBefore and
        /// findInAllChildren compile to Optional plus DefaultParameterValue, so early-bound callers
        /// may leave them out and get the values shown.
        /// </summary>
        [DispId(1611005970)]
        void RemoveStep(int Index, int delChildStep = 1);

        [DispId(1611005971)]
        int MoveStep([In, MarshalAs(UnmanagedType.Interface)] IStep stepSrc, [In, MarshalAs(UnmanagedType.Interface)] IStep stepDst, int insertBefore = 1);

        [DispId(1611005972)]
        int CanBeContainedBy([In, MarshalAs(UnmanagedType.Interface)] IStep Step);

        [DispId(1611005973)]
        int CanContain([In, MarshalAs(UnmanagedType.Interface)] IStep Step);

        [DispId(1611005974)]
        IStep Cut(int nIndex);

        [DispId(1611005975)]
        IComposite Find(string nameOrType, EnumAvpFindOption option, EnumAvpStepCategory whichCategory = EnumAvpStepCategory.S_ALL);

        [DispId(1611005976)]
        IAvpCollection FindByType(string stepType, int findInAllChildren = 1);

        [DispId(1611005977)]
        IAvpCollection GetChildList(EnumAvpStepCategory cat);

        [DispId(1611005978)]
        int ChildCount(EnumAvpStepCategory Category);

        [DispId(1611005979)]
        IStep FirstChild(EnumAvpStepCategory Category);

        [DispId(1611005980)]
        void ApplyChanges(bool doingPaste = true);

        [DispId(1611005981)]
        void EnableTiming(int includeChildren = 0, EnumAvpStepCategory cat = EnumAvpStepCategory.S_ALL, int TagForUpload = 1);

        [DispId(1611005982)]
        void DisableTiming(int includeChildren = 0, int deleteTimerDm = 1);

        [DispId(1611005983)]
        void ResetTimingCounters(int includeChildren = 1);

        [DispId(1611005984)]
        int IsTimingEnabled();

        [DispId(1611005985)]
        int Run();

        [DispId(1611005986)]
        int RunStart(int numIterations);

        [DispId(1611005987)]
        int RunStop();

        [DispId(1611005988)]
        int Train();

        [DispId(1611005990)]
        int TagForUpload([In, MarshalAs(UnmanagedType.BStr)] string datumName, int bAdd = 1);

        /// <summary>
        /// The SAFEARRAY of VT_UI1 elements returned by the runtime is marshaled to a managed
        /// byte[].
        /// </summary>
        [DispId(1611005992)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)]
        byte[] BinDataGet();

        /// <summary>
        /// The array is passed by reference in both directions, so after the call byteArray may
        /// refer to a different array set by the callee.
        /// </summary>
        [DispId(1611005993)]
        void BinDataSet([In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)] ref byte[] byteArray);

        /// <summary>
        /// Mirrors AddStep for data: when whichCategory is omitted, D_WORKSHEET is supplied, and
        /// datumOrType is sent as a VARIANT.
        /// </summary>
        [DispId(1611005994)]
        IDatum AddDatum([In, MarshalAs(UnmanagedType.Struct)] object datumOrType, [In, Optional, DefaultParameterValue(EnumAvpDatumCategory.D_WORKSHEET)] EnumAvpDatumCategory whichCategory, [In, Optional, MarshalAs(UnmanagedType.Interface)] IDatum relative, [In, Optional, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption option);

        [DispId(1611005995)]
        void RemoveDatum([In, MarshalAs(UnmanagedType.Struct)] object Index);

        [DispId(1611005998)]
        int RunWithPreRun([In, MarshalAs(UnmanagedType.Interface)] IDatum pChangedDatum);

        [DispId(1611005999)]
        void UIAction_Apply([In, MarshalAs(UnmanagedType.Interface)] IDatum pChangedDatum);

        [DispId(1611006002)]
        int Untrain();

        [DispId(1611006003)]
        bool TryStart(bool bDoAcquire, bool bUseTriggers);

        [DispId(1611006004)]
        int TryStop();

        [DispId(1611006006)]
        int Draw();

        #endregion Methods
    }

    /// <summary>
    /// Same dual binding as the step interface: the members shared with the step interface are
    /// repeated first with identical ids, then the datum members follow in vtable order.
    /// </summary>
    [ComImport]
    [Guid("FC0A9158-D85C-4825-82F9-1F50E2A478D7")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IParabolaDm : IDatum
    {
        #region Methods

        [DispId(8805)]
        void CopyTimeStampFrom([In, MarshalAs(UnmanagedType.Interface)] IAvpTimeStamp pVal);

        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();

        [DispId(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get_Item([In, MarshalAs(UnmanagedType.Struct)] object varIndex);

        [DispId(501)]
        void Add([In, MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [In, Optional] int Index, [In, Optional, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption addOption);

        [DispId(502)]
        void Remove(int Index);

        [DispId(503)]
        void Clear();

        [DispId(506)]
        void FireEvent_DataChanged();

        [DispId(507)]
        void FireEvent_PreExecute();

        [DispId(508)]
        void FireEvent_PostExecute();

        [DispId(509)]
        void FireEvent_ObjectNotify(int notifyCode, [In, MarshalAs(UnmanagedType.Struct)] ref object param);

        [DispId(1610940425)]
        IComposite FindParent(string stepType);

        [DispId(1610940426)]
        IAvpCollection FindCustom([In, MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, int extraData, int findInAllChildren = 1);

        [DispId(1610940436)]
        void RegisterHook(int op, [In, MarshalAs(UnmanagedType.Interface)] Hook pHook);

        [DispId(1610940437)]
        void UnregisterHook(int op, [In, MarshalAs(UnmanagedType.Interface)] Hook pHook);

        [DispId(1610940438)]
        void DoHook(int op, [In, MarshalAs(UnmanagedType.IDispatch)] object pObjParam);

        /// <summary>
        /// set_Reference and get_Reference share one DispId, making them the put and get accessors
        /// of a single property with followRefLinks as its optional argument; as in a COM propput,
        /// the new value comes last.
        /// </summary>
        [DispId(1611005957)]
        void set_Reference([In, Optional] int followRefLinks, [In, MarshalAs(UnmanagedType.Interface)] IDatum ppVal);

        [DispId(1611005957)]
        IDatum get_Reference([In, Optional] int followRefLinks);

        [DispId(1611005961)]
        IDatum Find(string name, EnumAvpFindOption option, EnumAvpDatumCategory whichCategory = EnumAvpDatumCategory.D_ALL);

        [DispId(1611005964)]
        void Regen(int bDoPicture = 1);

        [DispId(1611005965)]
        void RegenStart(int bDoPicture = 1);

        [DispId(1611005966)]
        int RegenIsComplete();

        /// <summary>
        /// set_ValueEx and get_ValueEx share one DispId as the put and get accessors of a property
        /// indexed by param, with both the index and the value passed as VARIANTs.
        /// </summary>
        [DispId(1611005967)]
        void set_ValueEx([In, MarshalAs(UnmanagedType.Struct)] object param, [In, MarshalAs(UnmanagedType.Struct)] object pVal);

        [DispId(1611005967)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_ValueEx([In, MarshalAs(UnmanagedType.Struct)] object param);

        /// <summary>
        /// This TagForUpload takes only the flag, unlike the step interface's version that also
        /// names a datum; it reuses the number of the step's AddStep id, which does not clash
        /// because DispIds are scoped to each interface.
        /// </summary>
        [DispId(1611005969)]
        int TagForUpload(int bAdd = 1);

        #endregion Methods
    }
}
