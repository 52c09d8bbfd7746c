/*
 * Describes a COM class to the runtime so managed code can create and drive it. Each property
 * accessor and method is an extern InternalCall stub tagged with a DispId, so no managed logic
 * runs: every call passes through to the COM object, which holds all state. The members share that
 * one object and cover read-only status values, a collection surface (Count, get_Item, Add,
 * Remove, Clear, GetEnumerator), child steps and datums, timing, run and train calls, and
 * per-board settings. The MarshalAs attributes carry strings as BSTRs, variant parameters as
 * VARIANTs and interface parameters as COM interfaces.
 */
namespace Dortevan.Steps {

    /// <summary>
    /// With ComImport, this Guid is the class identifier, so constructing the class, directly or
    /// through the VisionSystemStep interface's CoClass link, asks COM to create it instead of
    /// running a managed constructor. FCanCreate marks it creatable and ComSourceInterfaces names
    /// _IAvpComponentEvents as the outgoing event interface. ClassInterfaceType.None stops the
    /// runtime from generating a class interface, so late-bound callers see only the listed
    /// interfaces.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("AA153824-45E1-11D4-8D1E-00B0D022C77C")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComSourceInterfaces(typeof(_IAvpComponentEvents))]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class VisionSystemStepClass : IVisionSystemStep, VisionSystemStep, _IAvpComponentEvents_Event, System.Collections.IEnumerable {
        /// <summary>
        /// Only a getter is declared, and it has no body; the InternalCall attribute sits on the
        /// accessor, not on the property, and the DispId on the property identifies it to the COM
        /// object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60060046)]
        public virtual extern EnumVisiblityFlags Visibility {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Untrainable, Trained and Trainable are typed int rather than bool, so the caller gets
        /// the raw integer the COM object returns, and any reading of it as a flag is the caller's
        /// own.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60060043)]
        public virtual extern int Untrainable {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispId(0x60060042)]
        public virtual extern int Trained {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispId(0x60060041)]
        public virtual extern int Trainable {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// TrainInfo and RunInfo arrive as strings marshaled from BSTRs; a null BSTR becomes a null
        /// string, so check for null before using the text.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60060044)]
        public virtual extern string TrainInfo {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispId(0x60060045)]
        public virtual extern string RunInfo {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Index and Handle are read from the COM object on every access; this class stores
        /// nothing, so two reads can differ if the object changed in between.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60060047)]
        public virtual extern int Index {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispId(0x60060040)]
        public virtual extern int Handle {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Datums takes no argument, whereas get_DatumList further down takes an
        /// EnumAvpDatumCategory; both return an IAvpCollection interface wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60060048)]
        public virtual extern IAvpCollection Datums {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Picture is typed as stdole.IPictureDisp, the OLE Automation picture interface, so
        /// turning it into a managed image takes a separate conversion outside this class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60050017)]
        public virtual extern stdole.IPictureDisp Picture {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// NameSym is read-only, whereas Name below also declares a setter, so only Name can be
        /// changed through this class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8006)]
        public virtual extern string NameSym {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// IsDirty and Name are the only properties here with setters; each accessor carries its
        /// own InternalCall attribute, and the int assigned is passed unchanged to the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1611005990)]
        public virtual extern int IsDirty {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Type is read-only text; Parent returns an IComposite wrapper, the same interface type
        /// that FindParent and Find return.
        /// </summary>
        [System.Runtime.InteropServices.DispId(504)]
        public virtual extern string Type {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispId(505)]
        public virtual extern IComposite Parent {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispId(8005)]
        public virtual extern string Name {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Count is fetched from the COM object on every read instead of being stored here, so read
        /// it again after Add, Remove or Clear rather than reusing an earlier value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(500)]
        public virtual extern int Count {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The timestamp object is marshaled in only, as a COM interface pointer, and the call
        /// returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8805)]
        public virtual extern void CopyTimeStampFrom([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Internals.IAvpTimeStamp pVal);

        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM, so this maps to the COM object's _NewEnum
        /// member. EnumeratorToEnumVariantMarshaler wraps the returned IEnumVARIANT as an
        /// IEnumerator, which lets the class implement IEnumerable and work in foreach; items come
        /// back as object and need a cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// DispId 0 is DISPID_VALUE, the default member, so late-bound callers treat get_Item as
        /// the indexer, and SpecialName marks it as a property getter. varIndex is marshaled as a
        /// VARIANT, so the parameter is not tied to one type and the COM object decides how to read
        /// it; the result comes back through IDispatch, typed object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object get_Item([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object varIndex);

        /// <summary>
        /// AvpThing is passed through its IDispatch interface. Index and addOption are optional,
        /// and ComAliasName only records the enum's type-library name without changing the value
        /// sent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(501)]
        public virtual extern void Add([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object AvpThing, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.ComAliasNameAttribute("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption addOption);

        /// <summary>
        /// Remove takes just an int position, whereas RemoveStep adds a delChildStep flag and
        /// RemoveDatum takes its index as a VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(502)]
        public virtual extern void Remove([System.Runtime.InteropServices.In()] int Index);

        /// <summary>
        /// Clear takes no arguments and returns nothing, so its effect shows only when Count or the
        /// enumeration is read again.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(503)]
        public virtual extern void Clear();

        /// <summary>
        /// The FireEvent_ methods are ordinary calls into the COM object; DataChanged, PreExecute
        /// and PostExecute take no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(506)]
        public virtual extern void FireEvent_DataChanged();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(507)]
        public virtual extern void FireEvent_PreExecute();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(508)]
        public virtual extern void FireEvent_PostExecute();

        /// <summary>
        /// param is passed by ref as a VARIANT, so whatever the COM object writes into it is copied
        /// back to the caller's variable on return; pass a variable and read it afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(509)]
        public virtual extern void FireEvent_ObjectNotify([System.Runtime.InteropServices.In()] int notifyCode, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object param);

        /// <summary>
        /// stepType is marshaled as a BSTR, and the result comes back as an IComposite interface
        /// wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610940425)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IComposite FindParent([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string stepType);

        /// <summary>
        /// callbackObj is marshaled as an IQualifyComposite interface, so a managed implementation
        /// reaches the COM object through a COM-callable wrapper. extraData is passed as a plain
        /// int, and findInAllChildren defaults to 1 when omitted, the same default FindByType uses.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610940426)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IAvpCollection FindCustom([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IQualifyComposite callbackObj, [System.Runtime.InteropServices.In()] int extraData, [System.Runtime.InteropServices.In()] int findInAllChildren = 1);

        /// <summary>
        /// op is a plain int and pHook is marshaled as a COM interface, so a managed Hook reaches
        /// the COM object through a COM-callable wrapper; UnregisterHook below takes the same two
        /// arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610940436)]
        public virtual extern void RegisterHook([System.Runtime.InteropServices.In()] int op, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Hook pHook);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610940437)]
        public virtual extern void UnregisterHook([System.Runtime.InteropServices.In()] int op, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Hook pHook);

        /// <summary>
        /// DoHook takes the same int op as the hook methods but passes its second argument as
        /// IDispatch rather than as a Hook.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610940438)]
        public virtual extern void DoHook([System.Runtime.InteropServices.In()] int op, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pObjParam);

        /// <summary>
        /// get_Datum and get_DatumList are parameterized property getters marked SpecialName; C#
        /// cannot declare named indexed properties on a class, so they are called as methods,
        /// get_Datum(name) and get_DatumList(category).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(1611005955)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IDatum get_Datum([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string symName);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(1611005956)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Dortevan.Steps.IAvpCollection get_DatumList([System.Runtime.InteropServices.In()] Dortevan.Steps.EnumAvpDatumCategory cat);

        /// <summary>
        /// stepOrType is marshaled as a VARIANT, so one parameter accepts differently typed
        /// arguments. whichCategory falls back to S_POSTPROC through DefaultParameterValue, while
        /// relative and option are optional with no value given. Example: AddStep(x) sends
        /// S_POSTPROC, and AddStep(x, EnumAvpStepCategory.S_ALL) sends S_ALL instead; the result is
        /// an IStep.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611005969)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Dortevan.Steps.IStep AddStep([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object stepOrType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(EnumAvpStepCategory.S_POSTPROC)] Dortevan.Steps.EnumAvpStepCategory whichCategory, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Steps.IStep relative, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.ComAliasNameAttribute("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption option);

        /// <summary>
        /// delChildStep defaults to 1, so a bare RemoveStep(i) sends 1; pass 0 explicitly to send
        /// the other value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611005970)]
        public virtual extern void RemoveStep([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] int delChildStep = 1);

        /// <summary>
        /// Source and destination go as IStep interfaces and insertBefore defaults to 1; the int
        /// result is returned as the COM object gives it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611005971)]
        public virtual extern int MoveStep([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Steps.IStep stepSrc, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Steps.IStep stepDst, [System.Runtime.InteropServices.In()] int insertBefore = 1);

        /// <summary>
        /// CanBeContainedBy and CanContain both take one IStep and return an int, differing here
        /// only in name and DispId, so check which direction the call site needs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611005972)]
        public virtual extern int CanBeContainedBy([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Steps.IStep Step);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611005973)]
        public virtual extern int CanContain([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Steps.IStep Step);

        /// <summary>
        /// Cut takes an int position, unlike Find and FindByType, which take a string, and returns
        /// an IStep.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611005974)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Dortevan.Steps.IStep Cut([System.Runtime.InteropServices.In()] int nIndex);

        /// <summary>
        /// option has no default and must be passed, while whichCategory defaults to S_ALL; the
        /// default is written as a constant enum expression because optional-parameter defaults
        /// must be compile-time constants.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611005975)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IComposite Find([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string nameOrType, [System.Runtime.InteropServices.In()] Dortevan.Steps.EnumAvpFindOption option, [System.Runtime.InteropServices.In()] Dortevan.Steps.EnumAvpStepCategory whichCategory = (Dortevan.Steps.EnumAvpStepCategory.S_ALL));

        /// <summary>
        /// FindByType returns an IAvpCollection where Find returns a single IComposite;
        /// findInAllChildren defaults to 1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611005976)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Dortevan.Steps.IAvpCollection FindByType([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string stepType, [System.Runtime.InteropServices.In()] int findInAllChildren = 1);

        /// <summary>
        /// GetChildList, ChildCount and FirstChild each require an EnumAvpStepCategory with no
        /// default, unlike Find and EnableTiming, which default to S_ALL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611005977)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Dortevan.Steps.IAvpCollection GetChildList([System.Runtime.InteropServices.In()] Dortevan.Steps.EnumAvpStepCategory cat);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611005978)]
        public virtual extern int ChildCount([System.Runtime.InteropServices.In()] Dortevan.Steps.EnumAvpStepCategory Category);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611005979)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Dortevan.Steps.IStep FirstChild([System.Runtime.InteropServices.In()] Dortevan.Steps.EnumAvpStepCategory Category);

        /// <summary>
        /// doingPaste defaults to true; it is the only bool parameter in this class with a default.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611005980)]
        public virtual extern void ApplyChanges([System.Runtime.InteropServices.In()] bool doingPaste = true);

        /// <summary>
        /// EnableTiming() sends (0, S_ALL, 1): includeChildren 0, cat S_ALL, TagForUpload 1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611005981)]
        public virtual extern void EnableTiming([System.Runtime.InteropServices.In()] int includeChildren = 0, [System.Runtime.InteropServices.In()] Dortevan.Steps.EnumAvpStepCategory cat = (Dortevan.Steps.EnumAvpStepCategory.S_ALL), [System.Runtime.InteropServices.In()] int TagForUpload = 1);

        /// <summary>
        /// DisableTiming() sends (0, 1): includeChildren 0 and deleteTimerDm 1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611005982)]
        public virtual extern void DisableTiming([System.Runtime.InteropServices.In()] int includeChildren = 0, [System.Runtime.InteropServices.In()] int deleteTimerDm = 1);

        /// <summary>
        /// includeChildren defaults to 1 here, the opposite of EnableTiming and DisableTiming, so
        /// ResetTimingCounters() sends 1 where EnableTiming() and DisableTiming() send 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611005983)]
        public virtual extern void ResetTimingCounters([System.Runtime.InteropServices.In()] int includeChildren = 1);

        /// <summary>
        /// IsTimingEnabled returns an int, like the other status values, not a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611005984)]
        public virtual extern int IsTimingEnabled();

        /// <summary>
        /// Run, RunStart, RunStop, Train and Untrain each return an int from the COM object;
        /// RunStart alone takes an argument, numIterations.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611005985)]
        public virtual extern int Run();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611005986)]
        public virtual extern int RunStart([System.Runtime.InteropServices.In()] int numIterations);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611005987)]
        public virtual extern int RunStop();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611005988)]
        public virtual extern int Train();

        /// <summary>
        /// bAdd defaults to 1, so TagForUpload(name) sends 1; datumName is marshaled as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611005990)]
        public virtual extern int TagForUpload([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string datumName, [System.Runtime.InteropServices.In()] int bAdd = 1);

        /// <summary>
        /// The result is a SAFEARRAY of VT_UI1 elements, unmarshaled into a managed byte[].
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611005992)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=System.Runtime.InteropServices.VarEnum.VT_UI1)]
        public virtual extern byte[] BinDataGet();

        /// <summary>
        /// byteArray is passed by ref with both In and Out, so it goes to the COM object as a
        /// SAFEARRAY of bytes and whatever the COM side leaves there is marshaled back. After the
        /// call, the caller's variable may refer to a different array, so read it again rather than
        /// keep an earlier reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611005993)]
        public virtual extern void BinDataSet([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=System.Runtime.InteropServices.VarEnum.VT_UI1)] ref byte[] byteArray);

        /// <summary>
        /// AddDatum follows AddStep's shape: datumOrType is a VARIANT, whichCategory defaults to
        /// D_WORKSHEET through DefaultParameterValue, and relative and option are optional with no
        /// value given; the result comes back as IDatum.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611005994)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Dortevan.Steps.IDatum AddDatum([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object datumOrType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(EnumAvpDatumCategory.D_WORKSHEET)] Dortevan.Steps.EnumAvpDatumCategory whichCategory, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Steps.IDatum relative, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.ComAliasNameAttribute("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption option);

        /// <summary>
        /// RemoveDatum takes its index as a VARIANT, unlike RemoveStep and Remove, which take an
        /// int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611005995)]
        public virtual extern void RemoveDatum([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);

        /// <summary>
        /// RunWithPreRun and UIAction_Apply each take one IDatum named pChangedDatum; only
        /// RunWithPreRun returns a value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611005998)]
        public virtual extern int RunWithPreRun([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Steps.IDatum pChangedDatum);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611005999)]
        public virtual extern void UIAction_Apply([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Steps.IDatum pChangedDatum);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611006002)]
        public virtual extern int Untrain();

