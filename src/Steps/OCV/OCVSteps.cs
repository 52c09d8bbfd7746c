/*
 * Declares two COM dual interfaces so managed code can call a native runtime component directly:
 * one for a step object and one for a datum object. Neither interface holds logic; every member is
 * an InternalCall stub that the runtime forwards to the COM object behind the reference,
 * marshalling each argument and result as its attributes direct. Callers get an instance from
 * elsewhere and cast it to one of these interfaces, so the GUIDs, member order and DispIds must
 * match what the native type library exposes.
 */
namespace Dortevan.Steps.OCV
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Dortevan.Internals;
    using IAvpCollection = Dortevan.Steps.IAvpCollection;

    /// <summary>
    /// The Guid is the interface ID used when the runtime queries the COM object. FDual means the
    /// members can be reached both through the vtable and through IDispatch. For a ComImport
    /// interface the runtime builds the vtable from this interface's own members in declaration
    /// order, which is why members from the base interfaces are declared again here. Inserting,
    /// dropping or reordering any member shifts every later slot, so early-bound calls would land
    /// on the wrong native method.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("87468D60-0D3D-11D2-894D-006097C3ED04")]
    public interface IOCVFontlessTool : IStep
    {
        /// <summary>
        /// InternalCall with no body means the runtime supplies the implementation by forwarding to
        /// the COM object. The DispId is the number late-bound IDispatch callers use to reach this
        /// member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8805)]
        void CopyTimeStampFrom([In, MarshalAs(UnmanagedType.Interface)] IAvpTimeStamp pVal);
        /// <summary>
        /// DispId -4 is the standard enumerator ID. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, so a foreach over this interface works. The marshaler's
        /// assembly reference must resolve at load time.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// DispId 0 marks the default member, and the get_ name with SpecialName makes it a
        /// property getter. The index goes across as a VARIANT, so any key type the component
        /// accepts can be passed. The result comes back as IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0), SpecialName]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get_Item([In, MarshalAs(UnmanagedType.Struct)] object varIndex);
        /// <summary>
        /// ComAliasName only records the type library's alias for the enum and does not change how
        /// the value is marshalled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f5)]
        void Add([In, MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [In, Optional] int Index, [In, Optional, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption addOption);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f6)]
        void Remove([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f7)]
        void Clear();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fa)]
        void FireEvent_DataChanged();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fb)]
        void FireEvent_PreExecute();
        [DispId(0x1fc), MethodImpl(MethodImplOptions.InternalCall)]
        void FireEvent_PostExecute();
        /// <summary>
        /// Passing param by ref sends a VARIANT pointer, so the component can write a value back
        /// into the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fd)]
        void FireEvent_ObjectNotify([In] int notifyCode, [In, MarshalAs(UnmanagedType.Struct)] ref object param);
        [DispId(0x60050009), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IComposite FindParent([In, MarshalAs(UnmanagedType.BStr)] string stepType);
        /// <summary>
        /// The callback object is handed to the component for the search. findInAllChildren is an
        /// integer flag rather than a bool and defaults to 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6005000a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAvpCollection FindCustom([In, MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, [In] int extraData, [In] int findInAllChildren = 1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050014)]
        void RegisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Hook pHook);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050015)]
        void UnregisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Hook pHook);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050016)]
        void DoHook([In] int op, [In, MarshalAs(UnmanagedType.IDispatch)] object pObjParam);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060003), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDatum get_Datum([In, MarshalAs(UnmanagedType.BStr)] string symName);
        [DispId(0x60060004), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAvpCollection get_DatumList([In] EnumAvpDatumCategory cat);
        [DispId(0x60060011), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IStep AddStep([In, MarshalAs(UnmanagedType.Struct)] object stepOrType, [In, Optional, DefaultParameterValue(EnumAvpStepCategory.S_POSTPROC)] EnumAvpStepCategory whichCategory, [Optional, In, MarshalAs(UnmanagedType.Interface)] IStep relative, [ComAliasName("AVPRUNTIMELib.EAvpCAddOption"), Optional, In] EAvpCAddOption option);
        [DispId(0x60060012), MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveStep([In] int Index, [In] int delChildStep = 1);
        /// <summary>
        /// insertBefore is an integer flag that defaults to 1.
        /// </summary>
        [DispId(0x60060013), MethodImpl(MethodImplOptions.InternalCall)]
        int MoveStep([In, MarshalAs(UnmanagedType.Interface)] IStep stepSrc, [In, MarshalAs(UnmanagedType.Interface)] IStep stepDst, [In] int insertBefore = 1);
        [DispId(0x60060014), MethodImpl(MethodImplOptions.InternalCall)]
        int CanBeContainedBy([In, MarshalAs(UnmanagedType.Interface)] IStep Step);
        [DispId(0x60060015), MethodImpl(MethodImplOptions.InternalCall)]
        int CanContain([In, MarshalAs(UnmanagedType.Interface)] IStep Step);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060016)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IStep Cut([In] int nIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060017)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IComposite Find([In, MarshalAs(UnmanagedType.BStr)] string nameOrType, [In] EnumAvpFindOption option, [In] EnumAvpStepCategory whichCategory = EnumAvpStepCategory.S_ALL);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060018)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAvpCollection FindByType([In, MarshalAs(UnmanagedType.BStr)] string stepType, [In] int findInAllChildren = 1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060019)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAvpCollection GetChildList([In] EnumAvpStepCategory cat);
        [DispId(0x6006001a), MethodImpl(MethodImplOptions.InternalCall)]
        int ChildCount([In] EnumAvpStepCategory Category);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6006001b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IStep FirstChild([In] EnumAvpStepCategory Category);
        /// <summary>
        /// In COM interop a bool parameter is marshalled as VARIANT_BOOL. The default here is true.
        /// </summary>
        [DispId(0x6006001c), MethodImpl(MethodImplOptions.InternalCall)]
        void ApplyChanges([In] bool doingPaste = true);
        /// <summary>
        /// When all arguments are omitted, the call passes includeChildren 0, category S_ALL and
        /// TagForUpload 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6006001d)]
        void EnableTiming([In] int includeChildren = 0, [In] EnumAvpStepCategory cat = EnumAvpStepCategory.S_ALL, [In] int TagForUpload = 1);
        [DispId(0x6006001e), MethodImpl(MethodImplOptions.InternalCall)]
        void DisableTiming([In] int includeChildren = 0, [In] int deleteTimerDm = 1);
        [DispId(0x6006001f), MethodImpl(MethodImplOptions.InternalCall)]
        void ResetTimingCounters([In] int includeChildren = 1);
        [DispId(0x60060020), MethodImpl(MethodImplOptions.InternalCall)]
        int IsTimingEnabled();
        [DispId(0x60060021), MethodImpl(MethodImplOptions.InternalCall)]
        int Run();
        [DispId(0x60060022), MethodImpl(MethodImplOptions.InternalCall)]
        int RunStart([In] int numIterations);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060023)]
        int RunStop();
        [DispId(0x60060024), MethodImpl(MethodImplOptions.InternalCall)]
        int Train();
        [DispId(0x60060026), MethodImpl(MethodImplOptions.InternalCall)]
        int TagForUpload([In, MarshalAs(UnmanagedType.BStr)] string datumName, [In] int bAdd = 1);
        /// <summary>
        /// The SAFEARRAY of VT_UI1 that the component returns is converted into a new managed byte
        /// array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060028)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)]
        byte[] BinDataGet();
        /// <summary>
        /// The array is marshalled in both directions by reference, so after the call the caller's
        /// variable may point to a different array than the one passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060029)]
        void BinDataSet([In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)] ref byte[] byteArray);
        /// <summary>
        /// When whichCategory is omitted, the call passes D_WORKSHEET. This mirrors how AddStep
        /// defaults its category.
        /// </summary>
        [DispId(0x6006002a), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDatum AddDatum([In, MarshalAs(UnmanagedType.Struct)] object datumOrType, [In, Optional, DefaultParameterValue(EnumAvpDatumCategory.D_WORKSHEET)] EnumAvpDatumCategory whichCategory, [In, MarshalAs(UnmanagedType.Interface), Optional] IDatum relative, [Optional, ComAliasName("AVPRUNTIMELib.EAvpCAddOption"), In] EAvpCAddOption option);
        [DispId(0x6006002b), MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveDatum([In, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// The changed datum is passed as an interface pointer, and the call returns an integer
        /// status.
        /// </summary>
        [DispId(0x6006002e), MethodImpl(MethodImplOptions.InternalCall)]
        int RunWithPreRun([In, MarshalAs(UnmanagedType.Interface)] IDatum pChangedDatum);
        [DispId(0x6006002f), MethodImpl(MethodImplOptions.InternalCall)]
        void UIAction_Apply([In, MarshalAs(UnmanagedType.Interface)] IDatum pChangedDatum);
        [DispId(0x60060032), MethodImpl(MethodImplOptions.InternalCall)]
        int Untrain();
        /// <summary>
        /// The return value and both arguments are marshalled as VARIANT_BOOL, unlike the
        /// int-returning start and stop members around it.
        /// </summary>
        [DispId(0x60060033), MethodImpl(MethodImplOptions.InternalCall)]
        bool TryStart([In] bool bDoAcquire, [In] bool bUseTriggers);
        [DispId(0x60060034), MethodImpl(MethodImplOptions.InternalCall)]
        int TryStop();
        [DispId(0x60060036), MethodImpl(MethodImplOptions.InternalCall)]
        int Draw();
    }

    /// <summary>
    /// The same layout rule applies here: base members are redeclared in vtable order ahead of the
    /// members this interface adds, so their order and DispIds must stay unchanged.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("1EC4FD10-81A1-11D3-A9BA-0060972546C9")]
    public interface IOCVResultsDm : IDatum
    {
        [DispId(8805), MethodImpl(MethodImplOptions.InternalCall)]
        void CopyTimeStampFrom([In, MarshalAs(UnmanagedType.Interface)] IAvpTimeStamp pVal);
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0), SpecialName]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get_Item([In, MarshalAs(UnmanagedType.Struct)] object varIndex);
        [DispId(0x1f5), MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In, MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [In, Optional] int Index, [In, Optional, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption addOption);
        [DispId(0x1f6), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] int Index);
        [DispId(0x1f7), MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        [DispId(0x1fa), MethodImpl(MethodImplOptions.InternalCall)]
        void FireEvent_DataChanged();
        [DispId(0x1fb), MethodImpl(MethodImplOptions.InternalCall)]
        void FireEvent_PreExecute();
        [DispId(0x1fc), MethodImpl(MethodImplOptions.InternalCall)]
        void FireEvent_PostExecute();
        [DispId(0x1fd), MethodImpl(MethodImplOptions.InternalCall)]
        void FireEvent_ObjectNotify([In] int notifyCode, [In, MarshalAs(UnmanagedType.Struct)] ref object param);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IComposite FindParent([In, MarshalAs(UnmanagedType.BStr)] string stepType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6005000a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAvpCollection FindCustom([In, MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, [In] int extraData, [In] int findInAllChildren = 1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050014)]
        void RegisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Hook pHook);
        [DispId(0x60050015), MethodImpl(MethodImplOptions.InternalCall)]
        void UnregisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Hook pHook);
        [DispId(0x60050016), MethodImpl(MethodImplOptions.InternalCall)]
        void DoHook([In] int op, [In, MarshalAs(UnmanagedType.IDispatch)] object pObjParam);
        /// <summary>
        /// The setter and getter share DispId 0x60060005, so together they form one parameterized
        /// property. C# cannot use property syntax for it, so callers invoke set_Reference and
        /// get_Reference directly. As COM convention requires for property puts, the new value is
        /// the last argument.
        /// </summary>
        [DispId(0x60060005), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_Reference([In, Optional] int followRefLinks, [In, MarshalAs(UnmanagedType.Interface)] IDatum ppVal);
        /// <summary>
        /// followRefLinks is optional here as well. Pass the same value to both accessors so they
        /// address the same reference.
        /// </summary>
        [DispId(0x60060005), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDatum get_Reference([In, Optional] int followRefLinks);
        /// <summary>
        /// whichCategory has no [In] attribute, but by-value arguments are marshalled into the call
        /// anyway. It defaults to D_ALL.
        /// </summary>
        [DispId(0x60060009), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDatum Find([In, MarshalAs(UnmanagedType.BStr)] string name, [In] EnumAvpFindOption option, EnumAvpDatumCategory whichCategory = EnumAvpDatumCategory.D_ALL);
        /// <summary>
        /// bDoPicture is an integer flag that defaults to 1. RegenStart below uses the same
        /// default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6006000c)]
        void Regen([In] int bDoPicture = 1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6006000d)]
        void RegenStart([In] int bDoPicture = 1);
        [DispId(0x6006000e), MethodImpl(MethodImplOptions.InternalCall)]
        int RegenIsComplete();
        /// <summary>
        /// These two accessors share DispId 0x6006000f and form a parameterized property. Both
        /// param and the value travel as VARIANTs, and the value comes last in the setter.
        /// </summary>
        [DispId(0x6006000f), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_ValueEx([In, MarshalAs(UnmanagedType.Struct)] object param, [In, MarshalAs(UnmanagedType.Struct)] object pVal);
        [DispId(0x6006000f), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_ValueEx([In, MarshalAs(UnmanagedType.Struct)] object param);
        /// <summary>
        /// Unlike the step interface's TagForUpload, this version takes no datum name and only the
        /// add flag, which defaults to 1.
        /// </summary>
        [DispId(0x60060011), MethodImpl(MethodImplOptions.InternalCall)]
        int TagForUpload([In] int bAdd = 1);
    }
}
