/*
 * Declares the COM interface of a step object so managed code can call it early-bound through its
 * vtable or late-bound through IDispatch. It extends IStep and covers collection and event
 * members, datum and child-step management, timing, running and training, binary state transfer
 * and drawing. DispId attributes fix each member's dispatch id, and MarshalAs attributes fix how
 * strings, VARIANTs, interfaces and byte arrays cross over. The nullable annotations mark results
 * that may be null and have no effect at run time.
 */
using System.Collections;
using System.Runtime.InteropServices;
using Dortevan.Internals;

namespace Dortevan.Steps.DMR;

#nullable enable

/// <summary>
/// FDual makes the interface reachable through both its vtable and IDispatch. For an imported
/// interface the vtable slots follow the declaration order here, so reordering, inserting or
/// removing members shifts every later slot.
/// </summary>
[
  ComImport,
  TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable),
  Guid("BAD92EB0-1754-11D2-BA4C-00A0C95EA139")
]
public interface IBCRStep : IStep
{
    [DispId(8805)]
    void CopyTimeStampFrom([MarshalAs(UnmanagedType.Interface)][In] IAvpTimeStamp pVal);

    [DispId(-4)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    IEnumerator GetEnumerator();

    /// <summary>
    /// DispId 0 makes get_Item the default member. varIndex travels as a VARIANT, and the IDispatch
    /// result may be null.
    /// </summary>
    [DispId(0)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object? get_Item([MarshalAs(UnmanagedType.Struct)][In] object varIndex);

    [DispId(501)]
    void Add([MarshalAs(UnmanagedType.IDispatch)][In] object AvpThing, [In][Optional] int Index, [In][Optional] EAvpCAddOption addOption);

    [DispId(502)]
    void Remove([In] int Index);

    [DispId(503)]
    void Clear();

    [DispId(506)]
    void FireEvent_DataChanged();

    [DispId(507)]
    void FireEvent_PreExecute();

    [DispId(508)]
    void FireEvent_PostExecute();

    [DispId(509)]
    void FireEvent_ObjectNotify([In] int notifyCode, [MarshalAs(UnmanagedType.Struct)][In] ref object? param);

    [DispId(1610940425)]
    IComposite? FindParent([MarshalAs(UnmanagedType.BStr)][In] string stepType);

    /// <summary>
    /// [Optional] with [DefaultParameterValue(1)] is the attribute form of a default value, so
    /// callers that omit findInAllChildren pass 1.
    /// </summary>
    [DispId(1610940426)]
    IAvpCollection FindCustom([MarshalAs(UnmanagedType.Interface)][In] IQualifyComposite callbackObj, [In] int extraData, [In][Optional][DefaultParameterValue(1)] int findInAllChildren);

    [DispId(1610940436)]
    void RegisterHook([In] int op, [MarshalAs(UnmanagedType.Interface)][In] Hook pHook);

    [DispId(1610940437)]
    void UnregisterHook([In] int op, [MarshalAs(UnmanagedType.Interface)][In] Hook pHook);

    [DispId(1610940438)]
    void DoHook([In] int op, [MarshalAs(UnmanagedType.IDispatch)][In] object? pObjParam);

    [DispId(1611005955)]
    IDatum? get_Datum([MarshalAs(UnmanagedType.BStr)][In] string symName);

    [DispId(1611005956)]
    IAvpCollection get_DatumList([In] EnumAvpDatumCategory cat);

    /// <summary>
    /// stepOrType travels as a VARIANT, so its content type is up to the caller. whichCategory
    /// defaults to S_POSTPROC, and an omitted relative or option arrives as null or zero.
    /// </summary>
    [DispId(1611005969)]
    IStep? AddStep([MarshalAs(UnmanagedType.Struct)][In] object stepOrType, [In][Optional][DefaultParameterValue(EnumAvpStepCategory.S_POSTPROC)] EnumAvpStepCategory whichCategory, [MarshalAs(UnmanagedType.Interface)][In][Optional] IStep relative, [In][Optional] EAvpCAddOption option);

    [DispId(1611005970)]
    void RemoveStep([In] int Index, [In][Optional][DefaultParameterValue(1)] int delChildStep);

    [DispId(1611005971)]
    int MoveStep([MarshalAs(UnmanagedType.Interface)][In] IStep stepSrc, [MarshalAs(UnmanagedType.Interface)][In] IStep stepDst, [In][Optional][DefaultParameterValue(1)] int insertBefore);

    [DispId(1611005972)]
    int CanBeContainedBy([MarshalAs(UnmanagedType.Interface)][In] IStep Step);

    [DispId(1611005973)]
    int CanContain([MarshalAs(UnmanagedType.Interface)][In] IStep Step);

    [DispId(1611005974)]
    IStep? Cut([In] int nIndex);

    [DispId(1611005975)]
    IComposite? Find([MarshalAs(UnmanagedType.BStr)][In] string nameOrType, [In] EnumAvpFindOption option, [In][Optional][DefaultParameterValue(EnumAvpStepCategory.S_ALL)] EnumAvpStepCategory whichCategory);

    [DispId(1611005976)]
    IAvpCollection FindByType([MarshalAs(UnmanagedType.BStr)][In] string stepType, [In][Optional][DefaultParameterValue(1)] int findInAllChildren);

    [DispId(1611005977)]
    IAvpCollection GetChildList([In] EnumAvpStepCategory cat);

    [DispId(1611005978)]
    int ChildCount([In] EnumAvpStepCategory Category);

    [DispId(1611005979)]
    IStep? FirstChild([In] EnumAvpStepCategory Category);

    [DispId(1611005980)]
    void ApplyChanges([In][Optional][DefaultParameterValue(true)] bool doingPaste);

    /// <summary>
    /// The defaults for includeChildren differ across the timing calls. It is 0 for EnableTiming
    /// and DisableTiming but 1 for ResetTimingCounters, so leaving it out means different things
    /// for each call.
    /// </summary>
    [DispId(1611005981)]
    void EnableTiming([In][Optional][DefaultParameterValue(0)] int includeChildren, [In][Optional][DefaultParameterValue(EnumAvpStepCategory.S_ALL)] EnumAvpStepCategory cat, [In][Optional][DefaultParameterValue(1)] int TagForUpload);

    [DispId(1611005982)]
    void DisableTiming([In][Optional][DefaultParameterValue(0)] int includeChildren, [In][Optional][DefaultParameterValue(1)] int deleteTimerDm);

    [DispId(1611005983)]
    void ResetTimingCounters([In][Optional][DefaultParameterValue(1)] int includeChildren);

    [DispId(1611005984)]
    int IsTimingEnabled();

    [DispId(1611005985)]
    int Run();

    [DispId(1611005986)]
    int RunStart([In] int numIterations);

    [DispId(1611005987)]
    int RunStop();

    [DispId(1611005988)]
    int Train();

    [DispId(1611005990)]
    int TagForUpload([MarshalAs(UnmanagedType.BStr)][In] string datumName, [In][Optional][DefaultParameterValue(1)] int bAdd);

    /// <summary>
    /// The SAFEARRAY of VT_UI1 is marshaled into a managed byte[].
    /// </summary>
    [DispId(1611005992)]
    [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)]
    byte[] BinDataGet();

    /// <summary>
    /// byteArray is a ref parameter marked In and Out. The array is marshaled to COM, and whatever
    /// array the COM side leaves there is marshaled back into the caller's variable.
    /// </summary>
    [DispId(1611005993)]
    void BinDataSet([MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)][Out][In] ref byte[] byteArray);

