/*
 * Declares two COM interfaces that let managed code drive native objects. IThreadStep covers step
 * objects that hold child steps and data, and ITimerDm covers a datum. Neither is implemented
 * here: ComImport with a Guid makes the runtime wrap the native object, and each call goes through
 * its vtable or, for late-bound callers, through IDispatch by dispatch id. Strings cross as BSTR,
 * parameters marked Struct cross as VARIANT, and returned interface pointers come back as wrapped
 * managed references. No member sets PreserveSig, so a failing HRESULT is thrown as an exception
 * and each return value is the native out-value.
 */
namespace Dortevan.Steps
{
using Dortevan.Internals;
using System;
using System.Collections;
using System.Runtime.InteropServices;

/// <summary>
/// The Guid must equal the interface identifier the native object answers to, or a cast to
/// IThreadStep throws InvalidCastException. The dual flags and the absence of an InterfaceType
/// attribute mean early-bound calls go by vtable slot in declaration order. Reordering, inserting
/// or removing members shifts every later slot and sends calls to the wrong native method. FHidden
/// only hides the interface from type-library browsers.
/// </summary>
[ComImport]
[Guid("91413B22-0DDD-11D2-894D-006097C3ED04")]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
public interface IThreadStep : IStep
{
    /// <summary>
    /// The time stamp object crosses as a native interface pointer, and a null reference crosses as
    /// a null pointer.
    /// </summary>
    [System.Runtime.InteropServices.DispId(8805)]
    void CopyTimeStampFrom(
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Internals.IAvpTimeStamp pVal);

    /// <summary>
    /// Dispatch id -4 is the standard COM enumerator member. The custom marshaler turns the native
    /// IEnumVARIANT into an IEnumerator, so a C# foreach over an IThreadStep works through this
    /// pattern method even though the interface does not implement IEnumerable.
    /// </summary>
    [System.Runtime.InteropServices.DispId(-4)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
    System.Collections.IEnumerator GetEnumerator();

    /// <summary>
    /// Dispatch id 0 is the default member, so late-bound callers can index the object directly.
    /// varIndex crosses as a VARIANT, so any value convertible to one may be passed. The result is
    /// marshaled as IDispatch and typed object, so callers cast it to the interface they expect.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
    object get_Item(
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object varIndex);

    /// <summary>
    /// Index and addOption are Optional with no default value, so a C# caller that omits them
    /// passes 0 for each. AvpThing must be exposable through IDispatch.
    /// </summary>
    [System.Runtime.InteropServices.DispId(501)]
    void Add(
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object AvpThing, 
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional] int Index, 
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption addOption);

    /// <summary>
    /// Takes a plain int index, unlike get_Item, which accepts a VARIANT.
    /// </summary>
    [System.Runtime.InteropServices.DispId(502)]
    void Remove(
                    [System.Runtime.InteropServices.In] int Index);

    [System.Runtime.InteropServices.DispId(503)]
    void Clear();

    /// <summary>
    /// Like the other FireEvent members, this takes no arguments and returns nothing. Any native
    /// failure reaches the caller only as an exception.
    /// </summary>
    [System.Runtime.InteropServices.DispId(506)]
    void FireEvent_DataChanged();

    [System.Runtime.InteropServices.DispId(507)]
    void FireEvent_PreExecute();

    [System.Runtime.InteropServices.DispId(508)]
    void FireEvent_PostExecute();

    /// <summary>
    /// param is a VARIANT passed by reference. After the call the caller's variable holds whatever
    /// the native side left in it, which may be of a different type than before.
    /// </summary>
    [System.Runtime.InteropServices.DispId(509)]
    void FireEvent_ObjectNotify(
                    [System.Runtime.InteropServices.In] int notifyCode,
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object param);

    /// <summary>
    /// stepType crosses as a BSTR. If the native side returns a null pointer, the result is null,
    /// so check it before use.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1610940425)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    IComposite FindParent(
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string stepType);

