/*
 * Declares the managed binding of another native COM dual interface for a step object. Its leading
 * members, from CopyTimeStampFrom through DoHook, repeat the sequence and DispIds of
 * IShapeDpListDm. It then adds datum lookup, child-step tree editing and searching, timing
 * control, run and train calls, binary data transfer, and try and draw calls. As with any
 * ComImport interface, the declaration order is the vtable layout, and failing HRESULTs surface as
 * exceptions.
 */
namespace Dortevan.Steps
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// A distinct IID from IShapeDpListDm, so a COM object is cast to this type only if its
    /// QueryInterface accepts this Guid; the dual flags again place the first member after the
    /// seven IUnknown and IDispatch slots.
    /// </summary>
    [ComImport, Guid("16D25910-0D37-11D2-894D-006097C3ED04"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ISnapPart : IStep
    {
        /// <summary>
        /// This leading block must keep the same order as in IShapeDpListDm; moving or dropping one
        /// line shifts every later slot, including all the step and timing members below it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8805)]
        void CopyTimeStampFrom([In, MarshalAs(UnmanagedType.Interface)] Dortevan.Internals.IAvpTimeStamp pVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0), SpecialName]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get_Item([In, MarshalAs(UnmanagedType.Struct)] object varIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(501)]
        void Add([In, MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [Optional, In] int Index, [Optional, In, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption addOption);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(502)]
        void Remove([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(503)]
        void Clear();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(506)]
        void FireEvent_DataChanged();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(507)]
        void FireEvent_PreExecute();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(508)]
        void FireEvent_PostExecute();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(509)]
        void FireEvent_ObjectNotify([In] int notifyCode, [In, MarshalAs(UnmanagedType.Struct)] ref object param);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IComposite FindParent([In, MarshalAs(UnmanagedType.BStr)] string stepType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6005000a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAvpCollection FindCustom([In, MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, [In] int extraData, [Optional, In, DefaultParameterValue(1)] int findInAllChildren);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050014)]
        void RegisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Dortevan.Steps.Hook pHook);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050015)]
        void UnregisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Dortevan.Steps.Hook pHook);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050016)]
        void DoHook([In] int op, [In, MarshalAs(UnmanagedType.IDispatch)] object pObjParam);
        /// <summary>
        /// Only a getter is declared, so Datum is a read-only indexed property keyed by a BSTR
        /// symbol name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060003), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDatum get_Datum([In, MarshalAs(UnmanagedType.BStr)] string symName);
        /// <summary>
        /// Returns the datums for one category as a collection interface rather than a managed
        /// list.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060004), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAvpCollection get_DatumList([In] EnumAvpDatumCategory cat);
        /// <summary>
        /// stepOrType is a VARIANT, so either a step object or a type value fits the managed
        /// signature. When omitted, whichCategory defaults to S_POSTPROC, relative to null and
        /// option to the enum's zero value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060011)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IStep AddStep([In, MarshalAs(UnmanagedType.Struct)] object stepOrType, [Optional, In, DefaultParameterValue(EnumAvpStepCategory.S_POSTPROC)] EnumAvpStepCategory whichCategory, [Optional, In, MarshalAs(UnmanagedType.Interface)] IStep relative, [Optional, In, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption option);
        /// <summary>
        /// Steps are removed by int position here, and delChildStep defaults to 1. Cut below also
        /// takes a position but returns the detached IStep.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060012)]
        void RemoveStep([In] int Index, [Optional, In, DefaultParameterValue(1)] int delChildStep);
        /// <summary>
        /// insertBefore defaults to 1, so omitting it requests the before placement; the int result
        /// is passed through unconverted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060013)]
        int MoveStep([In, MarshalAs(UnmanagedType.Interface)] IStep stepSrc, [In, MarshalAs(UnmanagedType.Interface)] IStep stepDst, [Optional, In, DefaultParameterValue(1)] int insertBefore);
        /// <summary>
        /// CanBeContainedBy and CanContain both answer with raw ints, so callers compare against
        /// zero rather than reading a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060014)]
        int CanBeContainedBy([In, MarshalAs(UnmanagedType.Interface)] IStep Step);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060015)]
        int CanContain([In, MarshalAs(UnmanagedType.Interface)] IStep Step);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060016)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IStep Cut([In] int nIndex);
        /// <summary>
        /// This Find returns an IComposite under its own DispId, unlike IShapeDpListDm.Find, which
        /// returns an IDatum. whichCategory defaults to S_ALL in C# only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060017)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IComposite Find([In, MarshalAs(UnmanagedType.BStr)] string nameOrType, [In] EnumAvpFindOption option, [In] EnumAvpStepCategory whichCategory = EnumAvpStepCategory.S_ALL);
        /// <summary>
        /// findInAllChildren defaults to 1 through the attribute, matching FindCustom's default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060018)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAvpCollection FindByType([In, MarshalAs(UnmanagedType.BStr)] string stepType, [Optional, In, DefaultParameterValue(1)] int findInAllChildren);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060019)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAvpCollection GetChildList([In] EnumAvpStepCategory cat);
        /// <summary>
        /// ChildCount and FirstChild take the same category enum as GetChildList, so the three can
        /// be used together for one category.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6006001a)]
        int ChildCount([In] EnumAvpStepCategory Category);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6006001b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IStep FirstChild([In] EnumAvpStepCategory Category);
        /// <summary>
        /// Unlike the int flags elsewhere, doingPaste is a bool, which COM interop marshals as a
        /// 2-byte VARIANT_BOOL. It defaults to true when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6006001c)]
        void ApplyChanges([Optional, DefaultParameterValue(true), In] bool doingPaste);
        /// <summary>
        /// Defaults differ between the timing calls: omitting includeChildren gives 0 here and in
        /// DisableTiming but 1 in ResetTimingCounters. For example, EnableTiming() sends
        /// includeChildren 0, cat S_ALL and TagForUpload 1, where that last argument is a
        /// parameter, not the method of the same name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6006001d)]
        void EnableTiming([Optional, DefaultParameterValue(0), In] int includeChildren, [In] EnumAvpStepCategory cat = EnumAvpStepCategory.S_ALL, [In] int TagForUpload = 1);
        /// <summary>
        /// deleteTimerDm defaults to 1, so a bare DisableTiming() sends 0 and 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6006001e)]
        void DisableTiming([Optional, DefaultParameterValue(0), In] int includeChildren, [Optional, DefaultParameterValue(1), In] int deleteTimerDm);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6006001f)]
        void ResetTimingCounters([Optional, DefaultParameterValue(1), In] int includeChildren);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060020)]
        int IsTimingEnabled();
        /// <summary>
        /// Run, RunStart, RunStop and Train each return an int; RunStart also takes an iteration
        /// count as a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060021)]
        int Run();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060022)]
        int RunStart([In] int numIterations);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060023)]
        int RunStop();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060024)]
        int Train();
        /// <summary>
        /// Unlike IShapeDpListDm.TagForUpload, this one names a datum by BSTR; bAdd still defaults
        /// to 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060026)]
        int TagForUpload([In, MarshalAs(UnmanagedType.BStr)] string datumName, [Optional, DefaultParameterValue(1), In] int bAdd);
        /// <summary>
        /// The native SAFEARRAY of VT_UI1 is copied into a new managed byte array on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060028)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)]
        byte[] BinDataGet();
        /// <summary>
        /// Declared ref with In and Out, so the array is marshaled both ways; after the call, the
        /// caller's variable may point to a different array built from the native result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060029)]
        void BinDataSet([In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1), Out] ref byte[] byteArray);
        /// <summary>
        /// Mirrors AddStep for datums, but whichCategory defaults to D_WORKSHEET instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6006002a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDatum AddDatum([In, MarshalAs(UnmanagedType.Struct)] object datumOrType, [Optional, In, DefaultParameterValue(EnumAvpDatumCategory.D_WORKSHEET)] EnumAvpDatumCategory whichCategory, [Optional, In, MarshalAs(UnmanagedType.Interface)] IDatum relative, [Optional, In, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption option);
        /// <summary>
        /// Index here is a VARIANT, unlike RemoveStep's int, so any boxed value is accepted at the
        /// managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6006002b)]
        void RemoveDatum([In, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// Both this call and UIAction_Apply take the changed datum as an interface pointer, and a
        /// null reference is passed on as is.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6006002e)]
        int RunWithPreRun([In, MarshalAs(UnmanagedType.Interface)] IDatum pChangedDatum);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6006002f)]
        void UIAction_Apply([In, MarshalAs(UnmanagedType.Interface)] IDatum pChangedDatum);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060032)]
        int Untrain();
        /// <summary>
        /// Both flags and the result are bool, marshaled as VARIANT_BOOL, while TryStop next to it
        /// returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060033)]
        bool TryStart([In] bool bDoAcquire, [In] bool bUseTriggers);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060034)]
        int TryStop();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060036)]
        int Draw();
    }
}
