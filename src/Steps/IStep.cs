/*
 * Declares the managed view of a native COM step object: a dual interface whose members the
 * runtime forwards to the native object through its vtable, or by DispId when called late-bound.
 * Members cover the step's datum and child-step collections, running and training, timing, hooks,
 * events and a raw byte blob. Nothing is implemented in managed code, so every result, error and
 * side effect comes from the native object.
 */
namespace Dortevan.Steps
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Dortevan.Internals;

    /// <summary>
    /// ComImport makes the runtime build the vtable from this declaration alone, and base interface
    /// members are not inherited into it, so members must stay in the native order; inserting,
    /// removing or reordering any member shifts every later slot and calls the wrong native
    /// function.
    /// </summary>
    [ComImport, Guid("CB760643-E3F2-11D3-B49F-006097C3ED04"), TypeLibType((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual))]
    public interface IStep : IComposite
    {
        /// <summary>
        /// Each get-only property takes a single vtable slot for its getter and is read with a
        /// native call on every access, so repeated reads are not cached.
        /// </summary>
        [DispId(0x60060048)]
        IAvpCollection Datums
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(0x60060047)]
        int Index
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(0x60060046)]
        EnumVisiblityFlags Visibility
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(0x60060045)]
        string RunInfo
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(0x60060044)]
        string TrainInfo
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(0x60060043)]
        int Untrainable
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(0x60060042)]
        int Trained
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(0x60060041)]
        int Trainable
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Handle is returned as a 32-bit int, so any native value wider than that cannot be
        /// carried here.
        /// </summary>
        [DispId(0x60060040)]
        int Handle
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2265)]
        void CopyTimeStampFrom([MarshalAs(UnmanagedType.Interface), In] IAvpTimeStamp pVal);
        /// <summary>
        /// DispId -4 is the standard new-enum id, and the custom marshaler wraps the native
        /// IEnumVARIANT as an IEnumerator, which lets foreach walk the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// DispId 0 makes this the default member for late-bound callers, but C# has no indexer
        /// here and calls get_Item directly; the VARIANT index lets the native side accept
        /// different index types.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0), SpecialName]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get_Item([MarshalAs(UnmanagedType.Struct), In] object varIndex);
        /// <summary>
        /// Optional value-type parameters with no default are passed as default(T), so Add(thing)
        /// sends Index 0 and option (EAvpCAddOption)0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f5)]
        void Add([MarshalAs(UnmanagedType.IDispatch), In] object AvpThing, [Optional, In] int Index, [Optional, In, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption addOption);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f6)]
        void Remove([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f7)]
        void Clear();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fa)]
        void FireEvent_DataChanged();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fb)]
        void FireEvent_PreExecute();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fc)]
        void FireEvent_PostExecute();
        /// <summary>
        /// The VARIANT is passed by reference, so the native side can replace param, and the caller
        /// should read it back after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fd)]
        void FireEvent_ObjectNotify([In] int notifyCode, [MarshalAs(UnmanagedType.Struct), In] ref object param);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IComposite FindParent([MarshalAs(UnmanagedType.BStr), In] string stepType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6005000a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAvpCollection FindCustom([MarshalAs(UnmanagedType.Interface), In] IQualifyComposite callbackObj, [In] int extraData, [In] int findInAllChildren = 1);
        /// <summary>
        /// RegisterHook and UnregisterHook take the same op and Hook pair; to undo a registration,
        /// pass the same op and the same object.
        /// </summary>
        [DispId(0x60050014), MethodImpl(MethodImplOptions.InternalCall)]
        void RegisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Hook pHook);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050015)]
        void UnregisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Hook pHook);
        [DispId(0x60050016), MethodImpl(MethodImplOptions.InternalCall)]
        void DoHook([In] int op, [In, MarshalAs(UnmanagedType.IDispatch)] object pObjParam);
        [DispId(0x60060003), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDatum get_Datum([MarshalAs(UnmanagedType.BStr), In] string symName);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAvpCollection get_DatumList([In] EnumAvpDatumCategory cat);
        /// <summary>
        /// When omitted, whichCategory is S_POSTPROC, relative is null, and option is
        /// (EAvpCAddOption)0; stepOrType travels as a VARIANT, so either an object or another value
        /// can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060011)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Dortevan.Steps.IStep AddStep([MarshalAs(UnmanagedType.Struct), In] object stepOrType, [Optional, DefaultParameterValue(EnumAvpStepCategory.S_POSTPROC), In] EnumAvpStepCategory whichCategory, [MarshalAs(UnmanagedType.Interface), Optional, In] Dortevan.Steps.IStep relative, [Optional, In, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption option);
        /// <summary>
        /// delChildStep defaults to 1, so RemoveStep(i) sends 1 unless 0 is passed explicitly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060012)]
        void RemoveStep([In] int Index, [In] int delChildStep = 1);
        /// <summary>
        /// insertBefore defaults to 1, so MoveStep(a, b) sends 1 for that flag.
        /// </summary>
        [DispId(0x60060013), MethodImpl(MethodImplOptions.InternalCall)]
        int MoveStep([In, MarshalAs(UnmanagedType.Interface)] Dortevan.Steps.IStep stepSrc, [In, MarshalAs(UnmanagedType.Interface)] Dortevan.Steps.IStep stepDst, [In] int insertBefore = 1);
        [DispId(0x60060014), MethodImpl(MethodImplOptions.InternalCall)]
        int CanBeContainedBy([In, MarshalAs(UnmanagedType.Interface)] Dortevan.Steps.IStep Step);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060015)]
        int CanContain([In, MarshalAs(UnmanagedType.Interface)] Dortevan.Steps.IStep Step);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060016)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Dortevan.Steps.IStep Cut([In] int nIndex);
        /// <summary>
        /// whichCategory defaults to S_ALL, so Find(name, opt) passes S_ALL unless a narrower
        /// category is given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060017)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IComposite Find([In, MarshalAs(UnmanagedType.BStr)] string nameOrType, [In] EnumAvpFindOption option, [In] EnumAvpStepCategory whichCategory = EnumAvpStepCategory.S_ALL);
        /// <summary>
        /// findInAllChildren defaults to 1 here and in FindCustom, so both send 1 for that flag
        /// unless told otherwise.
        /// </summary>
        [DispId(0x60060018), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAvpCollection FindByType([MarshalAs(UnmanagedType.BStr), In] string stepType, [In] int findInAllChildren = 1);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060019)]
        IAvpCollection GetChildList([In] EnumAvpStepCategory cat);
        [DispId(0x6006001a), MethodImpl(MethodImplOptions.InternalCall)]
        int ChildCount([In] EnumAvpStepCategory Category);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6006001b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Dortevan.Steps.IStep FirstChild([In] EnumAvpStepCategory Category);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6006001c)]
        void ApplyChanges([In] bool doingPaste = true);
        /// <summary>
        /// The defaults differ across the timing calls: EnableTiming() and DisableTiming() send
        /// includeChildren 0, while ResetTimingCounters() sends 1, so calling all three with
        /// defaults does not act on the same scope.
        /// </summary>
        [DispId(0x6006001d), MethodImpl(MethodImplOptions.InternalCall)]
        void EnableTiming([In] int includeChildren = 0, [In] EnumAvpStepCategory cat = EnumAvpStepCategory.S_ALL, [In] int TagForUpload = 1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6006001e)]
        void DisableTiming([In] int includeChildren = 0, [In] int deleteTimerDm = 1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6006001f)]
        void ResetTimingCounters([In] int includeChildren = 1);
        [DispId(0x60060020), MethodImpl(MethodImplOptions.InternalCall)]
        int IsTimingEnabled();
        [DispId(0x60060021), MethodImpl(MethodImplOptions.InternalCall)]
        int Run();
        /// <summary>
        /// numIterations goes to the native side unchanged; no range check is made in managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060022)]
        int RunStart([In] int numIterations);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060023)]
        int RunStop();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060024)]
        int Train();
        /// <summary>
        /// bAdd defaults to 1, so TagForUpload(name) sends 1 for that flag; passing 0 sends 0.
        /// </summary>
        [DispId(0x60060026), MethodImpl(MethodImplOptions.InternalCall)]
        int TagForUpload([MarshalAs(UnmanagedType.BStr), In] string datumName, [In] int bAdd = 1);
        /// <summary>
        /// The native SAFEARRAY of unsigned bytes comes back as a new managed byte[] on each call.
        /// </summary>
        [DispId(0x60060028), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)]
        byte[] BinDataGet();
        /// <summary>
        /// The array is marshaled in both directions by reference, so after the call the variable
        /// may point to a different array, and the caller should not keep the old reference.
        /// </summary>
        [DispId(0x60060029), MethodImpl(MethodImplOptions.InternalCall)]
        void BinDataSet([MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1), In, Out] ref byte[] byteArray);
        /// <summary>
        /// When omitted, whichCategory is D_WORKSHEET, relative is null and option is
        /// (EAvpCAddOption)0, the same pattern as AddStep.
        /// </summary>
        [DispId(0x6006002a), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDatum AddDatum([MarshalAs(UnmanagedType.Struct), In] object datumOrType, [DefaultParameterValue(EnumAvpDatumCategory.D_WORKSHEET), Optional, In] EnumAvpDatumCategory whichCategory, [In, Optional, MarshalAs(UnmanagedType.Interface)] IDatum relative, [Optional, In, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption option);
        /// <summary>
        /// Index goes over as a VARIANT, so the runtime type of the argument decides what the
        /// native side receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6006002b)]
        void RemoveDatum([MarshalAs(UnmanagedType.Struct), In] object Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6006002e)]
        int RunWithPreRun([In, MarshalAs(UnmanagedType.Interface)] IDatum pChangedDatum);
        [DispId(0x6006002f), MethodImpl(MethodImplOptions.InternalCall)]
        void UIAction_Apply([In, MarshalAs(UnmanagedType.Interface)] IDatum pChangedDatum);
        [DispId(0x60060032), MethodImpl(MethodImplOptions.InternalCall)]
        int Untrain();
        /// <summary>
        /// Unlike most calls here, which return int, TryStart returns a bool; both of its inputs
        /// are required.
        /// </summary>
        [DispId(0x60060033), MethodImpl(MethodImplOptions.InternalCall)]
        bool TryStart([In] bool bDoAcquire, [In] bool bUseTriggers);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060034)]
        int TryStop();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060036)]
        int Draw();
    }
}