    /// <summary>
    /// callbackObj is handed to native code as an interface pointer that the native side can call
    /// back on. findInAllChildren is an int flag, and C# fills it with 1 when omitted.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1610940426)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    IAvpCollection FindCustom(
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IQualifyComposite callbackObj, 
                    [System.Runtime.InteropServices.In] int extraData, 
                    [System.Runtime.InteropServices.In] int findInAllChildren = 1);

    /// <summary>
    /// A managed Hook crosses through a COM callable wrapper, which keeps it alive while native
    /// code holds a reference to it.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1610940436)]
    void RegisterHook(
                    [System.Runtime.InteropServices.In] int op, 
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Steps.Hook pHook);

    /// <summary>
    /// Takes the same op and Hook pair as RegisterHook.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1610940437)]
    void UnregisterHook(
                    [System.Runtime.InteropServices.In] int op, 
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Steps.Hook pHook);

    /// <summary>
    /// pObjParam is marshaled as IDispatch, so the object passed must be exposable through that
    /// interface.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1610940438)]
    void DoHook(
                    [System.Runtime.InteropServices.In] int op,
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pObjParam);

    /// <summary>
    /// A property accessor declared as a method, so C# calls it as get_Datum(name) rather than
    /// through property syntax.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005955)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    Dortevan.Steps.IDatum get_Datum(
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string symName);

    /// <summary>
    /// The category enum crosses as its underlying integer value.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005956)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    IAvpCollection get_DatumList(
                    [System.Runtime.InteropServices.In] Dortevan.Steps.EnumAvpDatumCategory cat);

    /// <summary>
    /// stepOrType crosses as a VARIANT, so it accepts any value convertible to one. When they are
    /// omitted, whichCategory becomes S_POSTPROC through DefaultParameterValue, relative becomes
    /// null and option becomes 0.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005969)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    Dortevan.Steps.IStep AddStep(
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object stepOrType, 
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(Dortevan.Steps.EnumAvpStepCategory.S_POSTPROC)] Dortevan.Steps.EnumAvpStepCategory whichCategory, 
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Steps.IStep relative, 
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption option);

    /// <summary>
    /// delChildStep is an int flag, and C# passes 1 when it is omitted.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005970)]
    void RemoveStep(
                    [System.Runtime.InteropServices.In] int Index, 
                    [System.Runtime.InteropServices.In] int delChildStep = 1);

    /// <summary>
    /// Both steps cross as interface pointers, and the result comes back as a plain int.
    /// insertBefore is filled with 1 when omitted.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005971)]
    int MoveStep(
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Steps.IStep stepSrc, 
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Steps.IStep stepDst, 
                    [System.Runtime.InteropServices.In] int insertBefore = 1);

    /// <summary>
    /// Returns an int rather than a bool, so callers test the integer result themselves.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005972)]
    int CanBeContainedBy(
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Steps.IStep Step);

    /// <summary>
    /// The mirror of CanBeContainedBy, with the same int result convention.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005973)]
    int CanContain(
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Steps.IStep Step);

    /// <summary>
    /// Unlike RemoveStep, this returns the step at nIndex as an IStep.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005974)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    Dortevan.Steps.IStep Cut(
                    [System.Runtime.InteropServices.In] int nIndex);

    /// <summary>
    /// option has no default and must be passed, while whichCategory falls back to S_ALL.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005975)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    Dortevan.Steps.IComposite Find(
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string nameOrType, 
                    [System.Runtime.InteropServices.In] Dortevan.Steps.EnumAvpFindOption option, 
                    [System.Runtime.InteropServices.In] Dortevan.Steps.EnumAvpStepCategory whichCategory = Dortevan.Steps.EnumAvpStepCategory.S_ALL);

    /// <summary>
    /// Returns the collection interface. findInAllChildren defaults to 1, as in FindCustom.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005976)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    IAvpCollection FindByType(
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string stepType, 
                    [System.Runtime.InteropServices.In] int findInAllChildren = 1);

    /// <summary>
    /// Takes a category, where ChildCount and FirstChild take the same enum.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005977)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    IAvpCollection GetChildList(
                    [System.Runtime.InteropServices.In] Dortevan.Steps.EnumAvpStepCategory cat);

    /// <summary>
    /// The count comes back as an int for the given category.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005978)]
    int ChildCount(
                    [System.Runtime.InteropServices.In] Dortevan.Steps.EnumAvpStepCategory Category);

    /// <summary>
    /// The result is null if the native side returns a null pointer.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005979)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    Dortevan.Steps.IStep FirstChild(
                    [System.Runtime.InteropServices.In] Dortevan.Steps.EnumAvpStepCategory Category);

    /// <summary>
    /// In a COM interface signature a bool crosses as VARIANT_BOOL, so true becomes -1 on the
    /// native side. It defaults to true when omitted.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005980)]
    void ApplyChanges(
                    [System.Runtime.InteropServices.In] bool doingPaste = true);

    /// <summary>
    /// When omitted, includeChildren is 0, cat is S_ALL and the TagForUpload parameter is 1. The
    /// parameter shares its name with the TagForUpload method without conflict.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005981)]
    void EnableTiming(
                    [System.Runtime.InteropServices.In] int includeChildren = 0, 
                    [System.Runtime.InteropServices.In] Dortevan.Steps.EnumAvpStepCategory cat = Dortevan.Steps.EnumAvpStepCategory.S_ALL, 
                    [System.Runtime.InteropServices.In] int TagForUpload = 1);

    /// <summary>
    /// includeChildren defaults to 0 and deleteTimerDm to 1.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005982)]
    void DisableTiming(
                    [System.Runtime.InteropServices.In] int includeChildren = 0, 
                    [System.Runtime.InteropServices.In] int deleteTimerDm = 1);

    /// <summary>
    /// includeChildren defaults to 1 here, unlike EnableTiming and DisableTiming, where the same
    /// flag defaults to 0.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005983)]
    void ResetTimingCounters(
                    [System.Runtime.InteropServices.In] int includeChildren = 1);

    /// <summary>
    /// Returns an int, not a bool.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005984)]
    int IsTimingEnabled();

    /// <summary>
    /// The int result is the native out-value. A failing HRESULT throws instead of returning.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005985)]
    int Run();

    /// <summary>
    /// numIterations is passed through unchanged as an int.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005986)]
    int RunStart(
                    [System.Runtime.InteropServices.In] int numIterations);

    [System.Runtime.InteropServices.DispId(1611005987)]
    int RunStop();

    /// <summary>
    /// Takes no arguments and returns an int, as Untrain does.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005988)]
    int Train();

    /// <summary>
    /// datumName crosses as a BSTR, and bAdd defaults to 1 when omitted.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005990)]
    int TagForUpload(
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string datumName,
                    [System.Runtime.InteropServices.In] int bAdd = 1);

    /// <summary>
    /// A SAFEARRAY of VT_UI1 comes back as a managed byte[].
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005992)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=System.Runtime.InteropServices.VarEnum.VT_UI1)]
    byte[] BinDataGet();
    
    /// <summary>
    /// The array travels both ways as a SAFEARRAY passed by reference. After the call, the caller's
    /// variable may refer to a different array than the one passed in, so read it from the variable
    /// rather than from an earlier alias.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005993)]
    void BinDataSet(
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=System.Runtime.InteropServices.VarEnum.VT_UI1)] ref byte[] byteArray);

    /// <summary>
    /// Mirrors AddStep for data. datumOrType is a VARIANT, whichCategory defaults to D_WORKSHEET,
    /// relative to null and option to 0.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005994)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    IDatum AddDatum(
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object datumOrType, 
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(Dortevan.Steps.EnumAvpDatumCategory.D_WORKSHEET)] Dortevan.Steps.EnumAvpDatumCategory whichCategory, 
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Steps.IDatum relative, 
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption option);

    /// <summary>
    /// Index crosses as a VARIANT, unlike RemoveStep, which takes an int.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005995)]
    void RemoveDatum(
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);

    /// <summary>
    /// pChangedDatum crosses as an IDatum interface pointer, and the result is an int.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005998)]
    int RunWithPreRun(
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Steps.IDatum pChangedDatum);

    /// <summary>
    /// Takes the same IDatum argument as RunWithPreRun but returns nothing.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005999)]
    void UIAction_Apply(
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Steps.IDatum pChangedDatum);

    [System.Runtime.InteropServices.DispId(1611006002)]
    int Untrain();

    /// <summary>
    /// Both flags and the result cross as VARIANT_BOOL. This is the only member here that returns a
    /// bool, while TryStop returns an int.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611006003)]
    bool TryStart(
                    [System.Runtime.InteropServices.In] bool bDoAcquire, 
                    [System.Runtime.InteropServices.In] bool bUseTriggers);

    /// <summary>
    /// Returns an int, unlike TryStart.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611006004)]
    int TryStop();

    /// <summary>
    /// Takes no arguments and returns an int.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611006006)]
    int Draw();
}

