/*
 * Declares the managed view of a native COM step object that exposes a snapshot output buffer
 * along with general step operations: child-step and datum management, running and training,
 * timing, hooks, events, live video, acquisition and calibration. Every member is InternalCall, so
 * the runtime routes each call to the COM object behind the reference and no managed body runs.
 * Because the interface is dual, callers reach the same members either through the vtable in
 * declaration order or through IDispatch by their DispId values.
 */
namespace Dortevan.Steps
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid must equal the native interface's IID, since the runtime uses it in QueryInterface
    /// when a COM object is cast to this type. Vtable slots follow declaration order, so inserting,
    /// removing or reordering members shifts every later slot and sends calls to the wrong native
    /// method. The runtime does not put a ComImport base interface's members into this vtable, so
    /// inherited native methods have to be declared here in native order to be callable through it.
    /// </summary>
    [ComImport, Guid("182A2A40-0D37-11D2-894D-006097C3ED04"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ISnapshotStep : IStep
    {
        /// <summary>
        /// Read-only property, so only a getter occupies a vtable slot; each read goes to the
        /// native object, and the result is not cached on the managed side.
        /// </summary>
        [DispId(0x60070009)]
        BufferDm BufferOutput
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(0x60050001)]
        IStep ParentInspection
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(0x2265), MethodImpl(MethodImplOptions.InternalCall)]
        void CopyTimeStampFrom([In, MarshalAs(UnmanagedType.Interface)] Dortevan.Internals.IAvpTimeStamp pVal);
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM, and the custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, so foreach over the step works, yielding items typed as
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// DispId 0 makes this the default member for late-bound callers. SpecialName marks it as a
        /// property accessor with a parameter, which C# exposes only as this method. The index
        /// travels as a VARIANT, and the result comes back as IDispatch, so callers cast it to the
        /// interface they need.
        /// </summary>
        [SpecialName, DispId(0), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.IDispatch)]
        object get_Item([In, MarshalAs(UnmanagedType.Struct)] object varIndex);
        /// <summary>
        /// Index and addOption are optional with no stated default, so a C# caller that omits them
        /// gets the compiler-supplied default of the type.
        /// </summary>
        [DispId(0x1f5), MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In, MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [In, Optional] int Index, [In, Optional, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption addOption);
        [DispId(0x1f6), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f7)]
        void Clear();
        [DispId(0x1fa), MethodImpl(MethodImplOptions.InternalCall)]
        void FireEvent_DataChanged();
        [DispId(0x1fb), MethodImpl(MethodImplOptions.InternalCall)]
        void FireEvent_PreExecute();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fc)]
        void FireEvent_PostExecute();
        /// <summary>
        /// param is passed by reference as a VARIANT, so the native side may replace it, and the
        /// caller sees the new value after the call returns.
        /// </summary>
        [DispId(0x1fd), MethodImpl(MethodImplOptions.InternalCall)]
        void FireEvent_ObjectNotify([In] int notifyCode, [In, MarshalAs(UnmanagedType.Struct)] ref object param);
        [DispId(0x60050009), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        IComposite FindParent([In, MarshalAs(UnmanagedType.BStr)] string stepType);
        /// <summary>
        /// findInAllChildren is an int flag that defaults to 1 when omitted; extraData is passed
        /// through to the native side alongside the callback object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6005000a)][return: MarshalAs(UnmanagedType.Interface)]
        IAvpCollection FindCustom([In, MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, [In] int extraData, [In, Optional, DefaultParameterValue(1)] int findInAllChildren);
        /// <summary>
        /// Hooks are keyed by both op and the hook object, so UnregisterHook needs the same pair
        /// that was used to register.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050014)]
        void RegisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Hook pHook);
        [DispId(0x60050015), MethodImpl(MethodImplOptions.InternalCall)]
        void UnregisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Hook pHook);
        [DispId(0x60050016), MethodImpl(MethodImplOptions.InternalCall)]
        void DoHook([In] int op, [In, MarshalAs(UnmanagedType.IDispatch)] object pObjParam);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060003)][return: MarshalAs(UnmanagedType.Interface)]
        IDatum get_Datum([In, MarshalAs(UnmanagedType.BStr)] string symName);
        [SpecialName, DispId(0x60060004), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        IAvpCollection get_DatumList([In] EnumAvpDatumCategory cat);
        /// <summary>
        /// stepOrType is marshalled as a VARIANT, so any object can be passed. Omitting
        /// whichCategory uses S_POSTPROC, and omitting relative or option leaves their values to
        /// the compiler default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060011)][return: MarshalAs(UnmanagedType.Interface)]
        IStep AddStep([In, MarshalAs(UnmanagedType.Struct)] object stepOrType, [In, Optional, DefaultParameterValue(EnumAvpStepCategory.S_POSTPROC)] EnumAvpStepCategory whichCategory, [In, Optional, MarshalAs(UnmanagedType.Interface)] IStep relative, [In, Optional, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption option);
        /// <summary>
        /// delChildStep defaults to 1 when omitted.
        /// </summary>
        [DispId(0x60060012), MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveStep([In] int Index, [In, Optional, DefaultParameterValue(1)] int delChildStep);
        /// <summary>
        /// insertBefore defaults to 1 when omitted; the int result is returned unchanged from the
        /// native call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060013)]
        int MoveStep([In, MarshalAs(UnmanagedType.Interface)] IStep stepSrc, [In, MarshalAs(UnmanagedType.Interface)] IStep stepDst, [In, Optional, DefaultParameterValue(1)] int insertBefore);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060014)]
        int CanBeContainedBy([In, MarshalAs(UnmanagedType.Interface)] IStep Step);
        [DispId(0x60060015), MethodImpl(MethodImplOptions.InternalCall)]
        int CanContain([In, MarshalAs(UnmanagedType.Interface)] IStep Step);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060016)][return: MarshalAs(UnmanagedType.Interface)]
        IStep Cut([In] int nIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060017)][return: MarshalAs(UnmanagedType.Interface)]
        IComposite Find([In, MarshalAs(UnmanagedType.BStr)] string nameOrType, [In] EnumAvpFindOption option, [In, Optional, DefaultParameterValue(EnumAvpStepCategory.S_ALL)] EnumAvpStepCategory whichCategory);
        [DispId(0x60060018), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        IAvpCollection FindByType([In, MarshalAs(UnmanagedType.BStr)] string stepType, [In, Optional, DefaultParameterValue(1)] int findInAllChildren);
        [return: MarshalAs(UnmanagedType.Interface)][DispId(0x60060019), MethodImpl(MethodImplOptions.InternalCall)]
        IAvpCollection GetChildList([In] EnumAvpStepCategory cat);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6006001a)]
        int ChildCount([In] EnumAvpStepCategory Category);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6006001b)][return: MarshalAs(UnmanagedType.Interface)]
        IStep FirstChild([In] EnumAvpStepCategory Category);
        /// <summary>
        /// doingPaste defaults to true, so a plain ApplyChanges() call passes true.
        /// </summary>
        [DispId(0x6006001c), MethodImpl(MethodImplOptions.InternalCall)]
        void ApplyChanges([In, Optional, DefaultParameterValue(true)] bool doingPaste);
        /// <summary>
        /// With no arguments this passes includeChildren 0, category S_ALL and TagForUpload 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6006001d)]
        void EnableTiming([In, Optional, DefaultParameterValue(0)] int includeChildren, [In, Optional, DefaultParameterValue(EnumAvpStepCategory.S_ALL)] EnumAvpStepCategory cat, [In, Optional, DefaultParameterValue(1)] int TagForUpload);
        /// <summary>
        /// With no arguments this passes includeChildren 0 and deleteTimerDm 1.
        /// </summary>
        [DispId(0x6006001e), MethodImpl(MethodImplOptions.InternalCall)]
        void DisableTiming([In, Optional, DefaultParameterValue(0)] int includeChildren, [In, Optional, DefaultParameterValue(1)] int deleteTimerDm);
        /// <summary>
        /// Unlike EnableTiming and DisableTiming, includeChildren defaults to 1 here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6006001f)]
        void ResetTimingCounters([In, Optional, DefaultParameterValue(1)] int includeChildren);
        [DispId(0x60060020), MethodImpl(MethodImplOptions.InternalCall)]
        int IsTimingEnabled();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060021)]
        int Run();
        [DispId(0x60060022), MethodImpl(MethodImplOptions.InternalCall)]
        int RunStart([In] int numIterations);
        [DispId(0x60060023), MethodImpl(MethodImplOptions.InternalCall)]
        int RunStop();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060024)]
        int Train();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060026)]
        int TagForUpload([In, MarshalAs(UnmanagedType.BStr)] string datumName, [In, Optional, DefaultParameterValue(1)] int bAdd);
        /// <summary>
        /// The native SAFEARRAY of VT_UI1 is converted into a new managed byte array on return.
        /// </summary>
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)][DispId(0x60060028), MethodImpl(MethodImplOptions.InternalCall)]
        byte[] BinDataGet();
        /// <summary>
        /// The array goes in and out as a SAFEARRAY of VT_UI1 by reference, so the native side may
        /// replace it; read byteArray again after the call instead of relying on the array
        /// reference passed in.
        /// </summary>
        [DispId(0x60060029), MethodImpl(MethodImplOptions.InternalCall)]
        void BinDataSet([In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)] ref byte[] byteArray);
        /// <summary>
        /// Omitting whichCategory uses D_WORKSHEET; datumOrType travels as a VARIANT, as with
        /// AddStep.
        /// </summary>
        [DispId(0x6006002a), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        IDatum AddDatum([In, MarshalAs(UnmanagedType.Struct)] object datumOrType, [In, Optional, DefaultParameterValue(EnumAvpDatumCategory.D_WORKSHEET)] EnumAvpDatumCategory whichCategory, [In, Optional, MarshalAs(UnmanagedType.Interface)] IDatum relative, [In, Optional, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption option);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6006002b)]
        void RemoveDatum([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [DispId(0x6006002e), MethodImpl(MethodImplOptions.InternalCall)]
        int RunWithPreRun([In, MarshalAs(UnmanagedType.Interface)] IDatum pChangedDatum);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6006002f)]
        void UIAction_Apply([In, MarshalAs(UnmanagedType.Interface)] IDatum pChangedDatum);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060032)]
        int Untrain();
        /// <summary>
        /// Both arguments and the return value are bool, which COM interop marshals as VARIANT_BOOL
        /// by default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060033)]
        bool TryStart([In] bool bDoAcquire, [In] bool bUseTriggers);
        [DispId(0x60060034), MethodImpl(MethodImplOptions.InternalCall)]
        int TryStop();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060036)]
        int Draw();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60070000)]
        void LiveVideoStart();
        /// <summary>
        /// bKillConn defaults to 0 when omitted.
        /// </summary>
        [DispId(0x60070001), MethodImpl(MethodImplOptions.InternalCall)]
        void LiveVideoStop([In, Optional, DefaultParameterValue(0)] int bKillConn);
        [DispId(0x60070003), MethodImpl(MethodImplOptions.InternalCall)]
        void AcquireStart();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60070004)]
        void AcquireStop();
        /// <summary>
        /// pixelDots and realDots are each passed as a VARIANT, and sortTheDots defaults to -1 when
        /// omitted.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)][DispId(0x60070006), MethodImpl(MethodImplOptions.InternalCall)]
        CalResultDm Calibrate([In, MarshalAs(UnmanagedType.Struct)] object pixelDots, [In, MarshalAs(UnmanagedType.Struct)] object realDots, [In, Optional, DefaultParameterValue(-1)] int sortTheDots);
        [DispId(0x60070007), MethodImpl(MethodImplOptions.InternalCall)]
        void SetCalProgram([In, MarshalAs(UnmanagedType.Struct)] object hBlobStep);
        /// <summary>
        /// FHidden only hides the method from type-library browsers; it stays callable through both
        /// the vtable and its DispId.
        /// </summary>
        [DispId(0x60070008), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void CopyIntoPreAllocBuffer([In, MarshalAs(UnmanagedType.Interface)] BufferDm objBufDm);
    }
}
