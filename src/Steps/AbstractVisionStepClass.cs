/*
 * Wraps a native COM step object so managed code can read its state, manage its child steps and
 * datums, and drive running, training and timing. Every member is extern with no managed body, so
 * each call is forwarded by the runtime to the registered COM object and the native side decides
 * every result. Strings cross as BSTRs, loosely typed arguments as VARIANTs, and byte buffers as
 * SAFEARRAYs of bytes. GetEnumerator carries the standard new-enum dispatch id, and its custom
 * marshaler turns the native enumerator into an IEnumerator, which is what lets foreach walk the
 * collection.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections;

namespace Dortevan.Steps
{
    /// <summary>
    /// ComImport together with the Guid makes `new AbstractVisionStepClass()` create the registered
    /// COM class with that id. ClassInterfaceType.None means no class interface is generated, so
    /// callers reach these members through the implemented interfaces.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FCanCreate)]
    [Guid("B3DFB821-CC97-11D0-BFB3-00A024562DEC")]
    [ClassInterface(ClassInterfaceType.None)]
    public class AbstractVisionStepClass : IStep, AbstractVisionStep, IEnumerable
    {
        /// <summary>
        /// This getter and the others below it have no setter, so assigning to them from C# does
        /// not compile.
        /// </summary>
        [DispId(0x60060046)]
        public virtual extern EnumVisiblityFlags Visibility
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Untrainable, Trained and Trainable come back as plain int, not bool, so any test against
        /// them compares raw numbers.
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
        /// Returns an IAvpCollection interface rather than a managed list, so each access to it
        /// goes back through COM.
        /// </summary>
        [DispId(0x60060048)]
        public virtual extern IAvpCollection Datums
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// The picture comes back as stdole.IPictureDisp, so callers need a reference to the stdole
        /// interop assembly.
        /// </summary>
        [DispId(0x60050017)]
        public virtual extern stdole.IPictureDisp Picture
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// NameSym is read-only, while Name below also has a setter.
        /// </summary>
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
        /// Name is the only property here with a setter, so renaming is done with a COM property
        /// put.
        /// </summary>
        [DispId(8005)]
        public virtual extern string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [DispId(500)]
        public virtual extern int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// The time stamp object is passed in only, as an interface pointer.
        /// </summary>
        [DispId(8805)] // 0x2265
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CopyTimeStampFrom([In, MarshalAs(UnmanagedType.Interface)] Internals.IAvpTimeStamp pVal);

        // Methods
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// Dispatch id 0 makes this the default member. The index is packed into a VARIANT, so
        /// which kinds of index it accepts is up to the native side. The result comes back as an
        /// IDispatch object that callers must cast themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object get_Item([In, MarshalAs(UnmanagedType.Struct)] object varIndex);
        /// <summary>
        /// Index and addOption are [Optional] with no default value, so a C# call that leaves them
        /// out passes 0 for each.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(501)] // 0x1F5
        public virtual extern void Add([In, MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [In, Optional] int Index, [In, Optional, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Internals.EAvpCAddOption addOption);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(502)] // 0x1F6
        public virtual extern void Remove([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(503)] // 0x1F7
        public virtual extern void Clear();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(506)] // 0x1FA
        public virtual extern void FireEvent_DataChanged();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(507)] // 0x1FB
        public virtual extern void FireEvent_PreExecute();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(508)] // 0x1FC
        public virtual extern void FireEvent_PostExecute();
        /// <summary>
        /// param is a by-ref VARIANT, so the caller's variable holds whatever value the native side
        /// leaves in it after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(509)] // 0x1FD
        public virtual extern void FireEvent_ObjectNotify([In] int notifyCode, [In, MarshalAs(UnmanagedType.Struct)] ref object param);
        [DispId(1610940425)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IComposite FindParent([In, MarshalAs(UnmanagedType.BStr)] string stepType);
        /// <summary>
        /// findInAllChildren defaults to 1 when it is left out. The callback object is handed to
        /// native code as an interface pointer.
        /// </summary>
        [DispId(1610940426)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAvpCollection FindCustom([In, MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, [In] int extraData, [In] int findInAllChildren = 1);
        [DispId(1610940436)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RegisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Hook pHook);
        /// <summary>
        /// Takes the same op and Hook arguments as RegisterHook.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610940437)]
        public virtual extern void UnregisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Hook pHook);
        /// <summary>
        /// The parameter object is marshaled as IDispatch, so it must be a COM-visible object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610940438)]
        public virtual extern void DoHook([In] int op, [In, MarshalAs(UnmanagedType.IDispatch)] object pObjParam);
        /// <summary>
        /// SpecialName and the get_ prefix mark this as the accessor of a property that takes a
        /// parameter. C# calls it as an ordinary method, for example get_Datum("name").
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1611005955)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDatum get_Datum([In, MarshalAs(UnmanagedType.BStr)] string symName);
        /// <summary>
        /// Works the same way as get_Datum, but takes a category and returns a collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005956)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName]
        public virtual extern IAvpCollection get_DatumList([In] EnumAvpDatumCategory cat);
        /// <summary>
        /// whichCategory falls back to S_POSTPROC when omitted. A missing relative becomes null and
        /// a missing option becomes 0. stepOrType is sent as a VARIANT, so either a step object or
        /// a type name fits.
        /// </summary>
        [DispId(1611005969)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IStep AddStep([In, MarshalAs(UnmanagedType.Struct)] object stepOrType, [In, Optional, DefaultParameterValue(EnumAvpStepCategory.S_POSTPROC)] EnumAvpStepCategory whichCategory, [In, Optional, MarshalAs(UnmanagedType.Interface)] IStep relative, [In, Optional, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Internals.EAvpCAddOption option);
        /// <summary>
        /// delChildStep defaults to 1 when it is left out.
        /// </summary>
        [DispId(1611005970)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveStep([In] int Index, [In] int delChildStep = 1);
        /// <summary>
        /// insertBefore defaults to 1, so leaving it out asks for the source step to be placed
        /// before stepDst.
        /// </summary>
        [DispId(1611005971)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int MoveStep([In, MarshalAs(UnmanagedType.Interface)] IStep stepSrc, [In, MarshalAs(UnmanagedType.Interface)] IStep stepDst, [In] int insertBefore = 1);
        /// <summary>
        /// CanBeContainedBy and CanContain below both return int rather than bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
[DispId(1611005972)]
        public virtual extern int CanBeContainedBy([In, MarshalAs(UnmanagedType.Interface)] IStep Step);
        [DispId(1611005973)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int CanContain([In, MarshalAs(UnmanagedType.Interface)] IStep Step);
        /// <summary>
        /// Returns the step at nIndex as an IStep interface.
        /// </summary>
        [DispId(1611005974)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IStep Cut([In] int nIndex);
        /// <summary>
        /// option is required, while whichCategory defaults to S_ALL.
        /// </summary>
        [DispId(1611005975)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IComposite Find([In, MarshalAs(UnmanagedType.BStr)] string nameOrType, [In] EnumAvpFindOption option, [In] EnumAvpStepCategory whichCategory = EnumAvpStepCategory.S_ALL);
        /// <summary>
        /// findInAllChildren defaults to 1, the same default as FindCustom.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1611005976)]
        public virtual extern IAvpCollection FindByType([In, MarshalAs(UnmanagedType.BStr)] string stepType, [In] int findInAllChildren = 1);
        /// <summary>
        /// GetChildList, ChildCount and FirstChild each take the same step category enum to pick
        /// which children they look at.
        /// </summary>
        [DispId(1611005977)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAvpCollection GetChildList([In] EnumAvpStepCategory cat);
        [DispId(1611005978)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ChildCount([In] EnumAvpStepCategory Category);
        [DispId(1611005979)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IStep FirstChild([In] EnumAvpStepCategory Category);
        /// <summary>
        /// In COM interop the bool is marshaled as a VARIANT_BOOL. It defaults to true when left
        /// out.
        /// </summary>
        [DispId(1611005980)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ApplyChanges([In] bool doingPaste = true);
        /// <summary>
        /// By default this does not include children, uses category S_ALL and passes TagForUpload
        /// as 1.
        /// </summary>
        [DispId(1611005981)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnableTiming([In] int includeChildren = 0, [In] EnumAvpStepCategory cat = EnumAvpStepCategory.S_ALL, [In] int TagForUpload = 1);
        /// <summary>
        /// includeChildren defaults to 0 here, the same as in EnableTiming.
        /// </summary>
        [DispId(1611005982)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DisableTiming([In] int includeChildren = 0, [In] int deleteTimerDm = 1);
        /// <summary>
        /// Unlike EnableTiming and DisableTiming, includeChildren defaults to 1 here, so a bare
        /// call also covers children.
        /// </summary>
        [DispId(1611005983)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResetTimingCounters([In] int includeChildren = 1);
        /// <summary>
        /// Returns int, not bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005984)]
        public virtual extern int IsTimingEnabled();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005985)]
        public virtual extern int Run();
        /// <summary>
        /// numIterations is passed straight through as an int. RunStop below takes no arguments.
        /// </summary>
        [DispId(1611005986)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int RunStart([In] int numIterations);
        [DispId(1611005987)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int RunStop();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005988)]
        public virtual extern int Train();
        /// <summary>
        /// bAdd defaults to 1 when it is left out.
        /// </summary>
        [DispId(1611005990)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int TagForUpload([In, MarshalAs(UnmanagedType.BStr)] string datumName, [In] int bAdd = 1);
        /// <summary>
        /// A native SAFEARRAY of VT_UI1 comes back as a managed byte[].
        /// </summary>
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005992)]
        public virtual extern byte[] BinDataGet();
        /// <summary>
        /// The array is passed by ref in both directions, so after the call the caller's variable
        /// holds whatever array the marshaler hands back.
        /// </summary>
        [DispId(1611005993)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BinDataSet([In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)] ref byte[] byteArray);
        /// <summary>
        /// whichCategory falls back to D_WORKSHEET when omitted. A missing relative becomes null
        /// and a missing option becomes 0.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005994)]
        public virtual extern IDatum AddDatum([In, MarshalAs(UnmanagedType.Struct)] object datumOrType, [In, Optional, DefaultParameterValue(EnumAvpDatumCategory.D_WORKSHEET)] EnumAvpDatumCategory whichCategory, [In, Optional, MarshalAs(UnmanagedType.Interface)] IDatum relative, [In, Optional, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Internals.EAvpCAddOption option);
        /// <summary>
        /// The index goes as a VARIANT, so the call accepts any object and leaves it to the native
        /// side to interpret.
        /// </summary>
        [DispId(1611005995)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveDatum([In, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// Takes the changed datum as an interface pointer. UIAction_Apply below takes the same
        /// argument.
        /// </summary>
        [DispId(1611005998)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int RunWithPreRun([In, MarshalAs(UnmanagedType.Interface)] IDatum pChangedDatum);
        [DispId(1611005999)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UIAction_Apply([In, MarshalAs(UnmanagedType.Interface)] IDatum pChangedDatum);
        /// <summary>
        /// Untrain takes no arguments and returns int, the same shape as Train.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611006002)]
        public virtual extern int Untrain();
        /// <summary>
        /// Returns a bool, while TryStop below returns an int.
        /// </summary>
        [DispId(1611006003)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool TryStart([In] bool bDoAcquire, [In] bool bUseTriggers);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611006004)]
        public virtual extern int TryStop();
        /// <summary>
        /// Draw takes no arguments and returns int.
        /// </summary>
        [DispId(1611006006)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Draw();
    }
}
