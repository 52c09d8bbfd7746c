/*
 * Wraps a COM component as a creatable .NET class in which every member is an extern stub. The
 * runtime forwards each property read and method call to the COM object behind the class GUID. The
 * members cover a tree of child steps and named datums (add, remove, move, cut, find, list), run
 * and train calls, timing counters, a raw byte payload, hooks and event firing. All state lives in
 * the COM object, so reads such as Count or Datums show its current state after whatever earlier
 * calls changed it.
 */
namespace Dortevan.Steps
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Dortevan.Internals;

    /// <summary>
    /// Calling new GainOffsetClass() makes the runtime create the COM object registered under this
    /// GUID and wrap it, and creation throws a COMException when no such class is registered.
    /// FCanCreate marks the coclass as creatable. ClassInterfaceType.None means no class interface
    /// is generated, so members are reached through the implemented interfaces. ComSourceInterfaces
    /// binds the source interface to the .NET events on _IAvpComponentEvents_Event, so subscribing
    /// to one of those events connects a sink to the COM object.
    /// </summary>
    [ComImport]
    [Guid("42BBC7E1-DCBF-11D1-91D8-006008AD5027")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(_IAvpComponentEvents))]
    public class GainOffsetClass : IGainOffset, GainOffset, _IAvpComponentEvents_Event, System.Collections.IEnumerable
    {
        /// <summary>
        /// Each getter is a call into the COM object rather than a cached field, so two reads may
        /// differ if a call in between changes its state.
        /// </summary>
        [DispId(0x60060046)]
        public virtual extern EnumVisiblityFlags Visibility
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Untrainable, Trained and Trainable arrive as plain ints, and this class places no range
        /// or meaning on them.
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
        /// <summary>
        /// The returned collection is a runtime wrapper around a COM interface pointer, so the
        /// collection itself lives in the COM object.
        /// </summary>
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
        /// Name is the only property here with a setter, and assigning it writes straight through
        /// to the COM object.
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
        /// Count, get_Item and GetEnumerator together give the object its collection shape, for
        /// both index access and foreach.
        /// </summary>
        [DispId(500)]
        public virtual extern int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(8805)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CopyTimeStampFrom([In, MarshalAs(UnmanagedType.Interface)] IAvpTimeStamp pVal);

        /// <summary>
        /// DispId -4 is the COM new-enumerator member. The custom marshaler wraps the IEnumVARIANT
        /// it returns as a .NET IEnumerator, which is what lets this class satisfy IEnumerable for
        /// foreach.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// DispId 0 makes this the default member, so late-bound callers that index the object
        /// reach it. varIndex is marshaled as a VARIANT, so any value the marshaler can convert may
        /// be passed, and the result comes back through IDispatch as a plain object.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [SpecialName]
        public virtual extern object get_Item([In, MarshalAs(UnmanagedType.Struct)] object varIndex);
        /// <summary>
        /// Index and addOption are [Optional] without a DefaultParameterValue. When a C# caller
        /// omits them it passes default(int) and the enum's zero value, so an omitted Index arrives
        /// as 0.
        /// </summary>
        [DispId(501)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [Optional, In] int Index, [Optional, In, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption addOption);
        [DispId(502)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In] int Index);
        [DispId(503)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        [DispId(506)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireEvent_DataChanged();
        [DispId(507)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireEvent_PreExecute();
        [DispId(508)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireEvent_PostExecute();
        /// <summary>
        /// param travels as a VARIANT by reference, so any value the COM side writes into it
        /// replaces the caller's object when the call returns.
        /// </summary>
        [DispId(509)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireEvent_ObjectNotify([In] int notifyCode, [In, MarshalAs(UnmanagedType.Struct)] ref object param);
        [DispId(0x60050009)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IComposite FindParent([In, MarshalAs(UnmanagedType.BStr)] string stepType);
        /// <summary>
        /// callbackObj is passed as an interface pointer, so a managed implementation is exposed to
        /// the COM object through a COM-callable wrapper. extraData is passed through as given, and
        /// findInAllChildren defaults to 1.
        /// </summary>
        [DispId(0x6005000a)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAvpCollection FindCustom([In, MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, [In] int extraData, [In] int findInAllChildren = 1);
        /// <summary>
        /// A managed object has a single COM-callable wrapper, so passing the same Hook instance to
        /// RegisterHook and UnregisterHook hands the COM object the same interface pointer both
        /// times.
        /// </summary>
        [DispId(0x60050014)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RegisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Hook pHook);
        [DispId(0x60050015)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnregisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Hook pHook);
        [DispId(0x60050016)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DoHook([In] int op, [In, MarshalAs(UnmanagedType.IDispatch)] object pObjParam);
        [DispId(0x60060003)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName]
        public virtual extern IDatum get_Datum([In, MarshalAs(UnmanagedType.BStr)] string symName);
        [DispId(0x60060004)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName]
        public virtual extern IAvpCollection get_DatumList([In] EnumAvpDatumCategory cat);
        /// <summary>
        /// An omitted whichCategory becomes S_POSTPROC through DefaultParameterValue. relative and
        /// option fall back to the default value for their types. stepOrType is marshaled as a
        /// VARIANT.
        /// </summary>
        [DispId(0x60060011)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IStep AddStep([In, MarshalAs(UnmanagedType.Struct)] object stepOrType, [Optional, In, DefaultParameterValue(EnumAvpStepCategory.S_POSTPROC)] EnumAvpStepCategory whichCategory, [Optional, In, MarshalAs(UnmanagedType.Interface)] IStep relative, [Optional, In, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption option);
        /// <summary>
        /// delChildStep defaults to 1, so a call giving only Index passes 1 for it.
        /// </summary>
        [DispId(0x60060012)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveStep([In] int Index, [In] int delChildStep = 1);
        /// <summary>
        /// insertBefore defaults to 1 when omitted.
        /// </summary>
        [DispId(0x60060013)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int MoveStep([In, MarshalAs(UnmanagedType.Interface)] IStep stepSrc, [In, MarshalAs(UnmanagedType.Interface)] IStep stepDst, [In] int insertBefore = 1);
        [DispId(0x60060014)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int CanBeContainedBy([In, MarshalAs(UnmanagedType.Interface)] IStep Step);
        [DispId(0x60060015)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int CanContain([In, MarshalAs(UnmanagedType.Interface)] IStep Step);
        [DispId(0x60060016)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IStep Cut([In] int nIndex);
        /// <summary>
        /// option must always be supplied, while whichCategory falls back to S_ALL.
        /// </summary>
        [DispId(0x60060017)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IComposite Find([In, MarshalAs(UnmanagedType.BStr)] string nameOrType, [In] EnumAvpFindOption option, [In] EnumAvpStepCategory whichCategory = EnumAvpStepCategory.S_ALL);
        [DispId(0x60060018)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAvpCollection FindByType([In, MarshalAs(UnmanagedType.BStr)] string stepType, [In] int findInAllChildren = 1);
        [DispId(0x60060019)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAvpCollection GetChildList([In] EnumAvpStepCategory cat);
        [DispId(0x6006001a)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ChildCount([In] EnumAvpStepCategory Category);
        [DispId(0x6006001b)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IStep FirstChild([In] EnumAvpStepCategory Category);
        [DispId(0x6006001c)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ApplyChanges([In] bool doingPaste = true);
        /// <summary>
        /// The defaults differ across the timing calls. EnableTiming and DisableTiming pass
        /// includeChildren = 0, but ResetTimingCounters passes 1, so a bare Reset call reaches
        /// further than a bare Enable or Disable.
        /// </summary>
        [DispId(0x6006001d)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnableTiming([In] int includeChildren = 0, [In] EnumAvpStepCategory cat = EnumAvpStepCategory.S_ALL, [In] int TagForUpload = 1);
        [DispId(0x6006001e)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DisableTiming([In] int includeChildren = 0, [In] int deleteTimerDm = 1);
        [DispId(0x6006001f)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResetTimingCounters([In] int includeChildren = 1);
        [DispId(0x60060020)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsTimingEnabled();
        /// <summary>
        /// The int result is the method's retval, not its HRESULT. Because these methods do not use
        /// PreserveSig, a failing HRESULT is thrown as an exception, usually a COMException, and no
        /// value is returned.
        /// </summary>
        [DispId(0x60060021)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Run();
        /// <summary>
        /// numIterations is passed to the COM object unchanged, with no range check on this side.
        /// </summary>
        [DispId(0x60060022)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int RunStart([In] int numIterations);
        [DispId(0x60060023)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int RunStop();
        [DispId(0x60060024)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Train();
        [DispId(0x60060026)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int TagForUpload([In, MarshalAs(UnmanagedType.BStr)] string datumName, [In] int bAdd = 1);
        /// <summary>
        /// The SAFEARRAY of VT_UI1 bytes comes back as a newly allocated managed byte[], so
        /// changing it does not affect the COM object until it is passed to BinDataSet.
        /// </summary>
        [DispId(0x60060028)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)]
        public virtual extern byte[] BinDataGet();
        /// <summary>
        /// byteArray is marshaled in and out, so after the call the caller's variable is rewritten
        /// from the SAFEARRAY the COM side leaves behind and may refer to a different array.
        /// </summary>
        [DispId(0x60060029)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BinDataSet([In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)] ref byte[] byteArray);
        /// <summary>
        /// An omitted whichCategory becomes D_WORKSHEET. datumOrType is marshaled as a VARIANT, in
        /// the same way as stepOrType in AddStep.
        /// </summary>
        [DispId(0x6006002a)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDatum AddDatum([In, MarshalAs(UnmanagedType.Struct)] object datumOrType, [Optional, In, DefaultParameterValue(EnumAvpDatumCategory.D_WORKSHEET)] EnumAvpDatumCategory whichCategory, [Optional, In, MarshalAs(UnmanagedType.Interface)] IDatum relative, [Optional, In, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption option);
        /// <summary>
        /// Unlike RemoveStep, which takes an int, Index here is marshaled as a VARIANT and so
        /// accepts any value convertible to one.
        /// </summary>
        [DispId(0x6006002b)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveDatum([In, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// pChangedDatum is passed as an interface pointer, and the int result follows the retval
        /// and exception rule described on Run.
        /// </summary>
        [DispId(0x6006002e)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int RunWithPreRun([In, MarshalAs(UnmanagedType.Interface)] IDatum pChangedDatum);
        [DispId(0x6006002f)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UIAction_Apply([In, MarshalAs(UnmanagedType.Interface)] IDatum pChangedDatum);
        [DispId(0x60060032)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Untrain();
        /// <summary>
        /// TryStart returns bool while its partner TryStop returns int, so callers must test the
        /// two results differently.
        /// </summary>
        [DispId(0x60060033)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool TryStart([In] bool bDoAcquire, [In] bool bUseTriggers);
        [DispId(0x60060034)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int TryStop();
        /// <summary>
        /// Draw, like every member here, runs entirely inside the COM object, and only its int
        /// retval crosses back.
        /// </summary>
        [DispId(0x60060036)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Draw();
    }
}