/// <summary>
/// A separate dual interface with its own Guid, derived from IDatum and not hidden. The same
/// vtable-order rule holds: members must keep their declared order.
/// </summary>
[ComImport]
[Guid("0A83813C-7478-11D4-929B-00B0D03D45C1")]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
public interface ITimerDm : IDatum
{
    /// <summary>
    /// This member and the next thirteen repeat the signatures and dispatch ids of the first
    /// fourteen members of IThreadStep, from CopyTimeStampFrom through DoHook.
    /// </summary>
    [System.Runtime.InteropServices.DispId(8805)]
    void CopyTimeStampFrom(
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Internals.IAvpTimeStamp pVal);

    /// <summary>
    /// Works like the IThreadStep enumerator: the marshaler wraps IEnumVARIANT, so foreach works
    /// through the pattern method.
    /// </summary>
    [System.Runtime.InteropServices.DispId(-4)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
    System.Collections.IEnumerator GetEnumerator();

    /// <summary>
    /// The default member, with a VARIANT index and an IDispatch result typed as object.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
    object get_Item(
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object varIndex);

    /// <summary>
    /// Optional Index and addOption arrive as 0 when a C# caller omits them.
    /// </summary>
    [System.Runtime.InteropServices.DispId(501)]
    void Add(
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object AvpThing, 
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional] int Index, 
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption addOption);

