/*
 * Exposes a COM component to .NET as a creatable class in which every property and method is an
 * extern stub, so each call goes through the runtime's COM layer and the component does all the
 * work. By their names, the members cover several areas: managing child steps and datums, running
 * and training, timing, saving and loading binary state, and the tool's font and layout handling.
 * The managed side holds no state of its own. Any required call order, lifetime rule or range
 * check is therefore kept inside the component. Because no member is marked to preserve
 * signatures, a failing HRESULT from any call surfaces as an exception, and an int or string
 * return value is the call's [out, retval] result rather than a status code.
 */
using System;
using System.Runtime.InteropServices;

namespace Dortevan.Steps.OCV
{
    /// <summary>
    /// ComImport together with the Guid means that `new OCVRuntimeToolClass()` asks COM to create
    /// the object registered under that class id. If nothing is registered, creation throws a
    /// COMException. ClassInterfaceType.None adds no class interface of its own, so callers reach
    /// the members through the interfaces listed below. The null-terminated string in
    /// ComSourceInterfaces names the outgoing event interface. Paired with the
    /// _IAvpComponentEvents_Event interface, it lets .NET event handlers attach to the component's
    /// connection point.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("21FF7440-B4AB-11D2-990C-0060970C56FE")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("Dortevan.Steps.OCV._IAvpComponentEvents\0")]
    public class OCVRuntimeToolClass : global::Dortevan.Steps.OCV.IOCVRuntimeTool, global::Dortevan.Steps.OCV.OCVRuntimeTool, global::Dortevan.Steps.OCV._IAvpComponentEvents_Event, global::System.Collections.IEnumerable
    {
        /// <summary>
        /// Read-only. Each read is a separate call into the component, so two reads of the same
        /// property can return different values if the component changed state in between.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60060046)]
        public virtual extern EnumVisiblityFlags Visibility
        {
            // InternalCall with extern means this accessor has no managed body. The runtime routes
            // it to the COM object, and every accessor and method below works the same way.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Returned as an int, not a bool, so C# cannot use it directly in a condition. Compare it
        /// against the values the component defines, since nothing on the managed side restricts
        /// its range.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60060043)]
        public virtual extern int Untrainable
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Another int flag in the same style as Untrainable and Trainable, read live from the
        /// component on each access.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60060042)]
        public virtual extern int Trained
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Int flag read from the component. Test it the same way as Trained and Untrainable,
        /// because all three share one type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60060041)]
        public virtual extern int Trainable
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The BSTR from the component is marshaled to a managed string. A null BSTR arrives as
        /// null rather than as an empty string, so check for null before using the text.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60060044)]
        public virtual extern string TrainInfo
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Marshaled like TrainInfo. The text comes back whole in one call, and no parsing happens
        /// here.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60060045)]
        public virtual extern string RunInfo
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// An int read straight from the component. This class does no checking or conversion on
        /// it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60060047)]
        public virtual extern int Index
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// An opaque 32-bit int handed out by the component. Nothing on the managed side interprets
        /// it or ties it to the font handle members further down.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60060040)]
        public virtual extern int Handle
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Returns a collection interface for the datums. get_DatumList can also return datum
        /// collections, but it narrows them by one category.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60060048)]
        public virtual extern IAvpCollection Datums
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Uses the standard OLE picture interface from stdole. Showing it in .NET UI needs a
        /// separate conversion step outside this class.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60050017)]
        public virtual extern stdole.IPictureDisp Picture
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// A read-only string, separate from Name. Of the two, only Name has a setter.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(8006)]
        public virtual extern string NameSym
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// A read-only string. FindByType and FindParent take a string argument named stepType, and
        /// Find takes nameOrType.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(504)]
        public virtual extern string Type
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Returns the containing object as IComposite. The managed side does no walking of the
        /// tree; that happens in the component.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(505)]
        public virtual extern IComposite Parent
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The only property in the class with a setter. Every other property is read-only.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(8005)]
        public virtual extern string Name
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // An assignment goes straight to the component. Any validation happens there, and a
            // rejected value surfaces as a COMException.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Has the same getter-only shape as the other properties. Read it fresh after calling Add,
        /// Remove or Clear, because nothing is cached here.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(500)]
        public virtual extern int Count
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Takes the source time-stamp object as a COM interface pointer and passes it in only.
        /// Nothing is returned.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x2265)]
        public virtual extern void CopyTimeStampFrom([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::Dortevan.Internals.IAvpTimeStamp pVal);

        /// <summary>
        /// Carries the standard DISPID_NEWENUM id, and the custom marshaler wraps the component's
        /// IEnumVARIANT as an IEnumerator. Together these make `foreach` over the object work.
        /// Items arrive typed as object and must be cast to the interface the caller expects.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Custo" +
            "mMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern global::System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// DISPID 0 makes this the default member. The index travels as a VARIANT, so any value
        /// that marshals into one can be passed, and which kinds of index the component accepts is
        /// up to the component. The result is marshaled as IDispatch and returned as object, so
        /// callers cast it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object get_Item([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varIndex);

        /// <summary>
        /// AvpThing is passed as IDispatch. Index and addOption are optional with no stated
        /// default, so a C# caller who omits them passes the language default for int and for the
        /// enum.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x1f5)]
        public virtual extern void Add([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object AvpThing, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.OptionalAttribute] int Index, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.OptionalAttribute, global::System.Runtime.InteropServices.ComAliasNameAttribute("AVPRUNTIMELib.EAvpCAddOption")] global::Dortevan.Internals.EAvpCAddOption addOption);

