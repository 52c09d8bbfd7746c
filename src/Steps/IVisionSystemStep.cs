/*
 * Declares a COM interop view of a vision-system step so managed code can drive it: editing its
 * child steps and data items, running, training, timing, binary state transfer and board settings
 * such as triggers and I/O. The runtime supplies no implementation, so each call is forwarded to
 * the COM object behind the reference. Strings cross as BSTRs, objects as VARIANTs or interface
 * pointers, and byte arrays as SAFEARRAYs. Collection access goes through the default-member
 * indexer and the enumerator, while most other members act on the step itself.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

using Dortevan.Internals;

namespace Dortevan.Steps
{
    /// <summary>
    /// ComImport with this GUID ties the type to an existing COM interface identity, so casting a
    /// COM object to it performs a QueryInterface for that IID, and changing the GUID makes such
    /// casts fail. Because the interface is dual, early-bound calls use vtable slots taken from
    /// declaration order, so members must not be reordered, inserted or removed.
    /// </summary>
    [ComImport]
    [Guid("ABEAE766-45E1-11D4-8D1E-00B0D022C77C")]
    [System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IVisionSystemStep : IStep
    {
        /// <summary>
        /// Late-bound calls through IDispatch are matched by these DispIds, not by member name, so
        /// each value must equal the one the COM object publishes.
        /// </summary>
        [DispId(1611005990)]
        int IsDirty
        {
            get;
            set;
        }

        [DispId(8805)]
        void CopyTimeStampFrom([In, MarshalAs(UnmanagedType.Interface)] IAvpTimeStamp pVal);

        /// <summary>
        /// DispId -4 is the standard new-enumerator id, and the custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, which lets foreach walk the collection.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();

        /// <summary>
        /// DispId 0 marks the default member, so late-bound callers reach this as the collection
        /// indexer. The index is sent as a VARIANT, so values of different types can go through
        /// this one parameter.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get_Item([In, MarshalAs(UnmanagedType.Struct)] object varIndex);

        /// <summary>
        /// Index and addOption are optional with no default value, so a C# caller that omits them
        /// sends 0 and the enum's zero value.
        /// </summary>
        [DispId(501)]
        void Add([In, MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [Optional, In] int Index, [Optional, In, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption addOption);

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

        /// <summary>
        /// param is passed by reference as a VARIANT, so the callee can replace it and the caller
        /// sees the new value after the call.
        /// </summary>
        [DispId(509)]
        void FireEvent_ObjectNotify([In] int notifyCode, [In, MarshalAs(UnmanagedType.Struct)] ref object param);

        [DispId(1610940425)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IComposite FindParent([In, MarshalAs(UnmanagedType.BStr)] string stepType);

        [DispId(1610940426)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAvpCollection FindCustom([In, MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, [In] int extraData, [In] int findInAllChildren = 1);

        [DispId(1610940436)]
        void RegisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Hook pHook);

        [DispId(1610940437)]
        void UnregisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Hook pHook);

        [DispId(1610940438)]
        void DoHook([In] int op, [In, MarshalAs(UnmanagedType.IDispatch)] object pObjParam);

        [DispId(1611005955)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDatum get_Datum([In, MarshalAs(UnmanagedType.BStr)] string symName);

        [DispId(1611005956)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAvpCollection get_DatumList([In] EnumAvpDatumCategory cat);

        /// <summary>
        /// stepOrType is sent as a VARIANT, so values of different types can be passed through it.
        /// If whichCategory is omitted, S_POSTPROC is sent, and omitted relative and option become
        /// null and the enum's zero value.
        /// </summary>
        [DispId(1611005969)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IStep AddStep([In, MarshalAs(UnmanagedType.Struct)] object stepOrType, [Optional, In, DefaultParameterValue(EnumAvpStepCategory.S_POSTPROC)] EnumAvpStepCategory whichCategory, [Optional, In, MarshalAs(UnmanagedType.Interface)] IStep relative, [Optional, In, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption option);

        /// <summary>
        /// Integer flags such as delChildStep default to 1, so an omitted argument sends 1, not 0,
        /// and the other behaviour needs an explicit 0.
        /// </summary>
        [DispId(1611005970)]
        void RemoveStep([In] int Index, [In] int delChildStep = 1);

        [DispId(1611005971)]
        int MoveStep([In, MarshalAs(UnmanagedType.Interface)] IStep stepSrc, [In, MarshalAs(UnmanagedType.Interface)] IStep stepDst, [In] int insertBefore = 1);

        [DispId(1611005972)]
        int CanBeContainedBy([In, MarshalAs(UnmanagedType.Interface)] IStep Step);

        [DispId(1611005973)]
        int CanContain([In, MarshalAs(UnmanagedType.Interface)] IStep Step);

        [DispId(1611005974)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IStep Cut([In] int nIndex);

        [DispId(1611005975)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IComposite Find([In, MarshalAs(UnmanagedType.BStr)] string nameOrType, [In] EnumAvpFindOption option, [In] EnumAvpStepCategory whichCategory = EnumAvpStepCategory.S_ALL);

        [DispId(1611005976)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAvpCollection FindByType([In, MarshalAs(UnmanagedType.BStr)] string stepType, [In] int findInAllChildren = 1);

        [DispId(1611005977)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAvpCollection GetChildList([In] EnumAvpStepCategory cat);

        [DispId(1611005978)]
        int ChildCount([In] EnumAvpStepCategory Category);

        [DispId(1611005979)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IStep FirstChild([In] EnumAvpStepCategory Category);

        [DispId(1611005980)]
        void ApplyChanges([In] bool doingPaste = true);

        /// <summary>
        /// Defaults differ between arguments here: includeChildren is 0 while TagForUpload is 1.
        /// DisableTiming and ResetTimingCounters give includeChildren defaults of 0 and 1, so
        /// omitted arguments do not behave alike across these three calls.
        /// </summary>
        [DispId(1611005981)]
        void EnableTiming([In] int includeChildren = 0, [In] EnumAvpStepCategory cat = EnumAvpStepCategory.S_ALL, [In] int TagForUpload = 1);

        [DispId(1611005982)]
        void DisableTiming([In] int includeChildren = 0, [In] int deleteTimerDm = 1);

        [DispId(1611005983)]
        void ResetTimingCounters([In] int includeChildren = 1);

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
        int TagForUpload([In, MarshalAs(UnmanagedType.BStr)] string datumName, [In] int bAdd = 1);

        /// <summary>
        /// The SAFEARRAY of unsigned bytes returned by the COM object is converted into a managed
        /// byte[].
        /// </summary>
        [DispId(1611005992)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)]
        byte[] BinDataGet();

        /// <summary>
        /// The array is passed by reference in both directions, so after the call the variable may
        /// hold a different array produced by the COM side.
        /// </summary>
        [DispId(1611005993)]
        void BinDataSet([In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)] ref Byte[] byteArray);

        /// <summary>
        /// If whichCategory is omitted, D_WORKSHEET is sent, unlike AddStep, whose default category
        /// is S_POSTPROC.
        /// </summary>
        [DispId(1611005994)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDatum AddDatum([In, MarshalAs(UnmanagedType.Struct)] object datumOrType, [Optional, In, DefaultParameterValue(EnumAvpDatumCategory.D_WORKSHEET)] EnumAvpDatumCategory whichCategory, [Optional, In, MarshalAs(UnmanagedType.Interface)] IDatum relative, [Optional, In, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption option);

        [DispId(1611005995)]
        void RemoveDatum([In, MarshalAs(UnmanagedType.Struct)] object Index);

        [DispId(1611005998)]
        int RunWithPreRun([In, MarshalAs(UnmanagedType.Interface)] IDatum pChangedDatum);

        [DispId(1611005999)]
        void UIAction_Apply([In, MarshalAs(UnmanagedType.Interface)] IDatum pChangedDatum);

        [DispId(1611006002)]
        int Untrain();

        /// <summary>
        /// Unlike most members here, which return int, TryStart and the two calibration calls
        /// return bool.
        /// </summary>
        [DispId(1611006003)]
        bool TryStart([In] bool bDoAcquire, [In] bool bUseTriggers);

        [DispId(1611006004)]
        int TryStop();

        [DispId(1611006006)]
        int Draw();

        [DispId(1611071489)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AvpBoardInfo get_BoardInfo([In, MarshalAs(UnmanagedType.Struct)] object nameOrIndex);

        [DispId(1611071493)]
        int SelectSystem([In, MarshalAs(UnmanagedType.BStr)] string systemName);

        [DispId(1611071494)]
        void SetGlobalFGAgent();

        /// <summary>
        /// These indexed properties are written as get_/set_ method pairs that share one DispId,
        /// with the board name as the index. The setter takes the index first and the new value
        /// last.
        /// </summary>
        [DispId(1611071495)]
        int get_TriggersEnabled([In, MarshalAs(UnmanagedType.BStr)] string boardName);

        [DispId(1611071495)]
        void set_TriggersEnabled([In, MarshalAs(UnmanagedType.BStr)] string boardName, [In] int pVal);

        [DispId(1611071497)]
        int get_IOEnabled([In, MarshalAs(UnmanagedType.BStr)] string boardName);

        [DispId(1611071497)]
        void set_IOEnabled([In, MarshalAs(UnmanagedType.BStr)] string boardName, [In] int pVal);

        [DispId(1611071499)]
        void TargetSync();

        [DispId(1611071500)]
        void TargetUnsync();

        [DispId(1611071501)]
        int AddTargetUsage();

        [DispId(1611071502)]
        int ReleaseTargetUsage();

        [DispId(1611071510)]
        bool ApplyAutoCal([In] int gain, [In] int exp, [In] int focus, [In] int focusMin, [In] int focusMax);

        /// <summary>
        /// The gains are taken in red, blue, green order, so positional callers must follow that
        /// order rather than red, green, blue.
        /// </summary>
        [DispId(1611071511)]
        bool ApplyWhiteBal([In] int rgain, [In] int bgain, [In] int ggain);

    }
}
