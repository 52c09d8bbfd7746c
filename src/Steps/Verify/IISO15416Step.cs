#pragma warning disable CS0108, CS1591

namespace Dortevan.Steps.Verify
{
    using System .Collections;
    using System .Runtime.CompilerServices;
    using System .Runtime.InteropServices;
    using Dortevan .Internals;
    using IAvpCollection = Dortevan.Steps.IAvpCollection;

    /// <summary>
    /// ComImport means no managed class implements this interface: instances come from native code,
    /// and a cast to it performs a QueryInterface for the Guid below. With no InterfaceType
    /// attribute the runtime treats it as dual. Early-bound calls go through vtable slots that
    /// follow declaration order, and the DispId values serve late-bound IDispatch callers. Adding,
    /// removing or reordering members shifts every later slot, so calls would land on the wrong
    /// native method.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("D8D96625-AC19-47CB-8CAC-62D223CDDF69")]
    public interface IISO15416Step : IStep
    {
        /// <summary>
        /// This is the only member the interface adds rather than re-declares, and it comes first
        /// in the slot order. The time stamp is passed as a raw interface pointer.
        /// </summary>
        [DispId(8805)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CopyTimeStampFrom([In] [MarshalAs(UnmanagedType.Interface )] IAvpTimeStamp pVal);

        /// <summary>
        /// DispId -4 is the standard new-enumerator id. The custom marshaler wraps the native
        /// IEnumVARIANT as an IEnumerator, so foreach works directly over the step.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler , MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// DispId 0 marks the default member. The index is boxed into a VARIANT, so its accepted
        /// types are decided by the native side, and the item comes back as an IDispatch object
        /// that callers must cast.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch )]
        [SpecialName]
        new object get_Item([In] [MarshalAs(UnmanagedType.Struct )] object varIndex);

        /// <summary>
        /// Index and addOption are [Optional] with no DefaultParameterValue, so a C# caller that
        /// omits them passes 0 and the enum's zero value.
        /// </summary>
        [DispId(501)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Add([In] [MarshalAs(UnmanagedType.IDispatch )] object AvpThing, [In] [Optional] int Index, [In] [Optional] [ComAliasName("AVPRUNTIMELib.EAvpCAddOption" )] EAvpCAddOption addOption);

        [DispId(502)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Remove([In] int Index);

        [DispId(503)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Clear();

        [DispId(506)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void FireEvent_DataChanged();

        [DispId(507)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void FireEvent_PreExecute();

        [DispId(508)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void FireEvent_PostExecute();

        /// <summary>
        /// param is a by-reference VARIANT, so the native side can write a value back into the
        /// caller's object variable.
        /// </summary>
        [DispId(509)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void FireEvent_ObjectNotify([In] int notifyCode, [In] [MarshalAs(UnmanagedType.Struct )] ref object param);

        [DispId(1610940425)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface )]
        new IComposite FindParent([In] [MarshalAs(UnmanagedType.BStr )] string stepType);

        /// <summary>
        /// findInAllChildren defaults to 1. The int is passed through unchanged, so any meaning
        /// beyond zero or non-zero is set by the native side.
        /// </summary>
        [DispId(1610940426)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface )]
        new IAvpCollection FindCustom([In] [MarshalAs(UnmanagedType.Interface )] IQualifyComposite callbackObj, [In] int extraData, [In] int findInAllChildren = (int) 1);

        [DispId(1610940436)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void RegisterHook([In] int op, [In] [MarshalAs(UnmanagedType.Interface )] Hook pHook);

        [DispId(1610940437)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void UnregisterHook([In] int op, [In] [MarshalAs(UnmanagedType.Interface )] Hook pHook);

        [DispId(1610940438)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void DoHook([In] int op, [In] [MarshalAs(UnmanagedType.IDispatch )] object pObjParam);

        [DispId(1611005955)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface )]
        [SpecialName]
        new IDatum get_Datum([In] [MarshalAs(UnmanagedType.BStr )] string symName);

        [DispId(1611005956)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface )]
        [SpecialName]
        new IAvpCollection get_DatumList([In] EnumAvpDatumCategory cat);

        /// <summary>
        /// Omitting whichCategory passes S_POSTPROC through DefaultParameterValue. Omitting
        /// relative passes null and omitting option passes the enum's zero value. stepOrType is a
        /// VARIANT, so it can carry an object or a plain value.
        /// </summary>
        [DispId(1611005969)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface )]
        new IStep AddStep([In] [MarshalAs(UnmanagedType.Struct )] object stepOrType, [In] [Optional] [DefaultParameterValue(EnumAvpStepCategory.S_POSTPROC)] EnumAvpStepCategory whichCategory, [In] [Optional] [MarshalAs(UnmanagedType.Interface )] IStep relative, [In] [Optional] [ComAliasName("AVPRUNTIMELib.EAvpCAddOption" )] EAvpCAddOption option);

        /// <summary>
        /// RemoveStep works by position and defaults delChildStep to 1. Cut also takes a position
        /// but returns an IStep to the caller.
        /// </summary>
        [DispId(1611005970)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void RemoveStep([In] int Index, [In] int delChildStep = (int) 1);

        [DispId(1611005971)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new int MoveStep([In] [MarshalAs(UnmanagedType.Interface )] IStep stepSrc, [In] [MarshalAs(UnmanagedType.Interface )] IStep stepDst, [In] int insertBefore = (int) 1);

        [DispId(1611005972)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new int CanBeContainedBy([In] [MarshalAs(UnmanagedType.Interface )] IStep Step);

        [DispId(1611005973)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new int CanContain([In] [MarshalAs(UnmanagedType.Interface )] IStep Step);

        [DispId(1611005974)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface )]
        new IStep Cut([In] int nIndex);

        /// <summary>
        /// Only whichCategory has a default (S_ALL), so option must always be supplied.
        /// </summary>
        [DispId(1611005975)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface )]
        new IComposite Find([In] [MarshalAs(UnmanagedType.BStr )] string nameOrType, [In] EnumAvpFindOption option, [In] EnumAvpStepCategory whichCategory = EnumAvpStepCategory.S_ALL);

        [DispId(1611005976)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface )]
        new IAvpCollection FindByType([In] [MarshalAs(UnmanagedType.BStr )] string stepType, [In] int findInAllChildren = (int) 1);

        [DispId(1611005977)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface )]
        new IAvpCollection GetChildList([In] EnumAvpStepCategory cat);

        [DispId(1611005978)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new int ChildCount([In] EnumAvpStepCategory Category);

        [DispId(1611005979)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface )]
        new IStep FirstChild([In] EnumAvpStepCategory Category);

        [DispId(1611005980)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ApplyChanges([In] bool doingPaste = true);

        /// <summary>
        /// The timing defaults differ. A bare EnableTiming() or DisableTiming() passes
        /// includeChildren 0, while a bare ResetTimingCounters() passes 1.
        /// </summary>
        [DispId(1611005981)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void EnableTiming([In] int includeChildren = (int) 0, [In] EnumAvpStepCategory cat = EnumAvpStepCategory.S_ALL, [In] int TagForUpload = (int) 1);

        [DispId(1611005982)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void DisableTiming([In] int includeChildren = (int) 0, [In] int deleteTimerDm = (int) 1);

        [DispId(1611005983)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ResetTimingCounters([In] int includeChildren = (int) 1);

        [DispId(1611005984)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new int IsTimingEnabled();

        [DispId(1611005985)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new int Run();

        [DispId(1611005986)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new int RunStart([In] int numIterations);

        [DispId(1611005987)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new int RunStop();

        [DispId(1611005988)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new int Train();

        /// <summary>
        /// bAdd defaults to 1 through DefaultParameterValue, so TagForUpload(name) behaves like
        /// TagForUpload(name, 1).
        /// </summary>
        [DispId(1611005990)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new int TagForUpload([In] [MarshalAs(UnmanagedType.BStr )] string datumName, [In] [Optional] [DefaultParameterValue(1)] int bAdd);

        /// <summary>
        /// The native SAFEARRAY of unsigned bytes is converted into a managed byte array on return.
        /// </summary>
        [DispId(1611005992)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.SafeArray , SafeArraySubType = VarEnum .VT_UI1)]
        new byte[] BinDataGet();

        /// <summary>
        /// Because the parameter is ref and marked [In][Out], the array goes to native code as a
        /// SAFEARRAY. Whatever array the native side leaves there is marshaled back into byteArray
        /// after the call.
        /// </summary>
        [DispId(1611005993)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void BinDataSet([In] [Out] [MarshalAs(UnmanagedType.SafeArray , SafeArraySubType = VarEnum .VT_UI1)] ref byte[] byteArray);

        /// <summary>
        /// whichCategory defaults to D_WORKSHEET here, in the same way AddStep defaults its
        /// category to S_POSTPROC.
        /// </summary>
        [DispId(1611005994)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface )]
        new IDatum AddDatum([In] [MarshalAs(UnmanagedType.Struct )] object datumOrType, [In] [Optional] [DefaultParameterValue(EnumAvpDatumCategory.D_WORKSHEET)] EnumAvpDatumCategory whichCategory, [In] [Optional] [MarshalAs(UnmanagedType.Interface )] IDatum relative, [In] [Optional] [ComAliasName("AVPRUNTIMELib.EAvpCAddOption" )] EAvpCAddOption option);

        [DispId(1611005995)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void RemoveDatum([In] [MarshalAs(UnmanagedType.Struct )] object Index);

        [DispId(1611005998)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new int RunWithPreRun([In] [MarshalAs(UnmanagedType.Interface )] IDatum pChangedDatum);

        [DispId(1611005999)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void UIAction_Apply([In] [MarshalAs(UnmanagedType.Interface )] IDatum pChangedDatum);

        [DispId(1611006002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new int Untrain();

        [DispId(1611006003)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new bool TryStart([In] bool bDoAcquire, [In] bool bUseTriggers);

        [DispId(1611006004)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new int TryStop();

        /// <summary>
        /// Here, as with Run, Train and the other int-returning calls, the int is the native
        /// method's return value and not the HRESULT, which the runtime has already checked.
        /// </summary>
        [DispId(1611006006)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new int Draw();
    }
}
