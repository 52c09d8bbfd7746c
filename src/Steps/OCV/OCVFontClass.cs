/*
 * Binds a COM coclass to a .NET class whose properties and methods are all extern InternalCall
 * stubs, so the runtime's COM interop layer forwards every call to the native object and none of
 * the behaviour is implemented here. The members cover three areas: collection access (Count, the
 * default indexer, enumeration, Add, Remove and Clear), composite-step operations (child steps,
 * datums, timing, and run and train control), and symbol queries that take either an ID or a
 * position. Events raised by the COM object reach .NET handlers through the _IAvpComponentEvents
 * source interface.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections;
using Dortevan.Internals;

namespace Dortevan.Steps.OCV
{
    /// <summary>
    /// ComImport with this Guid makes `new OCVFontClass()` create the COM object from its CLSID,
    /// and FCanCreate marks the class as creatable. ClassInterfaceType.None means no class
    /// interface is generated, so callers reach the members through the implemented interfaces.
    /// ComSourceInterfaces connects the COM event interface to the _IAvpComponentEvents_Event
    /// delegates, which lets .NET code subscribe with +=.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("E5BD1141-498F-11D2-98CC-0060970C56FE")]
    [ComSourceInterfaces(typeof(_IAvpComponentEvents))]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class OCVFontClass : IOCVFont, OCVFont, _IAvpComponentEvents_Event, IEnumerable
    {
        /// <summary>
        /// Each DispId names the member for IDispatch callers and must match the id the COM object
        /// uses, because changing it sends late-bound calls to a different member. A property
        /// declared with only a getter, like this one, is read-only from .NET.
        /// </summary>
        [DispId(0x60060046)]
        public virtual extern EnumVisiblityFlags Visibility
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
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
        /// Name is the only property with a setter, so it is the only property value this class can
        /// write.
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
        /// Count, get_Item and GetEnumerator make the object usable as a collection. No range check
        /// happens on the .NET side, so a failing HRESULT from the COM object for a bad index
        /// arrives as an exception.
        /// </summary>
        [DispId(500)]
        public virtual extern int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8805)]
        public virtual extern void CopyTimeStampFrom([MarshalAs(UnmanagedType.Interface), In] IAvpTimeStamp pVal);
        /// <summary>
        /// DispId -4 is the standard new-enumerator id. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, so foreach works and each item arrives typed as object.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        
        /// <summary>
        /// DispId 0 marks the default member, and SpecialName marks the method as a property
        /// accessor, so languages that honour default members can write obj(index). varIndex is
        /// marshalled as a VARIANT, and the COM object decides which value kinds it accepts.
        /// </summary>
        [DispId(0)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object get_Item([MarshalAs(UnmanagedType.Struct), In] object varIndex);
        /// <summary>
        /// Index and addOption are [Optional] with no DefaultParameterValue. A C# caller that omits
        /// them therefore passes default(int), which is 0, and default(EAvpCAddOption).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(501)]
        public virtual extern void Add([MarshalAs(UnmanagedType.IDispatch), In] object AvpThing, [Optional, In] int Index, [Optional, In, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption addOption);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(502)]
        public virtual extern void Remove([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(503)]
        public virtual extern void Clear();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(506)]
        public virtual extern void FireEvent_DataChanged();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(507)]
        public virtual extern void FireEvent_PreExecute();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(508)]
        public virtual extern void FireEvent_PostExecute();
        /// <summary>
        /// param is a VARIANT passed by ref, so the COM side can replace its value and the caller
        /// sees the new value after the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(509)]
        public virtual extern void FireEvent_ObjectNotify([In] int notifyCode, [MarshalAs(UnmanagedType.Struct), In] ref object param);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60050009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IComposite FindParent([MarshalAs(UnmanagedType.BStr), In] string stepType);
        /// <summary>
        /// callbackObj is an interface the caller supplies. extraData crosses as a plain int, and
        /// findInAllChildren is 1 when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6005000A)]
        public virtual extern IAvpCollection FindCustom([MarshalAs(UnmanagedType.Interface), In] IQualifyComposite callbackObj, [In] int extraData, [In] int findInAllChildren = 1);
        /// <summary>
        /// RegisterHook and UnregisterHook take the same (op, Hook) pair of arguments, and DoHook
        /// takes op plus an IDispatch argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60050014)]
        public virtual extern void RegisterHook([In] int op, [MarshalAs(UnmanagedType.Interface), In] Hook pHook);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60050015)]
        public virtual extern void UnregisterHook([In] int op, [MarshalAs(UnmanagedType.Interface), In] Hook pHook);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60050016)]
        public virtual extern void DoHook([In] int op, [MarshalAs(UnmanagedType.IDispatch), In] object pObjParam);
        
        /// <summary>
        /// Although SpecialName marks this as an indexed property accessor keyed by symName, C#
        /// still sees and calls it as a method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x60060003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDatum get_Datum([In, MarshalAs(UnmanagedType.BStr)] string symName);
        
        /// <summary>
        /// This is a second indexed accessor, selected by datum category and returning a collection
        /// rather than a single datum.
        /// </summary>
        [DispId(0x60060004)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAvpCollection get_DatumList([In] EnumAvpDatumCategory cat);
        /// <summary>
        /// When whichCategory is omitted, DefaultParameterValue supplies S_POSTPROC, so AddStep(x)
        /// passes S_POSTPROC. stepOrType crosses as a VARIANT, so any variant-compatible value can
        /// be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60060011)]
        public virtual extern IStep AddStep(
            [MarshalAs(UnmanagedType.Struct), In] object stepOrType, 
            [Optional, DefaultParameterValue(EnumAvpStepCategory.S_POSTPROC), In] EnumAvpStepCategory whichCategory, 
            [Optional, MarshalAs(UnmanagedType.Interface), In] IStep relative, 
            [Optional, In, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption option);
        /// <summary>
        /// When delChildStep is omitted, 1 is passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60060012)]
        public virtual extern void RemoveStep([In] int Index, [In] int delChildStep = 1);
        /// <summary>
        /// When insertBefore is omitted, 1 is passed. The int result is returned unchanged from the
        /// COM call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60060013)]
        public virtual extern int MoveStep([MarshalAs(UnmanagedType.Interface), In] IStep stepSrc, [MarshalAs(UnmanagedType.Interface), In] IStep stepDst, [In] int insertBefore = 1);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60060014)]
        public virtual extern int CanBeContainedBy([MarshalAs(UnmanagedType.Interface), In] IStep Step);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60060015)]
        public virtual extern int CanContain([MarshalAs(UnmanagedType.Interface), In] IStep Step);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60060016)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IStep Cut([In] int nIndex);
        /// <summary>
        /// option has no default and must always be given. whichCategory falls back to S_ALL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60060017)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IComposite Find([In, MarshalAs(UnmanagedType.BStr)] string nameOrType, [In] EnumAvpFindOption option, [In] EnumAvpStepCategory whichCategory = EnumAvpStepCategory.S_ALL);
        /// <summary>
        /// Like FindCustom, findInAllChildren defaults to 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60060018)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAvpCollection FindByType([MarshalAs(UnmanagedType.BStr), In] string stepType, [In] int findInAllChildren = 1);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60060019)]
        public virtual extern IAvpCollection GetChildList([In] EnumAvpStepCategory cat);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6006001A)]
        public virtual extern int ChildCount([In] EnumAvpStepCategory Category);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6006001B)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IStep FirstChild([In] EnumAvpStepCategory Category);
        /// <summary>
        /// When doingPaste is omitted, true is passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6006001C)]
        public virtual extern void ApplyChanges([In] bool doingPaste = true);
        /// <summary>
        /// The defaults differ across the timing calls. EnableTiming() sends (0, S_ALL, 1) and
        /// DisableTiming() sends (0, 1), but ResetTimingCounters() sends 1 for includeChildren.
        /// Omitting arguments therefore does not give the same child scope across these three
        /// calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6006001D)]
        public virtual extern void EnableTiming([In] int includeChildren = 0, [In] EnumAvpStepCategory cat = EnumAvpStepCategory.S_ALL, [In] int TagForUpload = 1);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6006001E)]
        public virtual extern void DisableTiming([In] int includeChildren = 0, [In] int deleteTimerDm = 1);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6006001F)]
        public virtual extern void ResetTimingCounters([In] int includeChildren = 1);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60060020)]
        public virtual extern int IsTimingEnabled();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60060021)]
        public virtual extern int Run();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60060022)]
        public virtual extern int RunStart([In] int numIterations);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60060023)]
        public virtual extern int RunStop();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60060024)]
        public virtual extern int Train();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60060026)]
        public virtual extern int TagForUpload([In, MarshalAs(UnmanagedType.BStr)] string datumName, [In] int bAdd = 1);
        /// <summary>
        /// The returned SAFEARRAY of VT_UI1 elements is marshalled to a managed byte[].
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)]
        [DispId(0x60060028)]
        public virtual extern byte[] BinDataGet();
        /// <summary>
        /// byteArray is marshalled In and Out by ref. The array goes to the COM object, and
        /// whatever SAFEARRAY it leaves is marshalled back, so the caller's variable can refer to a
        /// different array after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60060029)]
        public virtual extern void BinDataSet([MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1), Out, In] ref byte[] byteArray);
        /// <summary>
        /// When whichCategory is omitted, DefaultParameterValue supplies D_WORKSHEET. datumOrType
        /// is a VARIANT, as in AddStep.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6006002A)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDatum AddDatum(
            [MarshalAs(UnmanagedType.Struct), In] object datumOrType, 
            [Optional, DefaultParameterValue(EnumAvpDatumCategory.D_WORKSHEET), In] EnumAvpDatumCategory whichCategory, 
            [Optional, MarshalAs(UnmanagedType.Interface), In] IDatum relative, 
            [Optional, In, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption option);
        /// <summary>
        /// Index is a VARIANT here, unlike RemoveStep's int, so it can carry any variant-compatible
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6006002B)]
        public virtual extern void RemoveDatum([MarshalAs(UnmanagedType.Struct), In] object Index);
        /// <summary>
        /// RunWithPreRun and UIAction_Apply both take the datum passed as pChangedDatum, which
        /// crosses as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6006002E)]
        public virtual extern int RunWithPreRun([MarshalAs(UnmanagedType.Interface), In] IDatum pChangedDatum);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6006002F)]
        public virtual extern void UIAction_Apply([MarshalAs(UnmanagedType.Interface), In] IDatum pChangedDatum);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60060032)]
        public virtual extern int Untrain();
        /// <summary>
        /// Unlike the int-returning run and train calls, TryStart returns a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60060033)]
        public virtual extern bool TryStart([In] bool bDoAcquire, [In] bool bUseTriggers);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60060034)]
        public virtual extern int TryStop();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60060036)]
        public virtual extern int Draw();
        /// <summary>
        /// GetSymbolWidth, GetSymbolHeight, GetSymbolName and GetSymbolSymbolicName take a symbol
        /// ID. The ...ByIndex methods take a position instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60070000)]
        public virtual extern int GetSymbolWidth([In] int symbID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60070001)]
        public virtual extern int GetSymbolHeight([In] int symbID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x60070002)]
        public virtual extern string GetSymbolName([In] int symbID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60070003)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSymbolSymbolicName([In] int symbID);
        /// <summary>
        /// Callers walking the symbols by position can use this count as the bound; the COM object
        /// decides which positions are valid.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60070004)]
        public virtual extern int GetNumSymbols();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x60070005)]
        public virtual extern string GetSymbolNameByIndex([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60070006)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSymbolSymbolicNameByIndex([In] int index);
        /// <summary>
        /// This converts a position into the ID the ID-based getters need. For example, the value
        /// returned for one index can be passed to GetSymbolWidth and GetSymbolHeight to read that
        /// symbol's size.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60070007)]
        public virtual extern int GetSymbolIDByIndex([In] int index);
    }
}
