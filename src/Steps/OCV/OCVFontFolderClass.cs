/*
 * Declares a managed wrapper for a COM-creatable class identified by its GUID, so .NET code can
 * create it with new and use it through the interfaces it lists. Every property and method is
 * extern, and the runtime forwards each call to the underlying COM object, so no logic runs in
 * managed code. The members cover a collection (count, item access, add, remove, clear,
 * enumeration), step and datum management, run and train control, timing, and font lookup and
 * scaling. Events arrive through the source interface named in ComSourceInterfaces and are exposed
 * via _IAvpComponentEvents_Event.
 */
namespace Dortevan.Steps.OCV
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using Dortevan.Internals;
    using IAvpCollection = Dortevan.Steps.IAvpCollection;

    /// <summary>
    /// OCVFontFolderClass
    /// </summary>
    [ComSourceInterfaces(typeof(Dortevan.Steps.OCV._IAvpComponentEvents))]
    [Guid("3C82D171-4D37-11D2-98CC-0060970C56FE")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class OCVFontFolderClass : IOCVFlib, OCVFontFolder, _IAvpComponentEvents_Event, IEnumerable
    {
        /// <summary>
        /// Read-only: no setter is declared, so the visibility flags can only be read from the COM
        /// object.
        /// </summary>
        [DispId(0x60060046)]
        public virtual extern EnumVisiblityFlags Visibility
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Exposed as int rather than bool, like Trained and Trainable below, so callers compare
        /// against whatever values the COM object returns.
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

        /// <summary>
        /// An int value; the font members below also pass font handles as plain ints rather than as
        /// objects.
        /// </summary>
        [DispId(0x60060040)]
        public virtual extern int Handle
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Returns the datums as an IAvpCollection; get_DatumList below returns a collection
        /// filtered by category instead.
        /// </summary>
        [DispId(0x60060048)]
        public virtual extern IAvpCollection Datums
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Uses the OLE picture interface from stdole, so the image stays a COM object rather than
        /// a managed bitmap.
        /// </summary>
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
        /// The only property here with a setter; every other property is read-only through this
        /// class.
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

        [DispId(8805)]
        public virtual extern void CopyTimeStampFrom([In, MarshalAs(UnmanagedType.Interface)] IAvpTimeStamp pVal);

        /// <summary>
        /// Dispatch id -4 is the standard COM enumerator id, and the custom marshaler wraps the
        /// returned COM enumerator as an IEnumerator, which is what lets foreach work through
        /// IEnumerable.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// Dispatch id 0 makes this the default member, and SpecialName marks it as an indexer
        /// accessor. The index is marshaled as a VARIANT, and the result comes back as an untyped
        /// IDispatch object that callers must cast.
        /// </summary>
        [SpecialName]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object get_Item([In, MarshalAs(UnmanagedType.Struct)] object varIndex);

        /// <summary>
        /// Index and addOption are Optional with no default value, so a C# caller that omits them
        /// passes 0 for each.
        /// </summary>
        [DispId(501)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [In, Optional] int Index, [In, Optional, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption addOption);

        [DispId(502)]
        public virtual extern void Remove([In] int Index);

        [DispId(503)]
        public virtual extern void Clear();

        /// <summary>
        /// Each FireEvent_ method asks the COM object to raise the matching event; handlers attach
        /// through the event interface, not here.
        /// </summary>
        [DispId(506)]
        public virtual extern void FireEvent_DataChanged();

        [DispId(507)]
        public virtual extern void FireEvent_PreExecute();

        [DispId(508)]
        public virtual extern void FireEvent_PostExecute();

        /// <summary>
        /// param is a VARIANT passed by ref, so any value the COM side writes to it is copied back
        /// into the caller's variable.
        /// </summary>
        [DispId(509)]
        public virtual extern void FireEvent_ObjectNotify([In] int notifyCode, [In, MarshalAs(UnmanagedType.Struct)] ref object param);

        [DispId(0x60050009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IComposite FindParent([In, MarshalAs(UnmanagedType.BStr)] string stepType);

        /// <summary>
        /// findInAllChildren is an int flag that defaults to 1. C# defaults like this one are
        /// applied only when a caller omits the argument at compile time.
        /// </summary>
        [DispId(0x6005000a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAvpCollection FindCustom([In, MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, [In] int extraData, [In] int findInAllChildren = 1);

        /// <summary>
        /// Hooks are keyed by the op code. UnregisterHook takes the same op and hook pair, and
        /// DoHook calls them with an IDispatch argument.
        /// </summary>
        [DispId(0x60050014)]
        public virtual extern void RegisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Hook pHook);

        [DispId(0x60050015)]
        public virtual extern void UnregisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Hook pHook);

        [DispId(0x60050016)]
        public virtual extern void DoHook([In] int op, [In, MarshalAs(UnmanagedType.IDispatch)] object pObjParam);

        /// <summary>
        /// An indexed property accessor keyed by symbolic name, called as a method because C#
        /// cannot declare named parameterized properties.
        /// </summary>
        [SpecialName]
        [DispId(0x60060003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDatum get_Datum([In, MarshalAs(UnmanagedType.BStr)] string symName);

        [SpecialName]
        [DispId(0x60060004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAvpCollection get_DatumList([In] EnumAvpDatumCategory cat);

        /// <summary>
        /// stepOrType is a VARIANT, and whichCategory falls back to S_POSTPROC when omitted,
        /// through DefaultParameterValue.
        /// </summary>
        [DispId(0x60060011)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IStep AddStep([In, MarshalAs(UnmanagedType.Struct)] object stepOrType, [In, Optional, DefaultParameterValue(EnumAvpStepCategory.S_POSTPROC)] EnumAvpStepCategory whichCategory, [In, Optional, MarshalAs(UnmanagedType.Interface)] IStep relative, [In, Optional, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption option);

        /// <summary>
        /// delChildStep defaults to 1; pass 0 to override it.
        /// </summary>
        [DispId(0x60060012)]
        public virtual extern void RemoveStep([In] int Index, [In] int delChildStep = 1);

        /// <summary>
        /// insertBefore defaults to 1. The int result is returned as the COM object gives it.
        /// </summary>
        [DispId(0x60060013)]
        public virtual extern int MoveStep([In, MarshalAs(UnmanagedType.Interface)] IStep stepSrc, [In, MarshalAs(UnmanagedType.Interface)] IStep stepDst, [In] int insertBefore = 1);

        [DispId(0x60060014)]
        public virtual extern int CanBeContainedBy([In, MarshalAs(UnmanagedType.Interface)] IStep Step);

        [DispId(0x60060015)]
        public virtual extern int CanContain([In, MarshalAs(UnmanagedType.Interface)] IStep Step);

        /// <summary>
        /// Takes a step index like RemoveStep but returns the removed IStep.
        /// </summary>
        [DispId(0x60060016)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IStep Cut([In] int nIndex);

        /// <summary>
        /// whichCategory defaults to S_ALL, so a search covers every category unless narrowed.
        /// </summary>
        [DispId(0x60060017)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IComposite Find([In, MarshalAs(UnmanagedType.BStr)] string nameOrType, [In] EnumAvpFindOption option, [In] EnumAvpStepCategory whichCategory = EnumAvpStepCategory.S_ALL);

        [DispId(0x60060018)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAvpCollection FindByType([In, MarshalAs(UnmanagedType.BStr)] string stepType, [In] int findInAllChildren = 1);

        [DispId(0x60060019)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAvpCollection GetChildList([In] EnumAvpStepCategory cat);

        [DispId(0x6006001a)]
        public virtual extern int ChildCount([In] EnumAvpStepCategory Category);

        [DispId(0x6006001b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IStep FirstChild([In] EnumAvpStepCategory Category);

        [DispId(0x6006001c)]
        public virtual extern void ApplyChanges([In] bool doingPaste = true);

        /// <summary>
        /// includeChildren defaults to 0 here and in DisableTiming, but to 1 in
        /// ResetTimingCounters, so omitting it gives different scopes across the three calls.
        /// </summary>
        [DispId(0x6006001d)]
        public virtual extern void EnableTiming([In] int includeChildren = 0, [In] EnumAvpStepCategory cat = EnumAvpStepCategory.S_ALL, [In] int TagForUpload = 1);

        [DispId(0x6006001e)]
        public virtual extern void DisableTiming([In] int includeChildren = 0, [In] int deleteTimerDm = 1);

        [DispId(0x6006001f)]
        public virtual extern void ResetTimingCounters([In] int includeChildren = 1);

        [DispId(0x60060020)]
        public virtual extern int IsTimingEnabled();

        [DispId(0x60060021)]
        public virtual extern int Run();

        /// <summary>
        /// numIterations is passed as given; RunStop is the separate call declared to end a run.
        /// </summary>
        [DispId(0x60060022)]
        public virtual extern int RunStart([In] int numIterations);

        [DispId(0x60060023)]
        public virtual extern int RunStop();

        [DispId(0x60060024)]
        public virtual extern int Train();

        /// <summary>
        /// bAdd defaults to 1. It is an int flag, not a bool.
        /// </summary>
        [DispId(0x60060026)]
        public virtual extern int TagForUpload([In, MarshalAs(UnmanagedType.BStr)] string datumName, [In] int bAdd = 1);

        /// <summary>
        /// The SAFEARRAY of unsigned bytes is marshaled into a new managed byte array.
        /// </summary>
        [DispId(0x60060028)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)]
        public virtual extern byte[] BinDataGet();

        /// <summary>
        /// Passed by ref with In and Out, so after the call the caller's variable may refer to an
        /// array written by the COM side.
        /// </summary>
        [DispId(0x60060029)]
        public virtual extern void BinDataSet([In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)] ref byte[] byteArray);

        /// <summary>
        /// Mirrors AddStep for datums. whichCategory defaults to D_WORKSHEET when omitted.
        /// </summary>
        [DispId(0x6006002a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDatum AddDatum([In, MarshalAs(UnmanagedType.Struct)] object datumOrType, [In, Optional, DefaultParameterValue(EnumAvpDatumCategory.D_WORKSHEET)] EnumAvpDatumCategory whichCategory, [In, Optional, MarshalAs(UnmanagedType.Interface)] IDatum relative, [In, Optional, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption option);

        /// <summary>
        /// Unlike Remove, the index is an untyped VARIANT, not an int.
        /// </summary>
        [DispId(0x6006002b)]
        public virtual extern void RemoveDatum([In, MarshalAs(UnmanagedType.Struct)] object Index);

        [DispId(0x6006002e)]
        public virtual extern int RunWithPreRun([In, MarshalAs(UnmanagedType.Interface)] IDatum pChangedDatum);

        [DispId(0x6006002f)]
        public virtual extern void UIAction_Apply([In, MarshalAs(UnmanagedType.Interface)] IDatum pChangedDatum);

        [DispId(0x60060032)]
        public virtual extern int Untrain();

        /// <summary>
        /// Returns bool while TryStop returns int, so the two results are checked differently.
        /// </summary>
        [DispId(0x60060033)]
        public virtual extern bool TryStart([In] bool bDoAcquire, [In] bool bUseTriggers);

        [DispId(0x60060034)]
        public virtual extern int TryStop();

        [DispId(0x60060036)]
        public virtual extern int Draw();

        /// <summary>
        /// Returns a handle plus two out deltas. These have the same names and types as the
        /// changeWD and changeHT parameters of ScaleFontByDeltas, so they can be passed straight to
        /// it with the handle as pFontSrc.
        /// </summary>
        [DispId(0x60070000)]
        public virtual extern int GetBestFontHandle([In, MarshalAs(UnmanagedType.BStr)] string symbName, out int changeWD, out int changeHT);

        [DispId(0x60070001)]
        public virtual extern int ScaleFontByDeltas([In] int pFontSrc, [In] int changeWD, [In] int changeHT, [In, MarshalAs(UnmanagedType.BStr)] string toolName);

        /// <summary>
        /// Takes a symbol name in place of explicit deltas. Both scaling calls take a toolName
        /// string and return an int.
        /// </summary>
        [DispId(0x60070002)]
        public virtual extern int ScaleFontByShape([In] int pFontSrc, [In, MarshalAs(UnmanagedType.BStr)] string symbName, [In, MarshalAs(UnmanagedType.BStr)] string toolName);

        /// <summary>
        /// Takes no arguments; UnRegisterAutoShape is its counterpart.
        /// </summary>
        [DispId(0x60070003)]
        public virtual extern void RegisterAutoShape();

        [DispId(0x60070004)]
        public virtual extern void UnRegisterAutoShape();

        /// <summary>
        /// Gives the count to use when walking fonts with the two by-index calls below.
        /// </summary>
        [DispId(0x60070005)]
        public virtual extern int GetNumFonts();

        [DispId(0x60070006)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFontNameByIndex([In] int index);

        [DispId(0x60070007)]
        public virtual extern int GetFontHandleByIndex([In] int index);
    }
}
