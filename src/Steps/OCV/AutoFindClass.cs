/*
 * Wraps a COM component as a creatable .NET class. No member has a managed body: every property
 * getter and method is extern, so each access becomes a call into the COM object, matched by the
 * listed dispatch ids. The members cover collection-style access with enumeration, parent and
 * child lookup, hooks, datums and child steps, and running, training, timing and event firing. The
 * class also implements an events interface for subscribing to the component's callbacks. The
 * class keeps no fields, so all state lives in the component and is read again on every access.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Dortevan.Internals;

namespace Dortevan.Steps.OCV
{
    /* Dortevan wrapper for component 'AutoFind' with class id '{1baad9b0-86ca-11d1-808a-0060970c56fe}' */
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [ComSourceInterfaces("Dortevan.Steps.OCV._IAvpComponentEvents\0")]
    [Guid("1BAAD9B0-86CA-11D1-808A-0060970C56FE")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class AutoFindClass : IAutoFind, AutoFind, _IAvpComponentEvents_Event, System.Collections.IEnumerable
    {
        /// <summary>
        /// Read-only, because only a getter is declared; like every member here it is extern, so
        /// the runtime's COM interop supplies the body and forwards the call to the component.
        /// </summary>
        [DispId(0x60060046)]
        public virtual extern EnumVisiblityFlags Visibility
        {
            // InternalCall marks the accessor as having no IL body, so the value is fetched from
            // the component on every read and is never cached in this class.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Untrainable, Trained and Trainable are typed int rather than bool, so the component's
        /// value arrives unchanged, and this class gives no meaning to particular numbers.
        /// </summary>
        [DispId(0x60060043)]
        public virtual extern int Untrainable
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// There is no setter, so this state cannot be changed by assignment from managed code;
        /// only calls into the component can change it.
        /// </summary>
        [DispId(0x60060042)]
        public virtual extern int Trained
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Returned as a plain int with no conversion to bool, unlike TryStart, whose result is
        /// declared bool.
        /// </summary>
        [DispId(0x60060041)]
        public virtual extern int Trainable
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// A string return is marshaled from a BSTR by default: the text is copied into a new
        /// managed string and the BSTR is freed, so the result stays valid after the call, and a
        /// null BSTR comes back as null.
        /// </summary>
        [DispId(0x60060044)]
        public virtual extern string TrainInfo
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-only like TrainInfo, and it uses the next dispatch id (0x60060045 after
        /// 0x60060044).
        /// </summary>
        [DispId(0x60060045)]
        public virtual extern string RunInfo
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Index is passed through exactly as the component reports it; this class neither checks
        /// it nor adjusts it.
        /// </summary>
        [DispId(0x60060047)]
        public virtual extern int Index
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Handle is declared as a 32-bit int and returned as is, with no conversion to IntPtr.
        /// </summary>
        [DispId(0x60060040)]
        public virtual extern int Handle
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Returns an IAvpCollection object, not a copied array; get_Datum and get_DatumList give
        /// access to datums by symbolic name and by category instead.
        /// </summary>
        [DispId(0x60060048)]
        public virtual extern IAvpCollection Datums
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The value is an OLE automation picture from stdole, not a System.Drawing image, so using
        /// it as a .NET bitmap takes a conversion.
        /// </summary>
        [DispId(0x60050017)]
        public virtual extern stdole.IPictureDisp Picture
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// NameSym has dispatch id 8006, next to Name at 8005, but unlike Name it has no setter.
        /// </summary>
        [DispId(8006)]
        public virtual extern string NameSym
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Type comes back as a string, and the lookup methods FindParent and FindByType also take
        /// their step type as a string.
        /// </summary>
        [DispId(504)]
        public virtual extern string Type
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Parent is typed IComposite, the same interface type that FindParent and Find return.
        /// </summary>
        [DispId(505)]
        public virtual extern IComposite Parent
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Name is the only property in this class that has a setter, so it is the only one that
        /// managed code can write.
        /// </summary>
        [DispId(8005)]
        public virtual extern string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // Assigning a name passes the string to the component as a BSTR; any check on the new
            // name happens inside the component, not here.
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Count uses dispatch id 500, the first id of the 500 to 509 block that it shares with
        /// Add, Remove, Clear, Type, Parent and the FireEvent methods; Item uses id 0.
        /// </summary>
        [DispId(500)]
        public virtual extern int Count
        {
            // This class stores no copy of the count, so the value is whatever the component
            // reports at the moment of the call, for example after Add, Remove or Clear.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>Item[varIndex]</summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        extern public virtual object get_Item([In][MarshalAs(UnmanagedType.Struct)] object varIndex);

        /// <summary>Add(AvpThing, [Index], [addOption])</summary>
        [DispId(501)]
        extern public virtual void Add([In][MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [In][Optional] int Index, [In][Optional][ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption addOption);

        /// <summary>Remove(Index)</summary>
        [DispId(502)]
        extern public virtual void Remove([In] int Index);

        /// <summary>Clear()</summary>
        [DispId(503)]
        extern public virtual void Clear();

        /// <summary>FireEvent_DataChanged()</summary>
        [DispId(506)]
        extern public virtual void FireEvent_DataChanged();

        /// <summary>FireEvent_PreExecute()</summary>
        [DispId(507)]
        extern public virtual void FireEvent_PreExecute();

        /// <summary>FireEvent_PostExecute()</summary>
        [DispId(508)]
        extern public virtual void FireEvent_PostExecute();

        /// <summary>FireEvent_ObjectNotify(notifyCode, param)</summary>
        [DispId(509)]
        extern public virtual void FireEvent_ObjectNotify([In] int notifyCode, [In][MarshalAs(UnmanagedType.Struct)] ref object param);

        /// <summary>FindParent(stepType)</summary>
        [DispId(0x60050009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern public virtual IComposite FindParent([In][MarshalAs(UnmanagedType.BStr)] string stepType);

        /// <summary>FindCustom(callbackObj, extraData, [findInAllChildren])</summary>
        [DispId(0x6005000A)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern public virtual IAvpCollection FindCustom([In][MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, [In] int extraData, [In] int findInAllChildren = 1);

        /// <summary>RegisterHook(op, pHook)</summary>
        [DispId(0x60050014)]
        extern public virtual void RegisterHook([In] int op, [In][MarshalAs(UnmanagedType.Interface)] Hook pHook);

        /// <summary>UnregisterHook(op, pHook)</summary>
        [DispId(0x60050015)]
        extern public virtual void UnregisterHook([In] int op, [In][MarshalAs(UnmanagedType.Interface)] Hook pHook);

        /// <summary>DoHook(op, pObjParam)</summary>
        [DispId(0x60050016)]
        extern public virtual void DoHook([In] int op, [In][MarshalAs(UnmanagedType.IDispatch)] object pObjParam);

        /// <summary>Datum(symName)</summary>
        [DispId(0x60060003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern public virtual IDatum get_Datum([In][MarshalAs(UnmanagedType.BStr)] string symName);

        /// <summary>DatumList(cat)</summary>
        [DispId(0x60060004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern public virtual IAvpCollection get_DatumList([In] EnumAvpDatumCategory cat);

        /// <summary>AddStep(stepOrType, [whichCategory], [relative], [option])</summary>
        [DispId(0x60060011)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern public virtual IStep AddStep([In][MarshalAs(UnmanagedType.Struct)] object stepOrType, [In][Optional][DefaultParameterValue(EnumAvpStepCategory.S_POSTPROC)] EnumAvpStepCategory whichCategory, [In][Optional][MarshalAs(UnmanagedType.Interface)] IStep relative, [In][Optional][ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption option);

        /// <summary>RemoveStep(Index, [delChildStep])</summary>
        [DispId(0x60060012)]
        extern public virtual void RemoveStep([In] int Index, [In] int delChildStep = 1);

        /// <summary>MoveStep(stepSrc, stepDst, [insertBefore])</summary>
        [DispId(0x60060013)]
        extern public virtual int MoveStep([In][MarshalAs(UnmanagedType.Interface)] IStep stepSrc, [In][MarshalAs(UnmanagedType.Interface)] IStep stepDst, [In] int insertBefore = 1);

        /// <summary>CanBeContainedBy(Step)</summary>
        [DispId(0x60060014)]
        extern public virtual int CanBeContainedBy([In][MarshalAs(UnmanagedType.Interface)] IStep Step);

        /// <summary>CanContain(Step)</summary>
        [DispId(0x60060015)]
        extern public virtual int CanContain([In][MarshalAs(UnmanagedType.Interface)] IStep Step);

        /// <summary>Cut(nIndex)</summary>
        [DispId(0x60060016)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern public virtual IStep Cut([In] int nIndex);

        /// <summary>Find(nameOrType, option, [whichCategory])</summary>
        [DispId(0x60060017)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern public virtual IComposite Find([In][MarshalAs(UnmanagedType.BStr)] string nameOrType, [In] EnumAvpFindOption option, [In] EnumAvpStepCategory whichCategory = EnumAvpStepCategory.S_ALL);

        /// <summary>FindByType(stepType, [findInAllChildren])</summary>
        [DispId(0x60060018)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern public virtual IAvpCollection FindByType([In][MarshalAs(UnmanagedType.BStr)] string stepType, [In] int findInAllChildren = 1);

        /// <summary>GetChildList(cat)</summary>
        [DispId(0x60060019)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern public virtual IAvpCollection GetChildList([In] EnumAvpStepCategory cat);

        /// <summary>ChildCount(Category)</summary>
        [DispId(0x6006001A)]
        extern public virtual int ChildCount([In] EnumAvpStepCategory Category);

        /// <summary>FirstChild(Category)</summary>
        [DispId(0x6006001B)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern public virtual IStep FirstChild([In] EnumAvpStepCategory Category);

        /// <summary>ApplyChanges([doingPaste])</summary>
        [DispId(0x6006001C)]
        extern public virtual void ApplyChanges([In] bool doingPaste = true);

        /// <summary>EnableTiming([includeChildren], [cat], [TagForUpload])</summary>
        [DispId(0x6006001D)]
        extern public virtual void EnableTiming([In] int includeChildren = 0, [In] EnumAvpStepCategory cat = EnumAvpStepCategory.S_ALL, [In] int TagForUpload = 1);

        /// <summary>DisableTiming([includeChildren], [deleteTimerDm])</summary>
        [DispId(0x6006001E)]
        extern public virtual void DisableTiming([In] int includeChildren = 0, [In] int deleteTimerDm = 1);

        /// <summary>ResetTimingCounters([includeChildren])</summary>
        [DispId(0x6006001F)]
        extern public virtual void ResetTimingCounters([In] int includeChildren = 1);

        /// <summary>IsTimingEnabled()</summary>
        [DispId(0x60060020)]
        extern public virtual int IsTimingEnabled();

        /// <summary>Run()</summary>
        [DispId(0x60060021)]
        extern public virtual int Run();

        /// <summary>RunStart(numIterations)</summary>
        [DispId(0x60060022)]
        extern public virtual int RunStart([In] int numIterations);

        /// <summary>RunStop()</summary>
        [DispId(0x60060023)]
        extern public virtual int RunStop();

        /// <summary>Train()</summary>
        [DispId(0x60060024)]
        extern public virtual int Train();

        /// <summary>TagForUpload(datumName, [bAdd])</summary>
        [DispId(0x60060026)]
        extern public virtual int TagForUpload([In][MarshalAs(UnmanagedType.BStr)] string datumName, [In] int bAdd = 1);

        /// <summary>BinDataGet()</summary>
        [DispId(0x60060028)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)]
        extern public virtual byte[] BinDataGet();

        /// <summary>BinDataSet(byteArray)</summary>
        [DispId(0x60060029)]
        extern public virtual void BinDataSet([In][Out][MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)] ref byte[] byteArray);

        /// <summary>AddDatum(datumOrType, [whichCategory], [relative], [option])</summary>
        [DispId(0x6006002A)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern public virtual IDatum AddDatum([In][MarshalAs(UnmanagedType.Struct)] object datumOrType, [In][Optional][DefaultParameterValue(EnumAvpDatumCategory.D_WORKSHEET)] EnumAvpDatumCategory whichCategory, [In][Optional][MarshalAs(UnmanagedType.Interface)] IDatum relative, [In][Optional][ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption option);

        /// <summary>RemoveDatum(Index)</summary>
        [DispId(0x6006002B)]
        extern public virtual void RemoveDatum([In][MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>RunWithPreRun(pChangedDatum)</summary>
        [DispId(0x6006002E)]
        extern public virtual int RunWithPreRun([In][MarshalAs(UnmanagedType.Interface)] IDatum pChangedDatum);

        /// <summary>UIAction_Apply(pChangedDatum)</summary>
        [DispId(0x6006002F)]
        extern public virtual void UIAction_Apply([In][MarshalAs(UnmanagedType.Interface)] IDatum pChangedDatum);

        /// <summary>Untrain()</summary>
        [DispId(0x60060032)]
        extern public virtual int Untrain();

        /// <summary>TryStart(bDoAcquire, bUseTriggers)</summary>
        [DispId(0x60060033)]
        extern public virtual bool TryStart([In] bool bDoAcquire, [In] bool bUseTriggers);

        /// <summary>TryStop()</summary>
        [DispId(0x60060034)]
        extern public virtual int TryStop();

        /// <summary>Draw()</summary>
        [DispId(0x60060036)]
        extern public virtual int Draw();

        /// <summary>
        /// Dispatch id -4 is the standard DISPID_NEWENUM, and the custom marshaler wraps the
        /// IEnumVARIANT returned by the component in a .NET IEnumerator. This member is what
        /// satisfies IEnumerable, so foreach over an instance works, but it yields items typed
        /// object that need a cast.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        extern public virtual IEnumerator GetEnumerator();

        /// <summary>CopyTimeStampFrom(pVal)</summary>
        [DispId(8805)]
        extern public virtual void CopyTimeStampFrom([In][MarshalAs(UnmanagedType.Interface)] IAvpTimeStamp pVal);
    }
}
