/*
 * Declares the managed view of a COM step object and its event interface, so .NET code can create,
 * drive and listen to the component without any managed implementation. OCVSymbolStepClass has no
 * method bodies: every property and method is extern with InternalCall, and the runtime forwards
 * each call to the underlying COM object. On the way, strings are marshaled as BSTR, objects as
 * VARIANT or IDispatch, and byte arrays as SAFEARRAY. Events flow the other way: the COM object
 * calls the dispatch-only _IAvpComponentEvents members, and the four delegate types carry those
 * calls to managed handlers with the same arguments. The class names the event interface in
 * ComSourceInterfaces, and the DispIds on that interface are how incoming calls are matched to
 * methods.
 */
namespace Dortevan.Steps.OCV
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    using Dortevan;
    using Dortevan.Internals;
    using IAvpCollection = Dortevan.Steps.IAvpCollection;

    /// <summary>
    /// Event sink interface, bound only through IDispatch, so the COM source reaches each method by
    /// its DispId through Invoke rather than by vtable slot. Reordering the declarations does not
    /// change which handler is called, but changing a DispId does.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("1C93C4ED-E86A-11D3-B6C4-444553540000")]
    public interface _IAvpComponentEvents
    {
        [DispId(0xbbb)]
        void OnDataChanged([MarshalAs(UnmanagedType.Interface), In] IAvpComponent obj);
        /// <summary>
        /// The notification code and param are passed straight through; param travels as a VARIANT
        /// by reference, so its contents are whatever the COM source put there and must be
        /// type-checked by the receiver.
        /// </summary>
        [DispId(0xbbc)]
        void OnObjectNotify([MarshalAs(UnmanagedType.IDispatch), In] object obj, [In] int notifyCode, [MarshalAs(UnmanagedType.Struct), In] ref object param);
        [DispId(0xbba)]
        void OnPostExecute([MarshalAs(UnmanagedType.Interface), In] IAvpComponent obj);
        [DispId(0xbb9)]
        void OnPreExecute([MarshalAs(UnmanagedType.Interface), In] IAvpComponent obj);
    }

    /// <summary>
    /// Each delegate repeats the signature and marshaling of one event method, so a handler
    /// receives exactly the arguments the COM source sends. ComVisible(false) keeps these
    /// managed-only types out of what is exposed back to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAvpComponentEvents_OnDataChangedEventHandler([MarshalAs(UnmanagedType.Interface), In] IAvpComponent obj);
    [ComVisible(false)]
    public delegate void _IAvpComponentEvents_OnObjectNotifyEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object obj, [In] int notifyCode, [MarshalAs(UnmanagedType.Struct), In] ref object param);
    [ComVisible(false)]
    public delegate void _IAvpComponentEvents_OnPostExecuteEventHandler([MarshalAs(UnmanagedType.Interface), In] IAvpComponent obj);
    [ComVisible(false)]
    public delegate void _IAvpComponentEvents_OnPreExecuteEventHandler([MarshalAs(UnmanagedType.Interface), In] IAvpComponent obj);

    /// <summary>
    /// Because of ComImport with a Guid and FCanCreate, `new OCVSymbolStepClass()` creates the COM
    /// object by that class id rather than running managed code. The ComSourceInterfaces string
    /// lists source interfaces by full name, each ended by a null character, here just the one
    /// event interface. ClassInterface None means no extra class interface is generated, so callers
    /// reach members through the implemented interfaces.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("A37A6F02-9BAA-11D0-AA1B-0020AF63DB15"), ComSourceInterfaces("Dortevan.Steps.OCV._IAvpComponentEvents\0")]
    public class OCVSymbolStepClass : IOCVSymbolStep, OCVSymbolStep, _IAvpComponentEvents_Event, IEnumerable
    {
        /// <summary>
        /// Each extern property below has only a getter forwarded to the COM object, so from .NET
        /// these values are read-only. The DispId on each member is the id used when the member is
        /// called through IDispatch.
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
        /// <summary>
        /// Returned as the standard OLE picture dispatch interface from stdole, not as a managed
        /// image, so callers need OLE picture support to use it.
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
        /// Name is the only property here with a setter; assigning it forwards the new string to
        /// the COM object as a BSTR.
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
        /// Members below follow the usual COM rule: a failing HRESULT from the COM object is raised
        /// as an exception, and the declared return type carries the method's result value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2265)]
        public virtual extern void CopyTimeStampFrom([In, MarshalAs(UnmanagedType.Interface)] IAvpTimeStamp pVal);
        /// <summary>
        /// DispId -4 is the standard COM id for a collection enumerator. The custom marshaler wraps
        /// the COM enumerator as an IEnumerator, which lets foreach walk the collection through
        /// IEnumerable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// DispId 0 makes this the default member. The index travels as a VARIANT, and the result
        /// comes back as a plain object behind IDispatch that callers must cast to the interface
        /// they expect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)][return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object get_Item([MarshalAs(UnmanagedType.Struct), In] object varIndex);
        /// <summary>
        /// Index and addOption are optional, so callers may pass only the object to add and leave
        /// the COM side to pick the position and option.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f5)]
        public virtual extern void Add([MarshalAs(UnmanagedType.IDispatch), In] object AvpThing, [In, Optional] int Index, [Optional, In, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption addOption);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f6)]
        public virtual extern void Remove([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f7)]
        public virtual extern void Clear();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fa)]
        public virtual extern void FireEvent_DataChanged();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fb)]
        public virtual extern void FireEvent_PreExecute();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fc)]
        public virtual extern void FireEvent_PostExecute();
        /// <summary>
        /// Unlike the other FireEvent_ methods, this one carries a notify code and a VARIANT by
        /// reference, matching the OnObjectNotify event signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fd)]
        public virtual extern void FireEvent_ObjectNotify([In] int notifyCode, [MarshalAs(UnmanagedType.Struct), In] ref object param);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050009)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IComposite FindParent([MarshalAs(UnmanagedType.BStr), In] string stepType);
        /// <summary>
        /// findInAllChildren defaults to 1, so a call with only a callback and extraData searches
        /// every child unless the caller passes 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6005000a)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAvpCollection FindCustom([MarshalAs(UnmanagedType.Interface), In] IQualifyComposite callbackObj, [In] int extraData, [In] int findInAllChildren = 1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050014)]
        public virtual extern void RegisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Hook pHook);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050015)]
        public virtual extern void UnregisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Hook pHook);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050016)]
        public virtual extern void DoHook([In] int op, [In, MarshalAs(UnmanagedType.IDispatch)] object pObjParam);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060003)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDatum get_Datum([MarshalAs(UnmanagedType.BStr), In] string symName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060004)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAvpCollection get_DatumList([In] EnumAvpDatumCategory cat);
        /// <summary>
        /// When a C# caller omits whichCategory, DefaultParameterValue supplies S_POSTPROC.
        /// relative and option stay optional and fall back to their defaults.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060011)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IStep AddStep([MarshalAs(UnmanagedType.Struct), In] object stepOrType, [Optional, In, DefaultParameterValue(EnumAvpStepCategory.S_POSTPROC)] EnumAvpStepCategory whichCategory, [Optional, In, MarshalAs(UnmanagedType.Interface)] IStep relative, [Optional, In, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption option);
        /// <summary>
        /// delChildStep defaults to 1, so RemoveStep(i) passes 1 unless the caller explicitly
        /// passes 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060012)]
        public virtual extern void RemoveStep([In] int Index, [In] int delChildStep = 1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060013)]
        public virtual extern int MoveStep([In, MarshalAs(UnmanagedType.Interface)] IStep stepSrc, [In, MarshalAs(UnmanagedType.Interface)] IStep stepDst, [In] int insertBefore = 1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060014)]
        public virtual extern int CanBeContainedBy([In, MarshalAs(UnmanagedType.Interface)] IStep Step);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060015)]
        public virtual extern int CanContain([In, MarshalAs(UnmanagedType.Interface)] IStep Step);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060016)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IStep Cut([In] int nIndex);
        /// <summary>
        /// With whichCategory omitted, the search is passed S_ALL, so Find(name, option) sends
        /// three arguments to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060017)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IComposite Find([MarshalAs(UnmanagedType.BStr), In] string nameOrType, [In] EnumAvpFindOption option, [In] EnumAvpStepCategory whichCategory = EnumAvpStepCategory.S_ALL);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060018)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAvpCollection FindByType([MarshalAs(UnmanagedType.BStr), In] string stepType, [In] int findInAllChildren = 1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060019)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAvpCollection GetChildList([In] EnumAvpStepCategory cat);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6006001a)]
        public virtual extern int ChildCount([In] EnumAvpStepCategory Category);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6006001b)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IStep FirstChild([In] EnumAvpStepCategory Category);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6006001c)]
        public virtual extern void ApplyChanges([In] bool doingPaste = true);
        /// <summary>
        /// With all defaults, EnableTiming() sends includeChildren 0, cat S_ALL and TagForUpload 1.
        /// DisableTiming() sends 0 and 1, and ResetTimingCounters() sends 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6006001d)]
        public virtual extern void EnableTiming([In] int includeChildren = 0, [In] EnumAvpStepCategory cat = EnumAvpStepCategory.S_ALL, [In] int TagForUpload = 1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6006001e)]
        public virtual extern void DisableTiming([In] int includeChildren = 0, [In] int deleteTimerDm = 1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6006001f)]
        public virtual extern void ResetTimingCounters([In] int includeChildren = 1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060020)]
        public virtual extern int IsTimingEnabled();
        /// <summary>
        /// Run, RunStart, RunStop, Train and Untrain each return the int the COM object reports.
        /// RunStart takes the iteration count as given, with no check on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060021)]
        public virtual extern int Run();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060022)]
        public virtual extern int RunStart([In] int numIterations);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060023)]
        public virtual extern int RunStop();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060024)]
        public virtual extern int Train();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060026)]
        public virtual extern int TagForUpload([In, MarshalAs(UnmanagedType.BStr)] string datumName, [In] int bAdd = 1);
        /// <summary>
        /// The result comes back as a one-dimensional SAFEARRAY of unsigned bytes, marshaled to a
        /// byte array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060028)][return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)]
        public virtual extern byte[] BinDataGet();
        /// <summary>
        /// byteArray is passed by reference and marshaled In and Out, so after the call the
        /// caller's variable refers to whatever array the COM side leaves there.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060029)]
        public virtual extern void BinDataSet([MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1), In, Out] ref byte[] byteArray);
        /// <summary>
        /// As with AddStep, an omitted whichCategory becomes D_WORKSHEET through
        /// DefaultParameterValue. datumOrType goes out as a VARIANT, so its accepted forms are set
        /// by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6006002a)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDatum AddDatum([MarshalAs(UnmanagedType.Struct), In] object datumOrType, [Optional, In, DefaultParameterValue(EnumAvpDatumCategory.D_WORKSHEET)] EnumAvpDatumCategory whichCategory, [Optional, In, MarshalAs(UnmanagedType.Interface)] IDatum relative, [Optional, In, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption option);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6006002b)]
        public virtual extern void RemoveDatum([MarshalAs(UnmanagedType.Struct), In] object Index);
        /// <summary>
        /// Both this method and UIAction_Apply take the changed datum as a COM interface pointer,
        /// so the argument must be an IDatum that the COM side can use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6006002e)]
        public virtual extern int RunWithPreRun([In, MarshalAs(UnmanagedType.Interface)] IDatum pChangedDatum);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6006002f)]
        public virtual extern void UIAction_Apply([In, MarshalAs(UnmanagedType.Interface)] IDatum pChangedDatum);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060032)]
        public virtual extern int Untrain();
        /// <summary>
        /// TryStart is the only method here returning bool. A bool in a COM signature is marshaled
        /// by default as a VARIANT_BOOL, and TryStop returns an int like the other run methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060033)]
        public virtual extern bool TryStart([In] bool bDoAcquire, [In] bool bUseTriggers);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060034)]
        public virtual extern int TryStop();
        /// <summary>
        /// Draw takes no arguments and returns the COM object's int result. Like every member
        /// above, it works only on a live instance created through the COM class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060036)]
        public virtual extern int Draw();
    }
}