        /// <summary>
        /// TryStart takes two bool arguments with no defaults and returns bool, while TryStop below
        /// takes nothing and returns int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611006003)]
        public virtual extern bool TryStart([System.Runtime.InteropServices.In()] bool bDoAcquire, [System.Runtime.InteropServices.In()] bool bUseTriggers);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611006004)]
        public virtual extern int TryStop();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611006006)]
        public virtual extern int Draw();

        /// <summary>
        /// nameOrIndex is a VARIANT, so the getter is not limited to one argument type; the result
        /// is an AvpBoardInfo interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(1611071489)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Dortevan.Internals.AvpBoardInfo get_BoardInfo([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object nameOrIndex);

        /// <summary>
        /// systemName is marshaled as a BSTR and the int result is returned; SetGlobalFGAgent below
        /// takes no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611071493)]
        public virtual extern int SelectSystem([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string systemName);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611071494)]
        public virtual extern void SetGlobalFGAgent();

        /// <summary>
        /// get_TriggersEnabled and set_TriggersEnabled share DispId 1611071495, making them the get
        /// and put accessors of one COM property keyed by boardName; C# cannot declare that
        /// property, so they appear as SpecialName methods. Example: set_TriggersEnabled(board, 1),
        /// then get_TriggersEnabled(board) reads that same property for that board.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(1611071495)]
        public virtual extern int get_TriggersEnabled([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string boardName);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(1611071495)]
        public virtual extern void set_TriggersEnabled([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string boardName, [System.Runtime.InteropServices.In()] int pVal);

        /// <summary>
        /// IOEnabled uses the same pattern under its own shared DispId: a getter and setter keyed
        /// by a BSTR boardName, with the value carried as an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(1611071497)]
        public virtual extern int get_IOEnabled([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string boardName);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(1611071497)]
        public virtual extern void set_IOEnabled([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string boardName, [System.Runtime.InteropServices.In()] int pVal);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611071499)]
        public virtual extern void TargetSync();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611071500)]
        public virtual extern void TargetUnsync();

        /// <summary>
        /// AddTargetUsage and ReleaseTargetUsage take no arguments and return an int each.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611071501)]
        public virtual extern int AddTargetUsage();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611071502)]
        public virtual extern int ReleaseTargetUsage();

        /// <summary>
        /// The five ints go in the order gain, exp, focus, focusMin, focusMax, and the result is
        /// bool; because all five share a type, swapped arguments compile, so named arguments guard
        /// the order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611071510)]
        public virtual extern bool ApplyAutoCal([System.Runtime.InteropServices.In()] int gain, [System.Runtime.InteropServices.In()] int exp, [System.Runtime.InteropServices.In()] int focus, [System.Runtime.InteropServices.In()] int focusMin, [System.Runtime.InteropServices.In()] int focusMax);

        /// <summary>
        /// The parameters are ordered rgain, bgain, ggain, not rgain, ggain, bgain; all are int, so
        /// passing values in the other order compiles but swaps the second and third. Named
        /// arguments such as ApplyWhiteBal(rgain: r, ggain: g, bgain: b) avoid the swap.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611071511)]
        public virtual extern bool ApplyWhiteBal([System.Runtime.InteropServices.In()] int rgain, [System.Runtime.InteropServices.In()] int bgain, [System.Runtime.InteropServices.In()] int ggain);
    }
}
