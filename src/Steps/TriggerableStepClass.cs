/*
 * Wraps a creatable COM class so managed code can drive it as a step object. Constructing it with
 * new makes the runtime create the COM object from the class GUID. Every property and method is an
 * extern stub with no managed body, and the runtime forwards each call to that object through the
 * interfaces the class lists. The class declares no fields, so all state lives in the COM object.
 * The members cover collection access, child steps and datums, timing, running and training, and
 * raising events and hooks; any required call order is enforced by the COM object.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Dortevan.Steps
{
    /// <summary>
    /// ComImport with this Guid tells the runtime which COM class to create. TypeLibType copies the
    /// type-library flags, marking the class creatable and hidden from browsers.
    /// ClassInterfaceType.None means no class interface is generated, so callers outside .NET reach
    /// these members only through IStep, TriggerableStep and IEnumerable.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("D39311E1-E8E0-11D1-B3AF-00609769E417"), System.Runtime.InteropServices.TypeLibType((System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class TriggerableStepClass : IStep, TriggerableStep, System.Collections.IEnumerable
    {
        /// <summary>
        /// Each DispId is the dispatch identifier used when a client calls this member late-bound
        /// through IDispatch. It must match the COM type library, or late-bound calls reach the
        /// wrong member.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60060046)]
        public virtual extern EnumVisiblityFlags Visibility
        {
            // InternalCall on an accessor of a ComImport class means the runtime supplies the
            // call, marshalling it to the COM object. The getter is the only accessor, so this
            // property is read-only from managed code.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Untrainable, Trained and Trainable are exposed as int rather than bool, so callers get
        /// the raw value the COM object returns and must not assume it is limited to 0 and 1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60060043)]
        public virtual extern int Untrainable
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        [System.Runtime.InteropServices.DispId(0x60060042)]
        public virtual extern int Trained
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        [System.Runtime.InteropServices.DispId(0x60060041)]
        public virtual extern int Trainable
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// TrainInfo and RunInfo come back as BSTRs converted to managed strings, so every read
        /// makes a fresh string from the COM side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60060044)]
        public virtual extern string TrainInfo
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        [System.Runtime.InteropServices.DispId(0x60060045)]
        public virtual extern string RunInfo
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Index and Handle are read-only ints supplied by the COM object. The managed side never
        /// computes or caches them, so each read makes a new COM call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60060047)]
        public virtual extern int Index
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        [System.Runtime.InteropServices.DispId(0x60060040)]
        public virtual extern int Handle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Datums returns the COM collection interface itself, not a copy. Changes through it act
        /// on the live object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60060048)]
        public virtual extern IAvpCollection Datums
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Picture is returned as the OLE IPictureDisp interface from the stdole types, so
        /// displaying it in a managed UI needs a conversion step that this class does not provide.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60050017)]
        public virtual extern stdole.IPictureDisp Picture
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// NameSym and Name have separate dispatch identifiers, so they are distinct properties on
        /// the COM object and not two names for one value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8006)]
        public virtual extern string NameSym
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Type is a read-only string the COM object supplies. Find, FindParent and FindByType take
        /// step-type strings, which are compared on the COM side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(504)]
        public virtual extern string Type
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Parent returns the containing composite through IComposite, which is the same interface
        /// FindParent and Find return.
        /// </summary>
        [System.Runtime.InteropServices.DispId(505)]
        public virtual extern IComposite Parent
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Name is the only property with a setter. The new value is marshalled to the COM object
        /// on assignment, and it has no managed backing field.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8005)]
        public virtual extern string Name
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Count is reported by the COM object on each read. Iterating with a cached Count while
        /// calling Add, Remove or Clear can go stale.
        /// </summary>
        [System.Runtime.InteropServices.DispId(500)]
        public virtual extern int Count
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        // Methods
        [System.Runtime.InteropServices.DispId(8805), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CopyTimeStampFrom([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Internals.IAvpTimeStamp pVal);
        /// <summary>
        /// Dispatch identifier -4 is the standard identifier for the COM enumerator. The custom
        /// marshaler turns the returned IEnumVARIANT into a .NET IEnumerator, which is what lets
        /// foreach work over this class through IEnumerable.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// Dispatch identifier 0 marks this as the default member, so late-bound clients can index
        /// the object directly. The index is passed as a VARIANT, so the COM object decides which
        /// index kinds it accepts, and the item comes back as an IDispatch-based object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object get_Item([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object varIndex);
        /// <summary>
        /// The item is passed as IDispatch. Index and addOption are marked Optional, so C# callers
        /// may omit them and get the default values of int and the enum. Where the item lands for a
        /// given option is decided by the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x1f5), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Add([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object AvpThing, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Internals.EAvpCAddOption addOption);
        /// <summary>
        /// Remove takes an int position, whereas RemoveDatum takes a VARIANT. The two differ in
        /// what index forms they can accept.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x1f6), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Remove([System.Runtime.InteropServices.In] int Index);
        /// <summary>
        /// Clear empties the collection in one COM call. Enumerators or Count values read earlier
        /// do not reflect the change.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x1f7), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        /// <summary>
        /// The four FireEvent methods ask the COM object to raise the named event. Their effect on
        /// subscribers is entirely on the COM side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x1fa), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FireEvent_DataChanged();
        [System.Runtime.InteropServices.DispId(0x1fb), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FireEvent_PreExecute();
        [System.Runtime.InteropServices.DispId(0x1fc), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FireEvent_PostExecute();
        /// <summary>
        /// param is passed by reference as a VARIANT, so a handler on the COM side can replace the
        /// value and the caller sees the new value after the call returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x1fd), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FireEvent_ObjectNotify([System.Runtime.InteropServices.In] int notifyCode, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object param);
        /// <summary>
        /// FindParent takes a step type as a BSTR and returns an IComposite. Whether the search
        /// fails with a null result or with an exception is decided by the COM object.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispId(0x60050009), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern IComposite FindParent([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string stepType);
        /// <summary>
        /// FindCustom hands the callbackObj interface to the COM object, which calls it to decide
        /// which composites qualify. extraData is passed through unchanged. findInAllChildren
        /// defaults to 1 when omitted.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispId(0x6005000a), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern IAvpCollection FindCustom([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IQualifyComposite callbackObj, [System.Runtime.InteropServices.In] int extraData, [System.Runtime.InteropServices.In] int findInAllChildren = 1);
        /// <summary>
        /// RegisterHook and UnregisterHook take the same op code and Hook pair. To detach a hook,
        /// the caller must pass the same op and hook object it registered.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60050014), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RegisterHook([System.Runtime.InteropServices.In] int op, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Hook pHook);
        [System.Runtime.InteropServices.DispId(0x60050015), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UnregisterHook([System.Runtime.InteropServices.In] int op, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Hook pHook);
        /// <summary>
        /// DoHook passes an op code and an IDispatch-based argument to the COM object, which
        /// decides which registered hooks run.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60050016), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DoHook([System.Runtime.InteropServices.In] int op, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pObjParam);
        /// <summary>
        /// get_Datum is a SpecialName accessor that takes a symbolic name. Late-bound clients see
        /// it as an indexed Datum property, while C# calls it as a method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60060003), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IDatum get_Datum([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string symName);
        /// <summary>
        /// get_DatumList is likewise a SpecialName accessor, indexed by a datum category. The
        /// result is a collection interface, not a managed list.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60060004), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IAvpCollection get_DatumList([System.Runtime.InteropServices.In] EnumAvpDatumCategory cat);
        /// <summary>
        /// stepOrType is a VARIANT, so either an existing step or a type value can be passed.
        /// DefaultParameterValue makes S_POSTPROC the category when it is omitted. relative and
        /// option are optional positioning hints, and the created or inserted step is returned.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispId(0x60060011), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern IStep AddStep([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object stepOrType, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(EnumAvpStepCategory.S_POSTPROC)] EnumAvpStepCategory whichCategory, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStep relative, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Internals.EAvpCAddOption option);
        /// <summary>
        /// delChildStep defaults to 1 when omitted. The removal itself and any deletion of the
        /// child happen on the COM side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60060012), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoveStep([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In] int delChildStep = 1);
        /// <summary>
        /// MoveStep places stepSrc relative to stepDst, and insertBefore defaults to 1. The int
        /// result is whatever status the COM object returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60060013), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int MoveStep([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStep stepSrc, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStep stepDst, [System.Runtime.InteropServices.In] int insertBefore = 1);
        /// <summary>
        /// CanBeContainedBy and CanContain are the two directions of the same containment check.
        /// Each returns an int supplied by the COM object, not a bool.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60060014), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int CanBeContainedBy([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStep Step);
        [System.Runtime.InteropServices.DispId(0x60060015), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int CanContain([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStep Step);
        /// <summary>
        /// Cut takes a position and returns the affected step as IStep, so the caller holds a
        /// reference to it after the call.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispId(0x60060016), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern IStep Cut([System.Runtime.InteropServices.In] int nIndex);
        /// <summary>
        /// Find searches by name or type using the given option, with the category defaulting to
        /// S_ALL. It returns a single IComposite, whereas FindByType returns a collection.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispId(0x60060017), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern IComposite Find([In, MarshalAs(UnmanagedType.BStr)] string nameOrType, [In] EnumAvpFindOption option, [In] EnumAvpStepCategory whichCategory = EnumAvpStepCategory.S_ALL);
        /// <summary>
        /// findInAllChildren defaults to 1 when omitted. The matches come back in a COM collection.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispId(0x60060018), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern IAvpCollection FindByType([In, MarshalAs(UnmanagedType.BStr)] string stepType, [In] int findInAllChildren = 1);
        /// <summary>
        /// GetChildList, ChildCount and FirstChild all take a step category, so they describe the
        /// same set of children when called with the same category.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispId(0x60060019), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern IAvpCollection GetChildList([In] EnumAvpStepCategory cat);
        [System.Runtime.InteropServices.DispId(0x6006001a), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int ChildCount([In] EnumAvpStepCategory Category);
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispId(0x6006001b), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern IStep FirstChild([In] EnumAvpStepCategory Category);
        /// <summary>
        /// doingPaste defaults to true and is marshalled as a bool argument, with no int conversion
        /// on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x6006001c), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ApplyChanges([In] bool doingPaste = true);
        /// <summary>
        /// EnableTiming's defaults are includeChildren 0, all categories and TagForUpload 1.
        /// Omitting every argument therefore times only this step, across every category, with
        /// upload tagging on.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x6006001d), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnableTiming([In] int includeChildren = 0, [In] EnumAvpStepCategory cat = EnumAvpStepCategory.S_ALL, [In] int TagForUpload = 1);
        /// <summary>
        /// DisableTiming also leaves includeChildren at 0 by default, while deleteTimerDm defaults
        /// to 1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x6006001e), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DisableTiming([In] int includeChildren = 0, [In] int deleteTimerDm = 1);
        /// <summary>
        /// ResetTimingCounters, unlike EnableTiming and DisableTiming, includes children by
        /// default, so a bare call resets the whole subtree.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x6006001f), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ResetTimingCounters([In] int includeChildren = 1);
        /// <summary>
        /// IsTimingEnabled returns an int from the COM object rather than a bool.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60060020), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int IsTimingEnabled();
        /// <summary>
        /// Run, RunStart, RunStop and Train each return an int status chosen by the COM object.
        /// Callers must check it themselves, since nothing here converts it into an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60060021), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Run();
        /// <summary>
        /// RunStart takes the iteration count as a plain int and passes it through unvalidated.
        /// Zero and negative values are handled by the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60060022), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int RunStart([In] int numIterations);
        [System.Runtime.InteropServices.DispId(0x60060023), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int RunStop();
        [System.Runtime.InteropServices.DispId(0x60060024), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Train();
        /// <summary>
        /// bAdd defaults to 1 when omitted.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60060026), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int TagForUpload([In, MarshalAs(UnmanagedType.BStr)] string datumName, [In] int bAdd = 1);
        /// <summary>
        /// BinDataGet returns a SAFEARRAY of unsigned bytes, which the runtime converts into a new
        /// managed byte array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60060028), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=System.Runtime.InteropServices.VarEnum.VT_UI1)]
        public virtual extern byte[] BinDataGet();
        /// <summary>
        /// The array is passed In and Out by reference as a SAFEARRAY of bytes. After the call the
        /// caller's variable may refer to a different array than the one passed in.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60060029), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BinDataSet([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=System.Runtime.InteropServices.VarEnum.VT_UI1)] ref byte[] byteArray);
        /// <summary>
        /// datumOrType is a VARIANT, as in AddStep. DefaultParameterValue makes D_WORKSHEET the
        /// category when it is omitted. relative and option are optional placement arguments.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispId(0x6006002a), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern IDatum AddDatum([In, MarshalAs(UnmanagedType.Struct)] object datumOrType, [In, Optional, DefaultParameterValue(EnumAvpDatumCategory.D_WORKSHEET)] EnumAvpDatumCategory whichCategory, [In, Optional, MarshalAs(UnmanagedType.Interface)] IDatum relative, [In, Optional, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Internals.EAvpCAddOption option);
        /// <summary>
        /// The index is a VARIANT, so unlike Remove it is not limited to an int position. Which
        /// forms are accepted is decided by the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x6006002b), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoveDatum([In, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// RunWithPreRun and UIAction_Apply both take the datum that changed. RunWithPreRun returns
        /// an int status, while UIAction_Apply returns nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x6006002e), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int RunWithPreRun([In, MarshalAs(UnmanagedType.Interface)] IDatum pChangedDatum);
        [System.Runtime.InteropServices.DispId(0x6006002f), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UIAction_Apply([In, MarshalAs(UnmanagedType.Interface)] IDatum pChangedDatum);
        /// <summary>
        /// Untrain returns an int status from the COM object, like Train.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60060032), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Untrain();
        /// <summary>
        /// TryStart is the only run-control method returning bool. Both flags are passed straight
        /// through.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60060033), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool TryStart([In] bool bDoAcquire, [In] bool bUseTriggers);
        /// <summary>
        /// TryStop returns an int status, not the bool that TryStart returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60060034), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int TryStop();
        /// <summary>
        /// Draw returns an int from the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60060036), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Draw();
    }
}