        /// <summary>
        /// Takes an int position only. Compare RemoveDatum, which takes a VARIANT, and RemoveStep,
        /// which adds a flag.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x1f6)]
        public virtual extern void Remove([global::System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Takes no arguments and returns nothing. Any items handed out earlier through get_Item or
        /// the enumerator are still held by their callers' wrappers.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x1f7)]
        public virtual extern void Clear();

        /// <summary>
        /// Takes no arguments and returns nothing, like FireEvent_PreExecute and
        /// FireEvent_PostExecute.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x1fa)]
        public virtual extern void FireEvent_DataChanged();

        /// <summary>
        /// A parameterless call into the component. Nothing on the managed side ties it to
        /// FireEvent_PostExecute or enforces an order between them.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x1fb)]
        public virtual extern void FireEvent_PreExecute();

        /// <summary>
        /// A parameterless call into the component, with the same signature as
        /// FireEvent_PreExecute.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x1fc)]
        public virtual extern void FireEvent_PostExecute();

        /// <summary>
        /// The only FireEvent member that carries data: an int code plus a VARIANT passed by
        /// reference. Because param is ref, the component may hand back a different value in it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x1fd)]
        public virtual extern void FireEvent_ObjectNotify([global::System.Runtime.InteropServices.In] int notifyCode, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object param);

        /// <summary>
        /// Takes a step type as a BSTR and returns an IComposite. Any search happens inside the
        /// component.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60050009)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::Dortevan.Steps.IComposite FindParent([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stepType);

        /// <summary>
        /// callbackObj is a managed or COM object implementing IQualifyComposite. A managed
        /// implementation is exposed to the component through a COM callable wrapper. When
        /// findInAllChildren is omitted it is 1, the same default FindByType uses.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x6005000a)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::Dortevan.Steps.IAvpCollection FindCustom([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::Dortevan.Steps.IQualifyComposite callbackObj, [global::System.Runtime.InteropServices.In] int extraData, [global::System.Runtime.InteropServices.In] int findInAllChildren = 1);

        /// <summary>
        /// Takes an int op and a Hook interface. UnregisterHook and DoHook take the same op
        /// argument.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60050014)]
        public virtual extern void RegisterHook([global::System.Runtime.InteropServices.In] int op, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::Dortevan.Steps.Hook pHook);

        /// <summary>
        /// Has the same two parameters as RegisterHook. Keep the op and Hook object used at
        /// registration so the same pair can be passed here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60050015)]
        public virtual extern void UnregisterHook([global::System.Runtime.InteropServices.In] int op, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::Dortevan.Steps.Hook pHook);

        /// <summary>
        /// Unlike the register and unregister calls, the second argument here is any IDispatch
        /// object rather than a Hook.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60050016)]
        public virtual extern void DoHook([global::System.Runtime.InteropServices.In] int op, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pObjParam);

        /// <summary>
        /// Marked SpecialName with a get_ prefix, so C# callers invoke it as a method with the
        /// symbol name passed as a BSTR. It returns a single IDatum.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60060003)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::Dortevan.Steps.IDatum get_Datum([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string symName);

        /// <summary>
        /// Returns a collection of datums for one category. The Datums property takes no category.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60060004)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::Dortevan.Steps.IAvpCollection get_DatumList([global::System.Runtime.InteropServices.In] global::Dortevan.Steps.EnumAvpDatumCategory cat);

        /// <summary>
        /// stepOrType is a VARIANT, so it accepts either a step object or some other value such as
        /// a type string. When whichCategory is omitted it becomes S_POSTPROC through
        /// DefaultParameterValue. relative and option are optional with no stated default. The new
        /// or inserted step is returned as IStep.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60060011)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::Dortevan.Steps.IStep AddStep([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object stepOrType, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.OptionalAttribute, global::System.Runtime.InteropServices.DefaultParameterValueAttribute(global::Dortevan.Steps.EnumAvpStepCategory.S_POSTPROC)] global::Dortevan.Steps.EnumAvpStepCategory whichCategory, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.OptionalAttribute, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::Dortevan.Steps.IStep relative, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.OptionalAttribute, global::System.Runtime.InteropServices.ComAliasNameAttribute("AVPRUNTIMELib.EAvpCAddOption")] global::Dortevan.Internals.EAvpCAddOption option);

        /// <summary>
        /// delChildStep defaults to 1 when omitted. Pass a different value explicitly to change how
        /// the component treats child steps.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60060012)]
        public virtual extern void RemoveStep([global::System.Runtime.InteropServices.In] int Index, [global::System.Runtime.InteropServices.In] int delChildStep = 1);

        /// <summary>
        /// Both steps travel as interface pointers. insertBefore defaults to 1, and the int result
        /// comes from the component.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60060013)]
        public virtual extern int MoveStep([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::Dortevan.Steps.IStep stepSrc, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::Dortevan.Steps.IStep stepDst, [global::System.Runtime.InteropServices.In] int insertBefore = 1);

        /// <summary>
        /// Returns an int verdict from the component about whether this tool can be placed under
        /// the given step. CanContain asks the reverse question.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60060014)]
        public virtual extern int CanBeContainedBy([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::Dortevan.Steps.IStep Step);

        /// <summary>
        /// The mirror of CanBeContainedBy. The result is an int, not a bool, so compare it against
        /// the component's values.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60060015)]
        public virtual extern int CanContain([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::Dortevan.Steps.IStep Step);

        /// <summary>
        /// Unlike RemoveStep, which returns nothing, this returns the step at nIndex as IStep, so
        /// the caller ends up holding it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60060016)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::Dortevan.Steps.IStep Cut([global::System.Runtime.InteropServices.In] int nIndex);

        /// <summary>
        /// option is required. whichCategory defaults to S_ALL, so omitting it searches every
        /// category. The result is a single IComposite.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60060017)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::Dortevan.Steps.IComposite Find([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string nameOrType, [global::System.Runtime.InteropServices.In] global::Dortevan.Steps.EnumAvpFindOption option, [global::System.Runtime.InteropServices.In] global::Dortevan.Steps.EnumAvpStepCategory whichCategory = global::Dortevan.Steps.EnumAvpStepCategory.S_ALL);

        /// <summary>
        /// Returns a collection rather than the single object Find returns. findInAllChildren
        /// defaults to 1 when omitted.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60060018)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::Dortevan.Steps.IAvpCollection FindByType([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stepType, [global::System.Runtime.InteropServices.In] int findInAllChildren = 1);

        /// <summary>
        /// Returns the children of one category as a collection. ChildCount and FirstChild take the
        /// same category type.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60060019)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::Dortevan.Steps.IAvpCollection GetChildList([global::System.Runtime.InteropServices.In] global::Dortevan.Steps.EnumAvpStepCategory cat);

        /// <summary>
        /// Takes the same category enum as GetChildList and returns an int count from the
        /// component.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x6006001a)]
        public virtual extern int ChildCount([global::System.Runtime.InteropServices.In] global::Dortevan.Steps.EnumAvpStepCategory Category);

        /// <summary>
        /// Returns one IStep for the given category. Any handling of an empty category is decided
        /// by the component.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x6006001b)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::Dortevan.Steps.IStep FirstChild([global::System.Runtime.InteropServices.In] global::Dortevan.Steps.EnumAvpStepCategory Category);

        /// <summary>
        /// doingPaste is a bool that defaults to true. A caller who is not pasting must pass false
        /// explicitly.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x6006001c)]
        public virtual extern void ApplyChanges([global::System.Runtime.InteropServices.In] bool doingPaste = true);

        /// <summary>
        /// The defaults differ from ResetTimingCounters: includeChildren is 0 here, so an
        /// argument-free call affects this tool only. cat defaults to S_ALL and TagForUpload
        /// defaults to 1. That parameter shares its name with the TagForUpload method, which C#
        /// allows.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x6006001d)]
        public virtual extern void EnableTiming([global::System.Runtime.InteropServices.In] int includeChildren = 0, [global::System.Runtime.InteropServices.In] global::Dortevan.Steps.EnumAvpStepCategory cat = global::Dortevan.Steps.EnumAvpStepCategory.S_ALL, [global::System.Runtime.InteropServices.In] int TagForUpload = 1);

        /// <summary>
        /// includeChildren defaults to 0, as in EnableTiming, and deleteTimerDm defaults to 1 when
        /// omitted.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x6006001e)]
        public virtual extern void DisableTiming([global::System.Runtime.InteropServices.In] int includeChildren = 0, [global::System.Runtime.InteropServices.In] int deleteTimerDm = 1);

        /// <summary>
        /// includeChildren defaults to 1 here, unlike EnableTiming and DisableTiming where it is 0.
        /// An argument-free reset therefore reaches children that an argument-free enable did not.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x6006001f)]
        public virtual extern void ResetTimingCounters([global::System.Runtime.InteropServices.In] int includeChildren = 1);

        /// <summary>
        /// Reports timing state as an int rather than a bool.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60060020)]
        public virtual extern int IsTimingEnabled();

        /// <summary>
        /// The int is the component's [out, retval] result. A failed HRESULT throws instead of
        /// being returned here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60060021)]
        public virtual extern int Run();

        /// <summary>
        /// Takes an iteration count as an int and passes it in unchanged. No check on the value is
        /// made on the managed side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60060022)]
        public virtual extern int RunStart([global::System.Runtime.InteropServices.In] int numIterations);

        /// <summary>
        /// Takes no arguments. Nothing on the managed side checks that RunStart was called first.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60060023)]
        public virtual extern int RunStop();

        /// <summary>
        /// Returns an int result. The Trained, Trainable and Untrainable properties can be read
        /// afterwards for state.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60060024)]
        public virtual extern int Train();

        /// <summary>
        /// datumName is passed as a BSTR. bAdd defaults to 1 when omitted, so any other mode needs
        /// an explicit value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60060026)]
        public virtual extern int TagForUpload([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string datumName, [global::System.Runtime.InteropServices.In] int bAdd = 1);

        /// <summary>
        /// The component's SAFEARRAY of VT_UI1 is marshaled into a managed byte array. Its element
        /// type matches what BinDataSet expects, so bytes from here can be handed straight to that
        /// call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60060028)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = System.Runtime.InteropServices.VarEnum.VT_UI1)]
        public virtual extern byte[] BinDataGet();

        /// <summary>
        /// The array is passed by ref and marked both In and Out. After the call, the caller's
        /// variable may refer to whatever array the component sends back.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60060029)]
        public virtual extern void BinDataSet([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = System.Runtime.InteropServices.VarEnum.VT_UI1)] ref byte[] byteArray);

        /// <summary>
        /// Follows AddStep's pattern, but whichCategory defaults to D_WORKSHEET. relative and
        /// option are optional with no stated default. The added datum is returned as IDatum.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x6006002a)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::Dortevan.Steps.IDatum AddDatum([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object datumOrType, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.OptionalAttribute, global::System.Runtime.InteropServices.DefaultParameterValueAttribute(global::Dortevan.Steps.EnumAvpDatumCategory.D_WORKSHEET)] global::Dortevan.Steps.EnumAvpDatumCategory whichCategory, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.OptionalAttribute, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::Dortevan.Steps.IDatum relative, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.OptionalAttribute, global::System.Runtime.InteropServices.ComAliasNameAttribute("AVPRUNTIMELib.EAvpCAddOption")] global::Dortevan.Internals.EAvpCAddOption option);

        /// <summary>
        /// The index is a VARIANT, unlike the int that RemoveStep and Remove take. Which kinds of
        /// key the component accepts is up to the component.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x6006002b)]
        public virtual extern void RemoveDatum([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);

        /// <summary>
        /// Takes the datum that changed as an interface pointer and returns an int result from the
        /// component.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x6006002e)]
        public virtual extern int RunWithPreRun([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::Dortevan.Steps.IDatum pChangedDatum);

        /// <summary>
        /// Has the same single IDatum argument as RunWithPreRun, but returns nothing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x6006002f)]
        public virtual extern void UIAction_Apply([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::Dortevan.Steps.IDatum pChangedDatum);

        /// <summary>
        /// Takes no arguments. It returns an int, as Train does.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60060032)]
        public virtual extern int Untrain();

        /// <summary>
        /// Both flags and the result are bools, marshaled with the runtime's default COM bool
        /// conversion. The paired TryStop returns an int instead.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60060033)]
        public virtual extern bool TryStart([global::System.Runtime.InteropServices.In] bool bDoAcquire, [global::System.Runtime.InteropServices.In] bool bUseTriggers);

        /// <summary>
        /// Returns an int, unlike TryStart's bool, so the two results cannot be compared the same
        /// way.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60060034)]
        public virtual extern int TryStop();

        /// <summary>
        /// Takes no arguments and returns an int from the component.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60060036)]
        public virtual extern int Draw();

        /// <summary>
        /// The int returned here has the same type as SelectFontByHandle's argument, so it can be
        /// passed back to that call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60070000)]
        public virtual extern int GetSelectedFontHandle();

        /// <summary>
        /// Returns an int count. Nothing here ties it to the layoutPos values the position members
        /// accept.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60070001)]
        public virtual extern int GetNumberOfSymbolsInLayout();

        /// <summary>
        /// The out VARIANT arrives as object. Its layout is defined by the component, and
        /// SetAllLayoutInfo takes the same kind of value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60070002)]
        public virtual extern void GetAllLayoutInfo([global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvList);

        /// <summary>
        /// Takes the whole layout as one VARIANT, the same form GetAllLayoutInfo produces.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60070003)]
        public virtual extern void SetAllLayoutInfo([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object pvList);

        /// <summary>
        /// layoutPos is passed without any bounds check here. An out-of-range position is handled,
        /// or rejected with an exception, by the component.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60070004)]
        public virtual extern void GetALayoutPosition([global::System.Runtime.InteropServices.In] int layoutPos, [global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvList);

        /// <summary>
        /// pvList is a ref VARIANT marked In. The position is again unchecked on the managed side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60070005)]
        public virtual extern void SetALayoutPosition([global::System.Runtime.InteropServices.In] int layoutPos, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pvList);

        /// <summary>
        /// Takes only a position, with no managed-side check on it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60070006)]
        public virtual extern void RemoveALayoutPosition([global::System.Runtime.InteropServices.In] int layoutPos);

        /// <summary>
        /// Returns an int and takes no arguments. GetYPosition has the same shape.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60070007)]
        public virtual extern int GetXPosition();

        /// <summary>
        /// The counterpart of GetXPosition. The two are read in separate calls, so the component's
        /// state can change between them.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60070008)]
        public virtual extern int GetYPosition();

        /// <summary>
        /// Takes a single position, like RemoveALayoutPosition.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60070009)]
        public virtual extern void DrawALayoutPosition([global::System.Runtime.InteropServices.In] int layoutPos);

        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x6007000a)]
        public virtual extern void ClearGraphics();

        /// <summary>
        /// The result is an int, so any fractional average cannot come back through this call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x6007000b)]
        public virtual extern int GetAvgHeightOfLayoutSymbols();

        /// <summary>
        /// Takes an int such as the one GetSelectedFontHandle returns, and returns an int result
        /// from the component.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x6007000c)]
        public virtual extern int SelectFontByHandle([global::System.Runtime.InteropServices.In] int pFont);

        /// <summary>
        /// The font name is passed as a BSTR. SaveTrainFont takes a name of the same type.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x6007000d)]
        public virtual extern void SelectTrainFont([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string fontName);

        /// <summary>
        /// Takes no arguments. Which font it uses is left to the component's state.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x6007000e)]
        public virtual extern void TrainFont();

        /// <summary>
        /// Returns an int. GetScaleFontHandle and GetSelectedFontHandle return the same type.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x6007000f)]
        public virtual extern int GetTrainFontHandle();

        /// <summary>
        /// Passes an int straight through. No unit or range is enforced on the managed side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60070010)]
        public virtual extern void SetFontTrainDebugDelay([global::System.Runtime.InteropServices.In] int debugDelay);

        /// <summary>
        /// Passes the name as a BSTR and returns nothing. A failure surfaces only as an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60070011)]
        public virtual extern void SaveTrainFont([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string fontName);

        /// <summary>
        /// Returns the symbols as a single BSTR-marshaled string. It is null if the component
        /// returns a null BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60070012)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetTrainFontSymbols();

        /// <summary>
        /// Returns a font name and fills two ints through out parameters. Their names match
        /// ScaleFontByDeltas' parameters, so a caller can pass them on directly.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60070013)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetBestFont([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string symbName, out int changeWD, out int changeHT);

        /// <summary>
        /// Takes a font name and two int deltas, the same pair GetBestFont returns through its out
        /// parameters.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60070014)]
        public virtual extern void ScaleFontByDeltas([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string fontName, [global::System.Runtime.InteropServices.In] int changeWD, [global::System.Runtime.InteropServices.In] int changeHT);

        /// <summary>
        /// Takes two BSTR names. symbName has the same name as GetBestFont's input.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60070015)]
        public virtual extern void ScaleFontByShape([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string fontName, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string symbName);

        /// <summary>
        /// Has the same single BSTR shape as SaveTrainFont.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60070016)]
        public virtual extern void SaveScaleFont([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string fontName);

        /// <summary>
        /// Status comes back as a BSTR-marshaled string, read fresh on each call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60070017)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetTrainFontStatus();

        /// <summary>
        /// Returns an int, the same type as GetTrainFontHandle and GetSelectedFontHandle.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60070018)]
        public virtual extern int GetScaleFontHandle();
    }
}
