/*
 * Declares two COM dual interfaces through which .NET code calls a native step object and a native
 * format-string datum, by vtable or by IDispatch. Each interface restates the shared collection,
 * event, hook and search members before its own members. A ComImport interface's vtable is built
 * only from the members it declares, in declaration order, so moving, inserting or removing a
 * member shifts every later slot and calls the wrong native method. Arguments cross as BSTR
 * strings, VARIANTs, interface pointers and byte SAFEARRAYs.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Dortevan.Internals;

namespace Dortevan.Steps
{
    /// <summary>
    /// Interface for the format output step.
    /// </summary>
    [ComImport, Guid("5174776D-E42B-4EBC-8173-557B7261746D")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IFormatOutputStep : IStep
    {
        /// <summary>
        /// Leads the vtable, so it must stay the first member; the IDispatch path uses DispId 8805,
        /// which both interfaces give this method.
        /// </summary>
        [DispId(8805)]
        void CopyTimeStampFrom([In][MarshalAs(UnmanagedType.Interface)] IAvpTimeStamp pVal);

        /// <summary>
        /// DispId -4 is the standard COM new-enum member; the custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, which lets foreach walk the collection.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();

        /// <summary>
        /// DispId 0 is the COM default member, so late-bound callers reach it by indexing the
        /// object directly; the VARIANT index lets one call take a number or another key.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0)]
        new object get_Item([In][MarshalAs(UnmanagedType.Struct)] object varIndex);

        /// <summary>
        /// Index and addOption are marked optional with no default value, so a C# caller that omits
        /// them passes 0 and the enum value 0.
        /// </summary>
        [DispId(501)]
        void Add([In][MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [Optional][In] int Index, [In][Optional][ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption addOption);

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
        /// param crosses as a by-reference VARIANT, so the native side may write a new value back
        /// into the caller's variable.
        /// </summary>
        [DispId(509)]
        void FireEvent_ObjectNotify([In] int notifyCode, [In][MarshalAs(UnmanagedType.Struct)] ref object param);

        /// <summary>
        /// Members marked new hide a base member with the same signature but still take their own
        /// slot here, so the declaration order of this interface decides where they sit.
        /// </summary>
        [DispId(0x60050009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IComposite FindParent([In][MarshalAs(UnmanagedType.BStr)] string stepType);

        /// <summary>
        /// callbackObj is consulted by the native side; findInAllChildren is an int flag that
        /// defaults to 1 when omitted.
        /// </summary>
        [DispId(0x6005000a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IAvpCollection FindCustom([In][MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, [In] int extraData, [In][Optional][DefaultParameterValue(1)] int findInAllChildren);

        [DispId(0x60050014)]
        new void RegisterHook([In] int op, [In][MarshalAs(UnmanagedType.Interface)] Hook pHook);

        [DispId(0x60050015)]
        new void UnregisterHook([In] int op, [In][MarshalAs(UnmanagedType.Interface)] Hook pHook);

        [DispId(0x60050016)]
        new void DoHook([In] int op, [In][MarshalAs(UnmanagedType.IDispatch)] object pObjParam);

        [DispId(0x60060003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDatum get_Datum([In][MarshalAs(UnmanagedType.BStr)] string symName);

        [DispId(0x60060004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAvpCollection get_DatumList([In] EnumAvpDatumCategory cat);

        /// <summary>
        /// stepOrType is a VARIANT, so it takes either an existing step object or a type value;
        /// whichCategory defaults to S_POSTPROC and relative may be left out.
        /// </summary>
        [DispId(0x60060011)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IStep AddStep([In][MarshalAs(UnmanagedType.Struct)] object stepOrType, [In][Optional][DefaultParameterValue(EnumAvpStepCategory.S_POSTPROC)] EnumAvpStepCategory whichCategory, [In][Optional][MarshalAs(UnmanagedType.Interface)] IStep relative, [In][Optional][ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption option);

        /// <summary>
        /// delChildStep is an int flag; omitting it passes 1.
        /// </summary>
        [DispId(0x60060012)]
        void RemoveStep([In] int Index, [In][Optional][DefaultParameterValue(1)] int delChildStep);

        /// <summary>
        /// insertBefore defaults to 1; the int result comes back from the native call unchanged.
        /// </summary>
        [DispId(0x60060013)]
        int MoveStep([In][MarshalAs(UnmanagedType.Interface)] IStep stepSrc, [In][MarshalAs(UnmanagedType.Interface)] IStep stepDst, [In][Optional][DefaultParameterValue(1)] int insertBefore);

        [DispId(0x60060014)]
        int CanBeContainedBy([In][MarshalAs(UnmanagedType.Interface)] IStep Step);

        [DispId(0x60060015)]
        int CanContain([In][MarshalAs(UnmanagedType.Interface)] IStep Step);

        [DispId(0x60060016)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IStep Cut([In] int nIndex);

        [DispId(0x60060017)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IComposite Find([In][MarshalAs(UnmanagedType.BStr)] string nameOrType, [In] EnumAvpFindOption option, [In][Optional][DefaultParameterValue(EnumAvpStepCategory.S_ALL)] EnumAvpStepCategory whichCategory);

        [DispId(0x60060018)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAvpCollection FindByType([In][MarshalAs(UnmanagedType.BStr)] string stepType, [In][Optional][DefaultParameterValue(1)] int findInAllChildren);

        [DispId(0x60060019)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAvpCollection GetChildList([In] EnumAvpStepCategory cat);

        [DispId(0x6006001a)]
        int ChildCount([In] EnumAvpStepCategory Category);

        [DispId(0x6006001b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IStep FirstChild([In] EnumAvpStepCategory Category);

        [DispId(0x6006001c)]
        void ApplyChanges([In][Optional][DefaultParameterValue(true)] bool doingPaste);

        /// <summary>
        /// Three optional arguments: includeChildren defaults to 0, cat to S_ALL, TagForUpload to
        /// 1, so EnableTiming() alone covers only this step.
        /// </summary>
        [DispId(0x6006001d)]
        void EnableTiming([In][Optional][DefaultParameterValue(0)] int includeChildren, [Optional][In][DefaultParameterValue(EnumAvpStepCategory.S_ALL)] EnumAvpStepCategory cat, [In][Optional][DefaultParameterValue(1)] int TagForUpload);

        [DispId(0x6006001e)]
        void DisableTiming([In][Optional][DefaultParameterValue(0)] int includeChildren, [In][Optional][DefaultParameterValue(1)] int deleteTimerDm);

        [DispId(0x6006001f)]
        void ResetTimingCounters([In][Optional][DefaultParameterValue(1)] int includeChildren);

        [DispId(0x60060020)]
        int IsTimingEnabled();

        [DispId(0x60060021)]
        int Run();

        [DispId(0x60060022)]
        int RunStart([In] int numIterations);

        [DispId(0x60060023)]
        int RunStop();

        [DispId(0x60060024)]
        int Train();

        [DispId(0x60060026)]
        int TagForUpload([In][MarshalAs(UnmanagedType.BStr)] string datumName, [In][Optional][DefaultParameterValue(1)] int bAdd);

        /// <summary>
        /// Returns a SAFEARRAY of VT_UI1 converted to a managed byte array.
        /// </summary>
        [DispId(0x60060028)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)]
        byte[] BinDataGet();

        /// <summary>
        /// The array is passed in and out by reference, so after the call byteArray may refer to a
        /// different array written back by the native side.
        /// </summary>
        [DispId(0x60060029)]
        void BinDataSet([In][Out][MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)] ref byte[] byteArray);

        /// <summary>
        /// Works like AddStep for datums: datumOrType is a VARIANT, and the category defaults to
        /// D_WORKSHEET when omitted.
        /// </summary>
        [DispId(0x6006002a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDatum AddDatum([In][MarshalAs(UnmanagedType.Struct)] object datumOrType, [In][Optional][DefaultParameterValue(EnumAvpDatumCategory.D_WORKSHEET)] EnumAvpDatumCategory whichCategory, [In][Optional][MarshalAs(UnmanagedType.Interface)] IDatum relative, [In][Optional][ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption option);

        /// <summary>
        /// Index is a VARIANT, so the datum to remove can be chosen by any key the native side
        /// accepts.
        /// </summary>
        [DispId(0x6006002b)]
        void RemoveDatum([In][MarshalAs(UnmanagedType.Struct)] object Index);

        [DispId(0x6006002e)]
        int RunWithPreRun([In][MarshalAs(UnmanagedType.Interface)] IDatum pChangedDatum);

        [DispId(0x6006002f)]
        void UIAction_Apply([In][MarshalAs(UnmanagedType.Interface)] IDatum pChangedDatum);

        [DispId(0x60060032)]
        int Untrain();

        /// <summary>
        /// Both bool arguments and the bool result use the default COM interop marshaling for bool,
        /// a VARIANT_BOOL.
        /// </summary>
        [DispId(0x60060033)]
        bool TryStart([In] bool bDoAcquire, [In] bool bUseTriggers);

        [DispId(0x60060034)]
        int TryStop();

        [DispId(0x60060036)]
        int Draw();
    }

    /// <summary>
    /// Interface for the format string datum.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("63597990-E842-46E1-A366-1D75C23E86C0")]
    public interface IFormatStringDm : IDatum
    {
        /// <summary>
        /// Restated first because this interface's vtable also begins with the shared members; the
        /// same DispId 8805 as on the step interface.
        /// </summary>
        [DispId(8805)]
        void CopyTimeStampFrom([In][MarshalAs(UnmanagedType.Interface)] IAvpTimeStamp pVal);

        /// <summary>
        /// Same new-enum member as on the step interface; the datum exposes its contents as an
        /// IEnumerator.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();

        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new object get_Item([In][MarshalAs(UnmanagedType.Struct)] object varIndex);

        [DispId(501)]
        void Add([In][MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [Optional][In] int Index, [In][Optional][ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption addOption);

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
        void FireEvent_ObjectNotify([In] int notifyCode, [In][MarshalAs(UnmanagedType.Struct)] ref object param);

        [DispId(0x60050009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IComposite FindParent([In][MarshalAs(UnmanagedType.BStr)] string stepType);

        [DispId(0x6005000a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IAvpCollection FindCustom([In][MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, [In] int extraData, [In][Optional][DefaultParameterValue(1)] int findInAllChildren);

        [DispId(0x60050014)]
        new void RegisterHook([In] int op, [In][MarshalAs(UnmanagedType.Interface)] Hook pHook);

        [DispId(0x60050015)]
        new void UnregisterHook([In] int op, [In][MarshalAs(UnmanagedType.Interface)] Hook pHook);

        [DispId(0x60050016)]
        new void DoHook([In] int op, [In][MarshalAs(UnmanagedType.IDispatch)] object pObjParam);

        /// <summary>
        /// Shares DispId 0x60060005 with get_Reference, which makes the two methods the put and get
        /// halves of one COM property; followRefLinks is optional and passes 0 when omitted.
        /// </summary>
        [DispId(0x60060005)]
        void set_Reference([In][Optional] int followRefLinks, [In][MarshalAs(UnmanagedType.Interface)] IDatum ppVal);

        /// <summary>
        /// The getter of the Reference property; its slot must follow set_Reference to match the
        /// native vtable layout.
        /// </summary>
        [DispId(0x60060005)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDatum get_Reference([In][Optional] int followRefLinks);

        [DispId(0x60060009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDatum Find([In][MarshalAs(UnmanagedType.BStr)] string name, [In] EnumAvpFindOption option, [Optional][DefaultParameterValue(EnumAvpDatumCategory.D_ALL)] EnumAvpDatumCategory whichCategory);

        [DispId(0x6006000c)]
        void Regen([In][Optional][DefaultParameterValue(1)] int bDoPicture);

        [DispId(0x6006000d)]
        void RegenStart([In][Optional][DefaultParameterValue(1)] int bDoPicture);

        [DispId(0x6006000e)]
        int RegenIsComplete();

        /// <summary>
        /// Shares DispId 0x6006000f with get_ValueEx to form one parameterized property, with param
        /// selecting which value is written and pVal carrying it as a VARIANT.
        /// </summary>
        [DispId(0x6006000f)]
        void set_ValueEx([In][MarshalAs(UnmanagedType.Struct)] object param, [In][MarshalAs(UnmanagedType.Struct)] object pVal);

        /// <summary>
        /// Reads the parameterized ValueEx property; param and the result are both VARIANTs.
        /// </summary>
        [DispId(0x6006000f)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object get_ValueEx([In][MarshalAs(UnmanagedType.Struct)] object param);

        [DispId(0x60060011)]
        int TagForUpload([In][Optional][DefaultParameterValue(1)] int bAdd);

        /// <summary>
        /// Returns a BSTR converted to a managed string; it is the last slot, so new members must
        /// go after it.
        /// </summary>
        [DispId(0x60070002)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Compile();
    }
}
