/*
 * Exposes a creatable COM step object to .NET as a runtime-callable wrapper. Every property and
 * method is an extern stub that the CLR forwards to the COM object registered under the class
 * GUID, so no logic runs in managed code. All members act on that one underlying object. They
 * cover collection access, editing and navigating child steps, looking up and changing datums,
 * timing control, and run and train operations. Handlers for the object's events attach through
 * the _IAvpComponentEvents_Event interface the class implements.
 */
namespace Dortevan.Steps
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    /// <summary>
    /// Because of ComImport, "new NOPStepClass()" asks COM to create the object registered under
    /// this GUID instead of building managed state. ClassInterfaceType.None means no class
    /// interface is generated, so COM clients see only the listed interfaces. ComSourceInterfaces
    /// names the outgoing interface that the CLR connects to when a handler is added through
    /// _IAvpComponentEvents_Event.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("Dortevan.Steps._IAvpComponentEvents\0"), Guid("89C84A42-6027-11D1-883F-006097C3ED04"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class NOPStepClass : INOPStep, NOPStep, _IAvpComponentEvents_Event, IEnumerable
    {
        /// <summary>
        /// Each DispId is the dispatch ID used when a member is invoked late-bound through
        /// IDispatch. Changing a DispId breaks the match with the COM type. Every property in this
        /// class is read-only except Name.
        /// </summary>
        [DispId(0x60060046)]
        public virtual extern EnumVisiblityFlags Visibility
        {
            // InternalCall with MethodCodeType.Runtime means the accessor has no managed body. The
            // runtime makes the call into the COM interface, and a failing HRESULT surfaces as an
            // exception.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(0x60060043)]
        public virtual extern int Untrainable
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(0x60060042)]
        public virtual extern int Trained
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(0x60060041)]
        public virtual extern int Trainable
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(0x60060044)]
        public virtual extern string TrainInfo
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(0x60060045)]
        public virtual extern string RunInfo
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(0x60060047)]
        public virtual extern int Index
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(0x60060040)]
        public virtual extern int Handle
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// Returns the whole datum collection with no argument, unlike get_DatumList, which takes a
        /// category.
        /// </summary>
        [DispId(0x60060048)]
        public virtual extern IAvpCollection Datums
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(0x60050017)]
        public virtual extern stdole.IPictureDisp Picture
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(8006)]
        public virtual extern string NameSym
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(504)]
        public virtual extern string Type
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(505)]
        public virtual extern IComposite Parent
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// Name is the only property with a setter; NameSym is a separate read-only string.
        /// </summary>
        [DispId(8005)]
        public virtual extern string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        /// <summary>
        /// Count, get_Item and GetEnumerator read the same collection that Add, Remove and Clear
        /// change.
        /// </summary>
        [DispId(500)]
        public virtual extern int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8805)]
        public virtual extern void CopyTimeStampFrom([In, MarshalAs(UnmanagedType.Interface)] Dortevan.Internals.IAvpTimeStamp pVal);
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, which lets foreach iterate this object through its
        /// IEnumerable implementation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// DispId 0 makes this the default member, so late-bound callers reach it without naming
        /// it. varIndex travels as a VARIANT, and the result comes back as an IDispatch object that
        /// callers must cast to the interface they expect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object get_Item([In, MarshalAs(UnmanagedType.Struct)] object varIndex);
        /// <summary>
        /// Index and addOption carry Optional without DefaultParameterValue. A C# caller that omits
        /// them therefore passes default(int), which is 0, and the enum's zero value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1f5)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [In, Optional] int Index, [In, Optional, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption addOption);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1f6)]
        public virtual extern void Remove([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1f7)]
        public virtual extern void Clear();
        /// <summary>
        /// The FireEvent_ methods ask the COM object to raise its events. ObjectNotify passes an
        /// int code together with a VARIANT by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1fa)]
        public virtual extern void FireEvent_DataChanged();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1fb)]
        public virtual extern void FireEvent_PreExecute();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1fc)]
        public virtual extern void FireEvent_PostExecute();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1fd)]
        public virtual extern void FireEvent_ObjectNotify([In] int notifyCode, [In, MarshalAs(UnmanagedType.Struct)] ref object param);
        /// <summary>
        /// Takes the step type as a BSTR and returns the composite as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IComposite FindParent([In, MarshalAs(UnmanagedType.BStr)] string stepType);
        /// <summary>
        /// The caller supplies its own IQualifyComposite object along with an int extraData.
        /// findInAllChildren defaults to 1, the same default FindByType uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6005000a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAvpCollection FindCustom([In, MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, [In] int extraData, [In] int findInAllChildren = 1);
        /// <summary>
        /// Registering and unregistering a hook both take an int op alongside the Hook object.
        /// DoHook takes an op and an IDispatch parameter instead of a Hook.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050014)]
        public virtual extern void RegisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Dortevan.Steps.Hook pHook);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050015)]
        public virtual extern void UnregisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Dortevan.Steps.Hook pHook);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050016)]
        public virtual extern void DoHook([In] int op, [In, MarshalAs(UnmanagedType.IDispatch)] object pObjParam);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDatum get_Datum([In, MarshalAs(UnmanagedType.BStr)] string symName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAvpCollection get_DatumList([In] EnumAvpDatumCategory cat);
        /// <summary>
        /// stepOrType is marshaled as a VARIANT. whichCategory defaults to S_POSTPROC through
        /// DefaultParameterValue. relative and option have no explicit default, so a C# caller that
        /// omits them passes null and the enum's zero value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060011)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Dortevan.Steps.IStep AddStep([In, MarshalAs(UnmanagedType.Struct)] object stepOrType, [In, Optional, DefaultParameterValue(EnumAvpStepCategory.S_POSTPROC)] EnumAvpStepCategory whichCategory, [In, Optional, MarshalAs(UnmanagedType.Interface)] Dortevan.Steps.IStep relative, [In, Optional, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption option);
        /// <summary>
        /// delChildStep defaults to 1. Pass 0 explicitly to override that default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060012)]
        public virtual extern void RemoveStep([In] int Index, [In] int delChildStep = 1);
        /// <summary>
        /// insertBefore defaults to 1, and the outcome comes back as an int rather than through an
        /// exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060013)]
        public virtual extern int MoveStep([In, MarshalAs(UnmanagedType.Interface)] Dortevan.Steps.IStep stepSrc, [In, MarshalAs(UnmanagedType.Interface)] Dortevan.Steps.IStep stepDst, [In] int insertBefore = 1);
        /// <summary>
        /// CanBeContainedBy and CanContain each take one step and return an int. Check both before
        /// calling MoveStep or AddStep when the result matters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060014)]
        public virtual extern int CanBeContainedBy([In, MarshalAs(UnmanagedType.Interface)] Dortevan.Steps.IStep Step);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060015)]
        public virtual extern int CanContain([In, MarshalAs(UnmanagedType.Interface)] Dortevan.Steps.IStep Step);
        /// <summary>
        /// Unlike RemoveStep, which returns nothing, Cut hands back the removed step as an IStep.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060016)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Dortevan.Steps.IStep Cut([In] int nIndex);
        /// <summary>
        /// option has no default, so every caller must supply it. whichCategory defaults to S_ALL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060017)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IComposite Find([In, MarshalAs(UnmanagedType.BStr)] string nameOrType, [In] EnumAvpFindOption option, [In] EnumAvpStepCategory whichCategory = EnumAvpStepCategory.S_ALL);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060018)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAvpCollection FindByType([In, MarshalAs(UnmanagedType.BStr)] string stepType, [In] int findInAllChildren = 1);
        /// <summary>
        /// GetChildList, ChildCount and FirstChild each take a category, so their results depend on
        /// the category passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060019)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAvpCollection GetChildList([In] EnumAvpStepCategory cat);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6006001a)]
        public virtual extern int ChildCount([In] EnumAvpStepCategory Category);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6006001b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Dortevan.Steps.IStep FirstChild([In] EnumAvpStepCategory Category);
        /// <summary>
        /// doingPaste defaults to true, so a call with no argument passes true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6006001c)]
        public virtual extern void ApplyChanges([In] bool doingPaste = true);
        /// <summary>
        /// includeChildren defaults to 0 here and in DisableTiming, but to 1 in
        /// ResetTimingCounters. Pass it explicitly wherever these calls must agree. This method's
        /// TagForUpload parameter defaults to 1 and is separate from the TagForUpload method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6006001d)]
        public virtual extern void EnableTiming([In] int includeChildren = 0, [In] EnumAvpStepCategory cat = EnumAvpStepCategory.S_ALL, [In] int TagForUpload = 1);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6006001e)]
        public virtual extern void DisableTiming([In] int includeChildren = 0, [In] int deleteTimerDm = 1);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6006001f)]
        public virtual extern void ResetTimingCounters([In] int includeChildren = 1);
        /// <summary>
        /// Reports the timing state as an int, not a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060020)]
        public virtual extern int IsTimingEnabled();
        /// <summary>
        /// Run, RunStart, RunStop, Train and Untrain all report their outcome as an int return
        /// value. RunStart also takes an iteration count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060021)]
        public virtual extern int Run();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060022)]
        public virtual extern int RunStart([In] int numIterations);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060023)]
        public virtual extern int RunStop();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060024)]
        public virtual extern int Train();
        /// <summary>
        /// The datum is named by a BSTR string. bAdd defaults to 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060026)]
        public virtual extern int TagForUpload([In, MarshalAs(UnmanagedType.BStr)] string datumName, [In] int bAdd = 1);
        /// <summary>
        /// The SAFEARRAY of VT_UI1 that comes back is converted into a managed byte array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060028)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)]
        public virtual extern byte[] BinDataGet();
        /// <summary>
        /// Because the parameter is ref with both In and Out, the array is marshaled to COM and
        /// back. After the call, the caller's variable may refer to a different array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060029)]
        public virtual extern void BinDataSet([In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)] ref byte[] byteArray);
        /// <summary>
        /// whichCategory defaults to D_WORKSHEET through DefaultParameterValue. relative and option
        /// fall back to null and the enum's zero value when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6006002a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDatum AddDatum([In, MarshalAs(UnmanagedType.Struct)] object datumOrType, [In, Optional, DefaultParameterValue(EnumAvpDatumCategory.D_WORKSHEET)] EnumAvpDatumCategory whichCategory, [In, Optional, MarshalAs(UnmanagedType.Interface)] IDatum relative, [In, Optional, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption option);
        /// <summary>
        /// Index is a VARIANT here, whereas RemoveStep and Remove take a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6006002b)]
        public virtual extern void RemoveDatum([In, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// RunWithPreRun and UIAction_Apply both take the datum that changed as an interface
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6006002e)]
        public virtual extern int RunWithPreRun([In, MarshalAs(UnmanagedType.Interface)] IDatum pChangedDatum);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6006002f)]
        public virtual extern void UIAction_Apply([In, MarshalAs(UnmanagedType.Interface)] IDatum pChangedDatum);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060032)]
        public virtual extern int Untrain();
        /// <summary>
        /// TryStart returns a bool, while TryStop returns an int, so callers must check the two
        /// results differently.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060033)]
        public virtual extern bool TryStart([In] bool bDoAcquire, [In] bool bUseTriggers);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060034)]
        public virtual extern int TryStop();
        /// <summary>
        /// Draw takes no arguments and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060036)]
        public virtual extern int Draw();
    }
}
