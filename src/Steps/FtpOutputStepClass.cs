/*
 * Exposes a COM object to .NET as a class whose every member is an extern stub with no managed
 * body. Creating an instance with new asks COM to create the object named by the Guid. Each
 * property read or method call is then forwarded to that object through the implemented
 * interfaces. Results are not cached on the .NET side, so repeated reads can differ if the object
 * changes in between. Because no member asks to preserve the signature, an error HRESULT from the
 * COM object surfaces as an exception instead of a return value.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Dortevan.Internals;

namespace Dortevan.Steps;

/// <summary>
/// ComSourceInterfaces takes a null-separated list of event interface names, which is why the
/// string ends in \0. It pairs with _IAvpComponentEvents_Event so .NET handlers can subscribe to
/// the object's events. ClassInterfaceType.None means no extra class interface is generated, so COM
/// clients reach these members only through the listed interfaces.
/// </summary>
[ComImport, ClassInterface(ClassInterfaceType.None), Guid("46D91218-E5C6-4593-A932-9D81842C97C6"), ComSourceInterfaces("Dortevan.Steps._IAvpComponentEvents\0"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class FtpOutputStepClass : IFtpOutputStep, FtpOutputStep, _IAvpComponentEvents_Event, IEnumerable
{
    /// <summary>
    /// Each read goes to the COM object, so the value reflects its state at the moment of the call.
    /// </summary>
    [DispId(0x60060046)]
    public virtual extern EnumVisiblityFlags Visibility
    {
        // InternalCall marks the body as living outside managed code; on a ComImport type the
        // runtime forwards the call to the COM object.
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
    }

    /// <summary>
    /// Untrainable, Trained and Trainable are returned as int, not bool, and the code here places
    /// no range on them, so compare against zero rather than assuming only 0 and 1 occur.
    /// </summary>
    [DispId(0x60060043)]
    public virtual extern int Untrainable
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
    }

    [DispId(0x60060042)]
    public virtual extern int Trained
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
    }

    [DispId(0x60060041)]
    public virtual extern int Trainable
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
    }

    /// <summary>
    /// Strings come back marshaled from BSTR; a null BSTR arrives as null, so check before use.
    /// </summary>
    [DispId(0x60060044)]
    public virtual extern string TrainInfo
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
    }

    [DispId(0x60060045)]
    public virtual extern string RunInfo
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
    }

    [DispId(0x60060047)]
    public virtual extern int Index
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
    }

    [DispId(0x60060040)]
    public virtual extern int Handle
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
    }

    [DispId(0x60060048)]
    public virtual extern IAvpCollection Datums
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
    }

    [DispId(0x60050017)]
    public virtual extern stdole.IPictureDisp Picture
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
    }

    [DispId(8006)]
    public virtual extern string NameSym
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
    }

    [DispId(504)]
    public virtual extern string Type
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
    }

    [DispId(505)]
    public virtual extern IComposite Parent
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
    }

    /// <summary>
    /// Name is the only property here with a setter, and assigning it calls into the COM object at
    /// once.
    /// </summary>
    [DispId(8005)]
    public virtual extern string Name
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        set;
    }

    /// <summary>
    /// Count, get_Item and the enumerator form the collection view of the object; whether indexes
    /// start at 0 or 1 is decided by the COM object.
    /// </summary>
    [DispId(500)]
    public virtual extern int Count
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
    }

    /// <summary>
    /// [In] means the argument only travels to the COM side; nothing the callee does to it is
    /// copied back.
    /// </summary>
    [DispId(8805), MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void CopyTimeStampFrom([In] [MarshalAs(UnmanagedType.Interface)] IAvpTimeStamp pVal);

    /// <summary>
    /// DispId -4 is the COM id reserved for the enumerator member. The custom marshaler wraps the
    /// returned IEnumVARIANT as an IEnumerator, which is what lets foreach work over this class
    /// through IEnumerable.
    /// </summary>
    [DispId(-4)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public extern virtual IEnumerator GetEnumerator();

    /// <summary>
    /// DispId 0 makes this the default member, and SpecialName marks it as the accessor of an
    /// indexed property. The index is passed as a VARIANT, and the result comes back as IDispatch
    /// typed object, so callers must cast it.
    /// </summary>
    [DispId(0)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    public extern virtual object get_Item([In] [MarshalAs(UnmanagedType.Struct)] object varIndex);

    /// <summary>
    /// Index and addOption are [Optional] with no stated default, so a C# caller that omits them
    /// passes the type default, 0.
    /// </summary>
    [DispId(501), MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void Add([In] [MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [In] [Optional] int Index, [In] [Optional] [ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption addOption);

    /// <summary>
    /// Remove takes a plain int index, while RemoveDatum takes a VARIANT.
    /// </summary>
    [DispId(502), MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void Remove([In] int Index);

    [DispId(503), MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void Clear();

    [DispId(506), MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void FireEvent_DataChanged();

    [DispId(507), MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void FireEvent_PreExecute();

    [DispId(508), MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void FireEvent_PostExecute();

    /// <summary>
    /// param is passed by reference as a VARIANT, so the COM side can replace it, and the caller's
    /// variable holds the new value after the call returns.
    /// </summary>
    [DispId(509), MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void FireEvent_ObjectNotify([In] int notifyCode, [In] [MarshalAs(UnmanagedType.Struct)] ref object param);

    [DispId(1610940425), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
    public extern virtual IComposite FindParent([In] [MarshalAs(UnmanagedType.BStr)] string stepType);

    /// <summary>
    /// When the caller leaves it out, findInAllChildren gets 1 at the call site.
    /// </summary>
    [DispId(1610940426), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
    public extern virtual IAvpCollection FindCustom([In] [MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, [In] int extraData, [In] int findInAllChildren = 1);

    /// <summary>
    /// RegisterHook and UnregisterHook take the same op and hook pair; how duplicates or unmatched
    /// removals are handled is up to the COM object.
    /// </summary>
    [DispId(1610940436)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void RegisterHook([In] int op, [In] [MarshalAs(UnmanagedType.Interface)] Hook pHook);

    [DispId(1610940437), MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void UnregisterHook([In] int op, [In] [MarshalAs(UnmanagedType.Interface)] Hook pHook);

    /// <summary>
    /// pObjParam is marshaled as IDispatch, so a managed argument must be visible to COM to be
    /// passed.
    /// </summary>
    [DispId(1610940438), MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void DoHook([In] int op, [In] [MarshalAs(UnmanagedType.IDispatch)] object pObjParam);

    /// <summary>
    /// SpecialName makes this the accessor of an indexed Datum property keyed by symbolic name.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1611005955)] [return: MarshalAs(UnmanagedType.Interface)]
    public extern virtual IDatum get_Datum([In] [MarshalAs(UnmanagedType.BStr)] string symName);

    [MethodImpl(MethodImplOptions.InternalCall), SpecialName] [return: MarshalAs(UnmanagedType.Interface)] [DispId(1611005956)]
    public extern virtual IAvpCollection get_DatumList([In] EnumAvpDatumCategory cat);

    /// <summary>
    /// When arguments are omitted, whichCategory becomes S_POSTPROC through DefaultParameterValue,
    /// relative becomes null, and option becomes 0.
    /// </summary>
    [DispId(1611005969), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
    public extern virtual IStep AddStep([In] [MarshalAs(UnmanagedType.Struct)] object stepOrType, [In] [Optional] [DefaultParameterValue(EnumAvpStepCategory.S_POSTPROC)] EnumAvpStepCategory whichCategory, [In] [Optional] [MarshalAs(UnmanagedType.Interface)] IStep relative, [In] [Optional] [ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption option);

    /// <summary>
    /// When omitted, delChildStep is 1.
    /// </summary>
    [DispId(1611005970), MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void RemoveStep([In] int Index, [In] int delChildStep = 1);

    /// <summary>
    /// When omitted, insertBefore is 1.
    /// </summary>
    [DispId(1611005971), MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual int MoveStep([In] [MarshalAs(UnmanagedType.Interface)] IStep stepSrc, [In] [MarshalAs(UnmanagedType.Interface)] IStep stepDst, [In] int insertBefore = 1);

    [MethodImpl(MethodImplOptions.InternalCall), DispId(1611005972)]
    public extern virtual int CanBeContainedBy([In] [MarshalAs(UnmanagedType.Interface)] IStep Step);

    [MethodImpl(MethodImplOptions.InternalCall), DispId(1611005973)]
    public extern virtual int CanContain([In] [MarshalAs(UnmanagedType.Interface)] IStep Step);

    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(1611005974), MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual IStep Cut([In] int nIndex);

    /// <summary>
    /// When omitted, whichCategory is S_ALL, so the search covers every category unless narrowed.
    /// </summary>
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1611005975)]
    public extern virtual IComposite Find([In] [MarshalAs(UnmanagedType.BStr)] string nameOrType, [In] EnumAvpFindOption option, [In] EnumAvpStepCategory whichCategory = EnumAvpStepCategory.S_ALL);

    [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] [DispId(1611005976)]
    public extern virtual IAvpCollection FindByType([In] [MarshalAs(UnmanagedType.BStr)] string stepType, [In] int findInAllChildren = 1);

    [DispId(1611005977), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
    public extern virtual IAvpCollection GetChildList([In] EnumAvpStepCategory cat);

    [MethodImpl(MethodImplOptions.InternalCall), DispId(1611005978)]
    public extern virtual int ChildCount([In] EnumAvpStepCategory Category);

    [DispId(1611005979), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
    public extern virtual IStep FirstChild([In] EnumAvpStepCategory Category);

    [DispId(1611005980), MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void ApplyChanges([In] bool doingPaste = true);

    /// <summary>
    /// includeChildren defaults to 0 here and in DisableTiming but to 1 in ResetTimingCounters, so
    /// calls that rely on defaults treat children differently.
    /// </summary>
    [DispId(1611005981), MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void EnableTiming([In] int includeChildren = 0, [In] EnumAvpStepCategory cat = EnumAvpStepCategory.S_ALL, [In] int TagForUpload = 1);

    [DispId(1611005982), MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void DisableTiming([In] int includeChildren = 0, [In] int deleteTimerDm = 1);

    [DispId(1611005983), MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void ResetTimingCounters([In] int includeChildren = 1);

    [MethodImpl(MethodImplOptions.InternalCall), DispId(1611005984)]
    public extern virtual int IsTimingEnabled();

    /// <summary>
    /// The int is the COM method's return value as received; an error HRESULT throws before any
    /// value is returned.
    /// </summary>
    [DispId(1611005985), MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual int Run();

    [DispId(1611005986), MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual int RunStart([In] int numIterations);

    [MethodImpl(MethodImplOptions.InternalCall), DispId(1611005987)]
    public extern virtual int RunStop();

    [DispId(1611005988), MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual int Train();

    [DispId(1611005990), MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual int TagForUpload([In] [MarshalAs(UnmanagedType.BStr)] string datumName, [In] int bAdd = 1);

    /// <summary>
    /// The SAFEARRAY of unsigned bytes is marshaled to a byte[] for the caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1611005992)] [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)]
    public extern virtual byte[] BinDataGet();

    /// <summary>
    /// With ref plus In and Out, the array goes to COM and the marshaled result is written back
    /// into the caller's variable, so afterwards it may refer to a different array.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1611005993)]
    public extern virtual void BinDataSet([In] [Out] [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)] ref byte[] byteArray);

    /// <summary>
    /// When omitted, whichCategory defaults to D_WORKSHEET, relative to null and option to 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.Interface)] [DispId(1611005994), MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual IDatum AddDatum([In] [MarshalAs(UnmanagedType.Struct)] object datumOrType, [In] [Optional] [DefaultParameterValue(EnumAvpDatumCategory.D_WORKSHEET)] EnumAvpDatumCategory whichCategory, [In] [Optional] [MarshalAs(UnmanagedType.Interface)] IDatum relative, [In] [Optional] [ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption option);

    [DispId(1611005995), MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void RemoveDatum([In] [MarshalAs(UnmanagedType.Struct)] object Index);

    [DispId(1611005998), MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual int RunWithPreRun([In] [MarshalAs(UnmanagedType.Interface)] IDatum pChangedDatum);

    [DispId(1611005999), MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void UIAction_Apply([In] [MarshalAs(UnmanagedType.Interface)] IDatum pChangedDatum);

    [DispId(1611006002), MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual int Untrain();

    /// <summary>
    /// TryStart is the only method here that returns bool; Run, RunStart, RunStop and TryStop
    /// return int.
    /// </summary>
    [DispId(1611006003), MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual bool TryStart([In] bool bDoAcquire, [In] bool bUseTriggers);

    [MethodImpl(MethodImplOptions.InternalCall), DispId(1611006004)]
    public extern virtual int TryStop();

    /// <summary>
    /// Like every member above, Draw has no managed body, so its behaviour depends entirely on the
    /// COM object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1611006006)]
    public extern virtual int Draw();
}
