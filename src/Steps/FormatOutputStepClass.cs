/*
 * Maps a COM step object into managed code that holds no logic of its own: every member is extern
 * with MethodCodeType.Runtime, so the runtime forwards each call to the COM object. The class
 * implements IFormatOutputStep and FormatOutputStep for the step members,
 * _IAvpComponentEvents_Event for events, and IEnumerable so the step can be walked as a
 * collection. Its members, DispIds and parameter defaults are the same as ContainerStepClass,
 * though many IDs are written in hex here, so a given call reaches the same COM member ID on
 * either class. Unlike ContainerStepClass, it names an event source interface.
 */
namespace Dortevan.Steps
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    using Dortevan.Internals;

    /// <summary>
    /// ComSourceInterfaces declares _IAvpComponentEvents as the outgoing interface, and
    /// implementing _IAvpComponentEvents_Event is what lets managed handlers subscribe to those
    /// events. FCanCreate without FHidden leaves the type both creatable and visible.
    /// </summary>
    [ComSourceInterfaces(typeof(_IAvpComponentEvents)), ClassInterface(ClassInterfaceType.None), ComImport, Guid("3B5D6CB1-8D1E-4141-A492-85F108C93428"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class FormatOutputStepClass : IFormatOutputStep, FormatOutputStep, _IAvpComponentEvents_Event, IEnumerable
    {
        /// <summary>
        /// The read-only properties from Visibility to Parent have no backing field, so each read
        /// is a call into the COM object rather than a stored value.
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
        /// <summary>
        /// Trainable, Trained and Untrainable come back as plain ints, and nothing here turns them
        /// into bool.
        /// </summary>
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
        /// Returns an IAvpCollection, the same collection type that FindCustom, FindByType,
        /// GetChildList and get_DatumList return.
        /// </summary>
        [DispId(0x60060048)]
        public virtual extern IAvpCollection Datums
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// Typed as stdole.IPictureDisp, which ties this class to the stdole interop assembly.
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
        /// <summary>
        /// Parent, FindParent and Find all return IComposite, so their results can be handled
        /// alike.
        /// </summary>
        [DispId(505)]
        public virtual extern IComposite Parent
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// Assigning Name sends a BSTR to the COM setter, while NameSym exposes only a getter.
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
        /// <summary>
        /// 0x2265 equals the decimal 8805 used in ContainerStepClass, so both declarations reach
        /// the same member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2265)]
        public virtual extern void CopyTimeStampFrom([MarshalAs(UnmanagedType.Interface), In] IAvpTimeStamp pVal);
        /// <summary>
        /// Names the marshaler by MarshalTypeRef, a type reference resolved at compile time, where
        /// ContainerStepClass spells it as an assembly-qualified string. In both cases the COM
        /// enumerator arrives as an IEnumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// This is the default member (DISPID_VALUE). The index is a VARIANT and the result an
        /// IDispatch reference, so callers cast it before use.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)][return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object get_Item([MarshalAs(UnmanagedType.Struct), In] object varIndex);
        /// <summary>
        /// Index and addOption carry Optional with no DefaultParameterValue, so C# callers who skip
        /// them pass 0 and the zero EAvpCAddOption.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1F5)]
        public virtual extern void Add([MarshalAs(UnmanagedType.IDispatch), In] object AvpThing, [In, Optional] int Index, [ComAliasName("AVPRUNTIMELib.EAvpCAddOption"), Optional, In] Dortevan.Internals.EAvpCAddOption addOption);
        [DispId(0x1F6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Remove([In] int Index);
        [DispId(0x1F7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear();
        /// <summary>
        /// FireEvent_DataChanged, FireEvent_PreExecute and FireEvent_PostExecute take no arguments;
        /// of the four FireEvent_ methods, only FireEvent_ObjectNotify carries data.
        /// </summary>
        [DispId(0x1FA), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FireEvent_DataChanged();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1FB)]
        public virtual extern void FireEvent_PreExecute();
        [DispId(0x1FC), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FireEvent_PostExecute();
        /// <summary>
        /// notifyCode is a plain int, and param is a VARIANT taken by ref with only the In
        /// attribute.
        /// </summary>
        [DispId(0x1FD), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FireEvent_ObjectNotify([In] int notifyCode, [MarshalAs(UnmanagedType.Struct), In] ref object param);
        /// <summary>
        /// stepType crosses as a BSTR and the match comes back as an IComposite interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050009)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IComposite FindParent([MarshalAs(UnmanagedType.BStr), In] string stepType);
        /// <summary>
        /// The explicit Optional and DefaultParameterValue(1) give findInAllChildren the same
        /// default of 1 that ContainerStepClass writes as a C# default value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6005000A)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAvpCollection FindCustom([MarshalAs(UnmanagedType.Interface), In] IQualifyComposite callbackObj, [In] int extraData, [Optional, DefaultParameterValue(1), In] int findInAllChildren);
        /// <summary>
        /// RegisterHook, UnregisterHook and DoHook all key on an int op. The hook goes as a Hook
        /// interface pointer, while DoHook's pObjParam must expose IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050014)]
        public virtual extern void RegisterHook([In] int op, [MarshalAs(UnmanagedType.Interface), In] Hook pHook);
        [DispId(0x60050015), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UnregisterHook([In] int op, [MarshalAs(UnmanagedType.Interface), In] Hook pHook);
        [DispId(0x60050016), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DoHook([In] int op, [MarshalAs(UnmanagedType.IDispatch), In] object pObjParam);
        /// <summary>
        /// Looks up one datum by its symbol name passed as a BSTR; get_DatumList instead returns a
        /// collection filtered by EnumAvpDatumCategory.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x60060003)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDatum get_Datum([MarshalAs(UnmanagedType.BStr), In] string symName);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060004)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAvpCollection get_DatumList([In] EnumAvpDatumCategory cat);
        /// <summary>
        /// relative is Optional with no default, so omitting it passes null. In the same case,
        /// whichCategory falls back to S_POSTPROC and option to the zero value of EAvpCAddOption.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060011)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IStep AddStep([MarshalAs(UnmanagedType.Struct), In] object stepOrType, [DefaultParameterValue(EnumAvpStepCategory.S_POSTPROC), Optional, In] EnumAvpStepCategory whichCategory, [Optional, MarshalAs(UnmanagedType.Interface), In] IStep relative, [Optional, ComAliasName("AVPRUNTIMELib.EAvpCAddOption"), In] Dortevan.Internals.EAvpCAddOption option);
        /// <summary>
        /// Index is an int position, whereas RemoveDatum takes a VARIANT; delChildStep is 1 unless
        /// given.
        /// </summary>
        [DispId(0x60060012), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveStep([In] int Index, [Optional, DefaultParameterValue(1), In] int delChildStep);
        /// <summary>
        /// Omitting insertBefore passes 1, and the int result is returned unchanged from COM.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060013)]
        public virtual extern int MoveStep([MarshalAs(UnmanagedType.Interface), In] IStep stepSrc, [MarshalAs(UnmanagedType.Interface), In] IStep stepDst, [Optional, DefaultParameterValue(1), In] int insertBefore);
        /// <summary>
        /// CanBeContainedBy and CanContain each take the other step as IStep and answer with an
        /// int, not a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060014)]
        public virtual extern int CanBeContainedBy([MarshalAs(UnmanagedType.Interface), In] IStep Step);
        [DispId(0x60060015), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int CanContain([MarshalAs(UnmanagedType.Interface), In] IStep Step);
        /// <summary>
        /// Takes an int index and returns the step as IStep.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060016)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IStep Cut([In] int nIndex);
        /// <summary>
        /// nameOrType and option must be supplied, and whichCategory defaults to S_ALL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060017)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IComposite Find([MarshalAs(UnmanagedType.BStr), In] string nameOrType, [In] EnumAvpFindOption option, [Optional, DefaultParameterValue(EnumAvpStepCategory.S_ALL), In] EnumAvpStepCategory whichCategory);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060018)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAvpCollection FindByType([MarshalAs(UnmanagedType.BStr), In] string stepType, [Optional, DefaultParameterValue(1), In] int findInAllChildren);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060019)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAvpCollection GetChildList([In] EnumAvpStepCategory cat);
        /// <summary>
        /// ChildCount, FirstChild and GetChildList each need an EnumAvpStepCategory argument, which
        /// has no default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6006001A)]
        public virtual extern int ChildCount([In] EnumAvpStepCategory Category);
        [DispId(0x6006001B), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IStep FirstChild([In] EnumAvpStepCategory Category);
        /// <summary>
        /// When callers leave out doingPaste, the call passes true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6006001C)]
        public virtual extern void ApplyChanges([Optional, DefaultParameterValue(true), In] bool doingPaste);
        /// <summary>
        /// Defaults are includeChildren 0, cat S_ALL and TagForUpload 1. The last parameter shares
        /// its name with the TagForUpload method, which C# allows because a parameter has its own
        /// scope.
        /// </summary>
        [DispId(0x6006001D), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void EnableTiming([Optional, DefaultParameterValue(0), In] int includeChildren, [Optional, DefaultParameterValue(EnumAvpStepCategory.S_ALL), In] EnumAvpStepCategory cat, [Optional, DefaultParameterValue(1), In] int TagForUpload);
        /// <summary>
        /// includeChildren defaults to 0 here but to 1 in ResetTimingCounters, so an omitted
        /// argument does not mean the same across the timing calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6006001E)]
        public virtual extern void DisableTiming([Optional, DefaultParameterValue(0), In] int includeChildren, [In, Optional, DefaultParameterValue(1)] int deleteTimerDm);
        [DispId(0x6006001F), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ResetTimingCounters([Optional, DefaultParameterValue(1), In] int includeChildren);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060020)]
        public virtual extern int IsTimingEnabled();
        /// <summary>
        /// Run, RunStart, RunStop and Train each return the COM method's int directly, and only
        /// RunStart needs an argument, numIterations.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060021)]
        public virtual extern int Run();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060022)]
        public virtual extern int RunStart([In] int numIterations);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060023)]
        public virtual extern int RunStop();
        [DispId(0x60060024), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Train();
        /// <summary>
        /// datumName goes as a BSTR, and bAdd is 1 unless given.
        /// </summary>
        [DispId(0x60060026), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int TagForUpload([MarshalAs(UnmanagedType.BStr), In] string datumName, [Optional, DefaultParameterValue(1), In] int bAdd);
        /// <summary>
        /// The bytes come back as a SAFEARRAY of VT_UI1 seen as byte[], the same shape that
        /// BinDataSet takes.
        /// </summary>
        [DispId(0x60060028), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)]
        public virtual extern byte[] BinDataGet();
        /// <summary>
        /// The ref array is marked In and Out, so it goes to COM and, after the call, the caller's
        /// variable may refer to the array COM returned.
        /// </summary>
        [DispId(0x60060029), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BinDataSet([MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1), In, Out] ref byte[] byteArray);
        /// <summary>
        /// datumOrType is a VARIANT. When omitted, whichCategory is D_WORKSHEET, relative is null
        /// and option is the zero value of EAvpCAddOption.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6006002A)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDatum AddDatum([MarshalAs(UnmanagedType.Struct), In] object datumOrType, [In, DefaultParameterValue(EnumAvpDatumCategory.D_WORKSHEET), Optional] EnumAvpDatumCategory whichCategory, [Optional, MarshalAs(UnmanagedType.Interface), In] IDatum relative, [Optional, ComAliasName("AVPRUNTIMELib.EAvpCAddOption"), In] Dortevan.Internals.EAvpCAddOption option);
        /// <summary>
        /// Index here is a VARIANT rather than an int, so it can carry any value type that the COM
        /// side accepts.
        /// </summary>
        [DispId(0x6006002B), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveDatum([MarshalAs(UnmanagedType.Struct), In] object Index);
        /// <summary>
        /// Takes the changed datum as an IDatum pointer and returns the COM method's int, whereas
        /// UIAction_Apply returns nothing.
        /// </summary>
        [DispId(0x6006002E), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int RunWithPreRun([MarshalAs(UnmanagedType.Interface), In] IDatum pChangedDatum);
        [DispId(0x6006002F), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UIAction_Apply([MarshalAs(UnmanagedType.Interface), In] IDatum pChangedDatum);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060032)]
        public virtual extern int Untrain();
        /// <summary>
        /// TryStart is the only member with bool in both directions, and neither flag has a
        /// default; TryStop returns an int.
        /// </summary>
        [DispId(0x60060033), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool TryStart([In] bool bDoAcquire, [In] bool bUseTriggers);
        [DispId(0x60060034), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int TryStop();
        /// <summary>
        /// Takes no arguments and returns the int from the COM method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060036)]
        public virtual extern int Draw();
    }
}
