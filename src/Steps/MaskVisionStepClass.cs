/*
 * Exposes a native step object to .NET through COM interop: the runtime creates it by its class ID
 * and sends every property read and method call here into the native implementation, so no member
 * has a managed body. The step acts as a container, with child steps grouped by category, datums
 * reached by symbolic name or by category, and an indexable, enumerable collection of items.
 * Training, running, timing and drawing are all requested through calls on this wrapper. The
 * native object holds the state these calls share, such as the trained flags and the child list,
 * so a call's result can depend on the calls made before it.
 */
namespace Dortevan.Steps
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    using Dortevan.Internals;

    /// <summary>
    /// ComImport with this Guid makes `new MaskVisionStepClass()` create the COM class through the
    /// runtime instead of running managed code. ClassInterfaceType.None means no class interface is
    /// exposed, so COM clients reach the object only through IStep, MaskVisionStep and IEnumerable.
    /// FHidden hides the type from type-library browsers, while FCanCreate still lets it be
    /// instantiated.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FHidden), Guid("9F937780-2BD5-11D2-91EC-006008AD5027")]
    public class MaskVisionStepClass : IStep, MaskVisionStep, IEnumerable
    {
        /// <summary>
        /// Each DispId is the dispatch identifier of the member on the COM side, and late-bound
        /// callers use it instead of the name. Changing a value would bind the member to a
        /// different native call or to none.
        /// </summary>
        [DispId(0x60060046)]
        public virtual extern EnumVisiblityFlags Visibility
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(0x60060043)]
        public virtual extern int Untrainable
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// Trained, Trainable and Untrainable come back as int, not bool, and nothing here converts
        /// them, so callers must compare against the values the native object actually returns.
        /// </summary>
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
        /// <summary>
        /// Every property in this class is read-only except Name, so managed code cannot assign the
        /// handle, the trained state or the info strings through this wrapper.
        /// </summary>
        [DispId(0x60060040)]
        public virtual extern int Handle
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// Returns a COM collection interface, not a managed list, so counting or indexing the
        /// result is itself a call into native code.
        /// </summary>
        [DispId(0x60060048)]
        public virtual extern IAvpCollection Datums
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// The picture comes back as the standard OLE IPictureDisp interface from stdole, so
        /// callers need that interop assembly referenced in order to use it.
        /// </summary>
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
        /// The only property with a setter. An assigned string is passed to the native object as a
        /// BSTR, and if the native side reports failure the runtime raises an exception instead of
        /// returning.
        /// </summary>
        [DispId(8005)]
        public virtual extern string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        [DispId(500)]
        public virtual extern int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2265)]
        public virtual extern void CopyTimeStampFrom([In, MarshalAs(UnmanagedType.Interface)] IAvpTimeStamp pVal);
        /// <summary>
        /// DispId -4 is the standard new-enum member. The custom marshaler wraps the native
        /// IEnumVARIANT as an IEnumerator, which lets foreach iterate this step directly.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// DispId 0 makes this the default member, and SpecialName marks it as an indexer accessor.
        /// The index travels as a VARIANT, so it may hold any value a VARIANT can, and the native
        /// side decides how to read it. The item returns through IDispatch as a plain object that
        /// the caller must cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0), SpecialName]
        public virtual extern object get_Item([In, MarshalAs(UnmanagedType.Struct)] object varIndex);
        /// <summary>
        /// Index and addOption are marked Optional with no default value, so a C# caller that
        /// leaves them out passes each type's default, which is zero for both.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1f5)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [Optional, In] int Index, [Optional, In, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption addOption);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1f6)]
        public virtual extern void Remove([In] int Index);
        [DispId(0x1f7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear();
        [DispId(0x1fa), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FireEvent_DataChanged();
        [DispId(0x1fb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FireEvent_PreExecute();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1fc)]
        public virtual extern void FireEvent_PostExecute();
        /// <summary>
        /// param is a VARIANT passed by reference, so the native side can replace its value, and
        /// the caller sees that new value after the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1fd)]
        public virtual extern void FireEvent_ObjectNotify([In] int notifyCode, [In, MarshalAs(UnmanagedType.Struct)] ref object param);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60050009)]
        public virtual extern IComposite FindParent([In, MarshalAs(UnmanagedType.BStr)] string stepType);
        /// <summary>
        /// findInAllChildren defaults to 1 when omitted. The same holds for FindByType and for the
        /// int switches on RemoveStep and MoveStep, so a caller passes 0 explicitly to get the
        /// other behaviour.
        /// </summary>
        [DispId(0x6005000a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAvpCollection FindCustom([In, MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, [In] int extraData, [In] int findInAllChildren = 1);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050014)]
        public virtual extern void RegisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Hook pHook);
        [DispId(0x60050015), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UnregisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Hook pHook);
        [DispId(0x60050016), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DoHook([In] int op, [In, MarshalAs(UnmanagedType.IDispatch)] object pObjParam);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060003), SpecialName]
        public virtual extern IDatum get_Datum([In, MarshalAs(UnmanagedType.BStr)] string symName);
        [SpecialName, DispId(0x60060004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAvpCollection get_DatumList([In] EnumAvpDatumCategory cat);
        /// <summary>
        /// When whichCategory is omitted, DefaultParameterValue supplies S_POSTPROC, so AddStep(x)
        /// puts the new step in that category. stepOrType travels as a VARIANT, so it can carry an
        /// object reference or a simple value such as a string. relative and option fall back to
        /// null and zero.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060011)]
        public virtual extern IStep AddStep([In, MarshalAs(UnmanagedType.Struct)] object stepOrType, [Optional, In, DefaultParameterValue(EnumAvpStepCategory.S_POSTPROC)] EnumAvpStepCategory whichCategory, [Optional, In, MarshalAs(UnmanagedType.Interface)] IStep relative, [Optional, In, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption option);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060012)]
        public virtual extern void RemoveStep([In] int Index, [In] int delChildStep = 1);
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(0x60060013), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int MoveStep([In, MarshalAs(UnmanagedType.Interface)] IStep stepSrc, [In, MarshalAs(UnmanagedType.Interface)] IStep stepDst, [In] int insertBefore = 1);
        [DispId(0x60060014), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int CanBeContainedBy([In, MarshalAs(UnmanagedType.Interface)] IStep Step);
        [DispId(0x60060015), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int CanContain([In, MarshalAs(UnmanagedType.Interface)] IStep Step);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60060016), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IStep Cut([In] int nIndex);
        /// <summary>
        /// option has no default and must always be passed, while whichCategory falls back to S_ALL
        /// when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060017)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IComposite Find([In, MarshalAs(UnmanagedType.BStr)] string nameOrType, [In] EnumAvpFindOption option, [In] EnumAvpStepCategory whichCategory = EnumAvpStepCategory.S_ALL);
        [DispId(0x60060018), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAvpCollection FindByType([In, MarshalAs(UnmanagedType.BStr)] string stepType, [In] int findInAllChildren = 1);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060019)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAvpCollection GetChildList([In] EnumAvpStepCategory cat);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6006001a)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int ChildCount([In] EnumAvpStepCategory Category);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6006001b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IStep FirstChild([In] EnumAvpStepCategory Category);
        /// <summary>
        /// Calling ApplyChanges() with no argument passes true for doingPaste.
        /// </summary>
        [DispId(0x6006001c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ApplyChanges([In] bool doingPaste = true);
        /// <summary>
        /// The includeChildren defaults differ: EnableTiming() and DisableTiming() pass 0, while
        /// ResetTimingCounters() passes 1. EnableTiming also defaults to category S_ALL and
        /// TagForUpload 1, and DisableTiming defaults deleteTimerDm to 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6006001d)]
        public virtual extern void EnableTiming([In] int includeChildren = 0, [In] EnumAvpStepCategory cat = EnumAvpStepCategory.S_ALL, [In] int TagForUpload = 1);
        [DispId(0x6006001e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DisableTiming([In] int includeChildren = 0, [In] int deleteTimerDm = 1);
        [DispId(0x6006001f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ResetTimingCounters([In] int includeChildren = 1);
        [DispId(0x60060020), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int IsTimingEnabled();
        /// <summary>
        /// Run, RunStart and RunStop return the native int result unchanged; this wrapper adds no
        /// checking or mapping of its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060021)]
        public virtual extern int Run();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060022)]
        public virtual extern int RunStart([In] int numIterations);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060023)]
        public virtual extern int RunStop();
        [DispId(0x60060024), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Train();
        [DispId(0x60060026), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int TagForUpload([In, MarshalAs(UnmanagedType.BStr)] string datumName, [In] int bAdd = 1);
        /// <summary>
        /// The bytes come back from native code as a SAFEARRAY of VT_UI1 and are handed to the
        /// caller as a managed byte[].
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060028)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)]
        public virtual extern byte[] BinDataGet();
        /// <summary>
        /// The array is passed by ref and marked In and Out, so it goes to native code and back.
        /// After the call, the caller's variable may hold the array the native side returned rather
        /// than the one passed in.
        /// </summary>
        [DispId(0x60060029), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BinDataSet([In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)] ref byte[] byteArray);
        /// <summary>
        /// As with AddStep, omitting whichCategory yields D_WORKSHEET through
        /// DefaultParameterValue, and an omitted relative or option arrives as null or zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6006002a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDatum AddDatum([In, MarshalAs(UnmanagedType.Struct)] object datumOrType, [Optional, In, DefaultParameterValue(EnumAvpDatumCategory.D_WORKSHEET)] EnumAvpDatumCategory whichCategory, [In, Optional, MarshalAs(UnmanagedType.Interface)] IDatum relative, [Optional, In, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption option);
        /// <summary>
        /// Index travels as a VARIANT, so unlike the int index of RemoveStep it can carry any value
        /// a VARIANT holds, and the native side decides how to use it.
        /// </summary>
        [DispId(0x6006002b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveDatum([MarshalAs(UnmanagedType.Struct), In] object Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6006002e)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int RunWithPreRun([In, MarshalAs(UnmanagedType.Interface)] IDatum pChangedDatum);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6006002f)]
        public virtual extern void UIAction_Apply([In, MarshalAs(UnmanagedType.Interface)] IDatum pChangedDatum);
        [DispId(0x60060032), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int Untrain();
        /// <summary>
        /// Both flags and the result use VARIANT_BOOL, the COM boolean in which true is -1 and
        /// false is 0. The marshaler converts these to and from the managed bool.
        /// </summary>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(0x60060033), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool TryStart([In, MarshalAs(UnmanagedType.VariantBool)] bool bDoAcquire, [In, MarshalAs(UnmanagedType.VariantBool)] bool bUseTriggers);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060034)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int TryStop();
        /// <summary>
        /// Draw takes no arguments, so it acts only on state the native object already holds; its
        /// 32-bit result is returned unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060036)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int Draw();
    }
}