    /// <summary>
    /// Takes an int index only.
    /// </summary>
    [System.Runtime.InteropServices.DispId(502)]
    void Remove(
                    [System.Runtime.InteropServices.In] int Index);

    [System.Runtime.InteropServices.DispId(503)]
    void Clear();

    /// <summary>
    /// Takes no arguments, like the other three FireEvent members here.
    /// </summary>
    [System.Runtime.InteropServices.DispId(506)]
    void FireEvent_DataChanged();

    [System.Runtime.InteropServices.DispId(507)]
    void FireEvent_PreExecute();

    [System.Runtime.InteropServices.DispId(508)]
    void FireEvent_PostExecute();

    /// <summary>
    /// The VARIANT is passed by reference, so the caller's variable can change type or value after
    /// the call.
    /// </summary>
    [System.Runtime.InteropServices.DispId(509)]
    void FireEvent_ObjectNotify(
                    [System.Runtime.InteropServices.In] int notifyCode, 
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object param);

    /// <summary>
    /// Returns null when the native side returns a null pointer.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1610940425)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    IComposite FindParent(
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string stepType);

    /// <summary>
    /// findInAllChildren defaults to 1 when omitted.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1610940426)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    IAvpCollection FindCustom(
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IQualifyComposite callbackObj, 
                    [System.Runtime.InteropServices.In] int extraData, 
                    [System.Runtime.InteropServices.In] int findInAllChildren = 1);

    /// <summary>
    /// The managed Hook is kept alive by its COM callable wrapper while native code holds it.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1610940436)]
    void RegisterHook(
                    [System.Runtime.InteropServices.In] int op, 
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Steps.Hook pHook);

    /// <summary>
    /// Takes the same op and Hook pair as RegisterHook.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1610940437)]
    void UnregisterHook(
                    [System.Runtime.InteropServices.In] int op, 
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Steps.Hook pHook);

    /// <summary>
    /// pObjParam must be exposable through IDispatch.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1610940438)]
    void DoHook(
                    [System.Runtime.InteropServices.In] int op,
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pObjParam);

    /// <summary>
    /// set_Reference and get_Reference share one dispatch id because they are the put and get
    /// halves of the same property. The value comes last, after followRefLinks, which is 0 when
    /// omitted.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005957)]
    void set_Reference(
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional] int followRefLinks,
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDatum ppVal);

    /// <summary>
    /// The get half of the Reference property. followRefLinks is 0 when omitted, and the result is
    /// null for a null native pointer.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005957)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    IDatum get_Reference(
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional] int followRefLinks);

    /// <summary>
    /// Returns an IDatum, whereas the IThreadStep Find returns an IComposite. whichCategory
    /// defaults to D_ALL.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005961)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    IDatum Find(
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string name, 
                    [System.Runtime.InteropServices.In] EnumAvpFindOption option, 
                    Dortevan.Steps.EnumAvpDatumCategory whichCategory = Dortevan.Steps.EnumAvpDatumCategory.D_ALL);

    /// <summary>
    /// bDoPicture defaults to 1, as it does in RegenStart.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005964)]
    void Regen(
                    [System.Runtime.InteropServices.In] int bDoPicture = 1);

    /// <summary>
    /// Takes the same flag and default as Regen.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005965)]
    void RegenStart(
                    [System.Runtime.InteropServices.In] int bDoPicture = 1);

    /// <summary>
    /// Returns an int, not a bool.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005966)]
    int RegenIsComplete();

    /// <summary>
    /// The put half of ValueEx, sharing its dispatch id with get_ValueEx. param and the value both
    /// cross as VARIANTs.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005967)]
    void set_ValueEx(
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param,
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);

    /// <summary>
    /// The get half of ValueEx. The result is a VARIANT converted to object, so its runtime type
    /// depends on what the native side returns.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005967)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
    object get_ValueEx(
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param);
    
    /// <summary>
    /// Takes only bAdd, which defaults to 1. The IThreadStep TagForUpload also takes a datum name.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005969)]
    int TagForUpload(
                    [System.Runtime.InteropServices.In] int bAdd = 1);

}
}