    /// <summary>
    /// whichCategory defaults to D_WORKSHEET, and an omitted relative or option arrives as null or
    /// zero.
    /// </summary>
    [DispId(1611005994)]
    IDatum? AddDatum([MarshalAs(UnmanagedType.Struct)][In] object datumOrType, [In][Optional][DefaultParameterValue(EnumAvpDatumCategory.D_WORKSHEET)] EnumAvpDatumCategory whichCategory, [MarshalAs(UnmanagedType.Interface)][In][Optional] IDatum? relative, [In][Optional] EAvpCAddOption option);

    [DispId(1611005995)]
    void RemoveDatum([MarshalAs(UnmanagedType.Struct)][In] object Index);

    [DispId(1611005998)]
    int RunWithPreRun([MarshalAs(UnmanagedType.Interface)][In] IDatum? pChangedDatum);

    [DispId(1611005999)]
    void UIAction_Apply([MarshalAs(UnmanagedType.Interface)][In] IDatum? pChangedDatum);

    [DispId(1611006002)]
    int Untrain();

    /// <summary>
    /// TryStart takes and returns bool where most flags here are int. For a COM interface method, a
    /// plain bool is marshaled as VARIANT_BOOL.
    /// </summary>
    [DispId(1611006003)]
    bool TryStart([In] bool bDoAcquire, [In] bool bUseTriggers);

    [DispId(1611006004)]
    int TryStop();

    [DispId(1611006006)]
    int Draw();
}
