/*
 * Exposes a registered COM object to .NET as a class whose members all forward to that object, so
 * no member has a managed body. The runtime creates the object from the class GUID on `new` and
 * routes each call through COM, matching members by their dispatch IDs. Read-only properties
 * report the step's state, and `Name` is the one writable property. The rest cover a collection of
 * child items, child steps and datums, timing, run and train control, hooks and raw binary data. A
 * failing HRESULT from any call surfaces as a .NET exception instead of a return value.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan.Steps
{
    /// <summary>
    /// `ComImport` with the GUID makes `new WaitStepClass()` ask COM for the class with that CLSID,
    /// so it fails unless the class is registered on the machine. `ClassInterfaceType.None` means
    /// callers reach members only through the listed interfaces. The `ComSourceInterfaces` string
    /// is a null-terminated list naming the event interface. Its events are offered to .NET through
    /// the implemented `_IAvpComponentEvents_Event`.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("Dortevan.Steps._IAvpComponentEvents\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("BDDA6F82-C5B3-11D2-B9C0-0060970C4FFA")]
    public class WaitStepClass : IWaitStep, WaitStep, _IAvpComponentEvents_Event, IEnumerable
	{
        /// <summary>
        /// Each property below has only a getter, except `Name`, so assigning to any of them does
        /// not compile.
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
        /// Returns a COM collection object and not a .NET list, so its items are fetched through
        /// further COM calls.
        /// </summary>
        [DispId(0x60060048)]
        public virtual extern IAvpCollection Datums
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// `stdole.IPictureDisp` is the OLE picture type, so the project must reference the stdole
        /// interop assembly for this member to resolve.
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
        /// This is the only settable property here, and the setter passes the new string straight
        /// to the COM object. Any check on the value happens on the COM side.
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
        /// The IDs 500 through 503 on `Count`, `Add`, `Remove` and `Clear` give late-bound callers
        /// one consistent set of collection members.
        /// </summary>
        [DispId(500)]
        public virtual extern int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(8805)]
        public virtual extern void CopyTimeStampFrom([In][MarshalAs(UnmanagedType.Interface)] Dortevan.Internals.IAvpTimeStamp pVal);
        /// <summary>
        /// `DispId(-4)` is the standard new-enumerator ID, and the custom marshaler wraps the
        /// returned COM `IEnumVARIANT` as an `IEnumerator`. Together they let `foreach` walk the
        /// object through the `IEnumerable` interface it implements.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler,  MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)]
		public virtual extern IEnumerator GetEnumerator();

		/// <summary>
		/// `DispId(0)` makes this the default member, so late-bound callers can index the object
		/// directly. The index goes over as a VARIANT, so it may be an integer or another value
		/// type the COM side accepts.
		/// </summary>
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
		public virtual extern object get_Item([MarshalAs(UnmanagedType.Struct), In] object varIndex);
		/// <summary>
		/// `Index` and `addOption` are optional without a declared default. A C# caller that omits
		/// them therefore passes each type's default value, which is zero.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1f5)]
		public virtual extern void Add([In, MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [Optional, In] int Index, [Optional, In, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption addOption);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1f6)]
		public virtual extern void Remove([In] int Index);
		[DispId(0x1f7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Clear();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1fa)]
		public virtual extern void FireEvent_DataChanged();
		[DispId(0x1fb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void FireEvent_PreExecute();
		[DispId(0x1fc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void FireEvent_PostExecute();
		/// <summary>
		/// `param` is passed by reference as a VARIANT, so the COM side can replace it and the
		/// caller sees the new value after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1fd)]
		public virtual extern void FireEvent_ObjectNotify([In] int notifyCode, [In, MarshalAs(UnmanagedType.Struct)] ref object param);
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050009)]
		public virtual extern IComposite FindParent([In, MarshalAs(UnmanagedType.BStr)] string stepType);
		/// <summary>
		/// `callbackObj` is a managed object called back by the COM side, so it must implement
		/// `IQualifyComposite`. `findInAllChildren` defaults to 1 when omitted.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0x6005000a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern IAvpCollection FindCustom([In, MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, [In] int extraData, [In] int findInAllChildren = 1);
		/// <summary>
		/// Hooks are keyed by `op`. To detach one, `UnregisterHook` needs the same `op` and hook
		/// object used here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050014)]
		public virtual extern void RegisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Hook pHook);
		[DispId(0x60050015), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void UnregisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Hook pHook);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050016)]
		public virtual extern void DoHook([In] int op, [In, MarshalAs(UnmanagedType.IDispatch)] object pObjParam);
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0x60060003), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern IDatum get_Datum([In, MarshalAs(UnmanagedType.BStr)] string symName);
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060004), SpecialName]
		public virtual extern IAvpCollection get_DatumList([In] EnumAvpDatumCategory cat);
		/// <summary>
		/// When omitted, `whichCategory` defaults to `S_POSTPROC`, while `relative` and `option`
		/// fall back to their type defaults. `stepOrType` is a VARIANT, so it may hold either a
		/// step object or a type value.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0x60060011), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern IStep AddStep([In, MarshalAs(UnmanagedType.Struct)] object stepOrType, [In, Optional, DefaultParameterValue(EnumAvpStepCategory.S_POSTPROC), MarshalAs(UnmanagedType.I4)] EnumAvpStepCategory whichCategory, [In, Optional, MarshalAs(UnmanagedType.Interface)] IStep relative, [In, Optional, ComAliasName("AVPRUNTIMELib.EAvpCAddOption"), MarshalAs(UnmanagedType.I4)] Dortevan.Internals.EAvpCAddOption option);
		/// <summary>
		/// `delChildStep` defaults to 1 when omitted. `Cut` below also takes an index but returns
		/// the step it takes out.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060012)]
		public virtual extern void RemoveStep([In] int Index, [In] int delChildStep = 1);
		/// <summary>
		/// `insertBefore` defaults to 1, placing `stepSrc` ahead of `stepDst` unless the caller
		/// passes 0.
		/// </summary>
		[DispId(0x60060013), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int MoveStep([In, MarshalAs(UnmanagedType.Interface)] IStep stepSrc, [In, MarshalAs(UnmanagedType.Interface)] IStep stepDst, [In] int insertBefore = 1);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060014)]
		public virtual extern int CanBeContainedBy([In, MarshalAs(UnmanagedType.Interface)] IStep Step);
		[DispId(0x60060015), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int CanContain([In, MarshalAs(UnmanagedType.Interface)] IStep Step);
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0x60060016), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern IStep Cut([In] int nIndex);
		/// <summary>
		/// With `whichCategory` left out, the search covers `S_ALL`, so a caller wanting one
		/// category must pass it explicitly.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0x60060017), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern IComposite Find([In, MarshalAs(UnmanagedType.BStr)] string nameOrType, [In, MarshalAs(UnmanagedType.I4)] EnumAvpFindOption option, [In, MarshalAs(UnmanagedType.I4)] EnumAvpStepCategory whichCategory = EnumAvpStepCategory.S_ALL);
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060018)]
		public virtual extern IAvpCollection FindByType([In, MarshalAs(UnmanagedType.BStr)] string stepType, [In] int findInAllChildren = 1);
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0x60060019), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern IAvpCollection GetChildList([In, MarshalAs(UnmanagedType.I4)] EnumAvpStepCategory cat);
		[return: MarshalAs(UnmanagedType.I4)]
		[DispId(0x6006001a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int ChildCount([In, MarshalAs(UnmanagedType.I4)] EnumAvpStepCategory Category);
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0x6006001b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern IStep FirstChild([In, MarshalAs(UnmanagedType.I4)] EnumAvpStepCategory Category);
		/// <summary>
		/// Omitting the argument sends `true` for `doingPaste`.
		/// </summary>
		[DispId(0x6006001c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ApplyChanges([In] bool doingPaste = true);
		/// <summary>
		/// With all defaults, a call times only this step (`includeChildren` 0) across `S_ALL` with
		/// `TagForUpload` 1. `ResetTimingCounters` instead defaults to including children.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6006001d)]
		public virtual extern void EnableTiming([In] int includeChildren = 0, [In, MarshalAs(UnmanagedType.I4)] EnumAvpStepCategory cat = EnumAvpStepCategory.S_ALL, [In] int TagForUpload = 1);
		[DispId(0x6006001e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void DisableTiming([In] int includeChildren = 0, [In] int deleteTimerDm = 1);
		[DispId(0x6006001f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ResetTimingCounters([In] int includeChildren = 1);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060020)]
		public virtual extern int IsTimingEnabled();
		/// <summary>
		/// `Run` runs once, while `RunStart` takes an iteration count and `RunStop` ends that run.
		/// The integer results come straight back from the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060021)]
		public virtual extern int Run();
		[DispId(0x60060022), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int RunStart([In] int numIterations);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060023)]
		public virtual extern int RunStop();
		[DispId(0x60060024), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int Train();
		[DispId(0x60060026), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int TagForUpload([In, MarshalAs(UnmanagedType.BStr)] string datumName, [In] int bAdd = 1);
		/// <summary>
		/// The COM SAFEARRAY of unsigned bytes is copied into a new managed `byte[]` on return.
		/// </summary>
		[return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060028)]
		public virtual extern byte[] BinDataGet();
		/// <summary>
		/// The array is passed by reference in both directions, so the COM side can hand back a
		/// different array. The caller's variable then points to that array afterwards.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060029)]
		public virtual extern void BinDataSet([In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)] ref byte[] byteArray);
		/// <summary>
		/// Like `AddStep`, the first argument is a VARIANT that may be an object or a type value.
		/// `whichCategory` defaults to `D_WORKSHEET` when omitted.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6006002a)]
		public virtual extern IDatum AddDatum([In, MarshalAs(UnmanagedType.Struct)] object datumOrType, [In, Optional, DefaultParameterValue(EnumAvpDatumCategory.D_WORKSHEET), MarshalAs(UnmanagedType.I4)] EnumAvpDatumCategory whichCategory, [In, Optional, MarshalAs(UnmanagedType.Interface)] IDatum relative, [In, Optional, ComAliasName("AVPRUNTIMELib.EAvpCAddOption"), MarshalAs(UnmanagedType.I4)] Dortevan.Internals.EAvpCAddOption option);
		/// <summary>
		/// The index is a VARIANT, so it may be a number or any other value the COM side accepts
		/// for naming a datum.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6006002b)]
		public virtual extern void RemoveDatum([In, MarshalAs(UnmanagedType.Struct)] object Index);
		[DispId(0x6006002e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int RunWithPreRun([In, MarshalAs(UnmanagedType.Interface)] IDatum pChangedDatum);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6006002f)]
		public virtual extern void UIAction_Apply([In, MarshalAs(UnmanagedType.Interface)] IDatum pChangedDatum);
		[DispId(0x60060032), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int Untrain();
		/// <summary>
		/// This is the only method here returning `bool`. Its neighbours such as `TryStop` return
		/// `int`, so the two results are read differently.
		/// </summary>
		[DispId(0x60060033), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool TryStart([In] bool bDoAcquire, [In] bool bUseTriggers);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060034)]
		public virtual extern int TryStop();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060036)]
		public virtual extern int Draw();
    }
}
