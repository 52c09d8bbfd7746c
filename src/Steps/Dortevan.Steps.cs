/*
 * Exposes a COM-creatable step object to managed code through a class in which every property and
 * method is an extern member with no managed body. Each call passes through the runtime's COM
 * interop layer to the object created for the class GUID, and the DispId on each member identifies
 * it for late-bound dispatch. Values cross that boundary as the MarshalAs attributes direct:
 * strings as BSTRs, loosely typed arguments as VARIANTs, steps, datums and collections as
 * interface pointers, and binary data as SAFEARRAYs of bytes. The class declares no fields, so any
 * state the properties, collection members and run, train, timing, acquisition and calibration
 * methods share lives in the COM object.
 */
using System.Runtime.InteropServices;

namespace Dortevan.Steps {
    /// <summary>
    /// ComImport means `new SnapshotStepClass()` creates the COM object registered under the GUID
    /// below rather than a managed instance. The ComSourceInterfaces value names the outgoing event
    /// interface and ends with the null character that the attribute's string format requires, so
    /// that terminator must stay if the name is edited. Together with the
    /// _IAvpComponentEvents_Event interface in the base list, it is what lets managed handlers
    /// subscribe to events the COM object raises. FCanCreate marks the coclass as one clients may
    /// create.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("428CD920-D7A8-11D0-BFC8-00A024562DEC")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("Dortevan.Steps._IAvpComponentEvents\0")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class SnapshotStepClass : global::Dortevan.Steps.ISnapshotStep, global::Dortevan.Steps.SnapshotStep, global::Dortevan.Steps._IAvpComponentEvents_Event, global::System.Collections.IEnumerable {
        /// <summary>
        /// The getter is an InternalCall routed to the COM object, so each read makes a fresh
        /// cross-boundary call and returns what the object reports at that moment, not a cached
        /// field. The same holds for every property in this class.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60060046)]
        public virtual extern EnumVisiblityFlags Visibility {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Untrainable, Trained and Trainable are plain int getters. The int type enforces no
        /// range, so whatever int the object returns reaches the caller unchanged, and a caller
        /// should not assume the values are limited to 0 and 1.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60060043)]
        public virtual extern int Untrainable {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60060042)]
        public virtual extern int Trained {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60060041)]
        public virtual extern int Trainable {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// TrainInfo and RunInfo come back as strings converted from the BSTR the object returns,
        /// so a null BSTR from the object arrives as a null string, not an empty one.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60060044)]
        public virtual extern string TrainInfo {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60060045)]
        public virtual extern string RunInfo {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Index and Handle are read-only ints taken directly from the object, and nothing on the
        /// managed side validates them.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60060047)]
        public virtual extern int Index {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60060040)]
        public virtual extern int Handle {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Datums returns the IAvpCollection interface pointer wrapped in a runtime callable
        /// wrapper. Enumerating or indexing it makes further COM calls on that collection, not on
        /// this step.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60060048)]
        public virtual extern IAvpCollection Datums {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60070009)]
        public virtual extern BufferDm BufferOutput {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Picture is typed as stdole.IPictureDisp, the OLE picture interface, so a managed UI that
        /// needs an Image must convert it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60050017)]
        public virtual extern stdole.IPictureDisp Picture {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// NameSym is read-only, while Name further down also has a setter. Callers that need to
        /// rename the step therefore go through Name.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(8006)]
        public virtual extern string NameSym {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// ParentInspection returns an IStep, while Parent returns an IComposite. They are separate
        /// dispatch members with separate DispIds, so one cannot stand in for the other without
        /// checking what the object returns.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60050001)]
        public virtual extern IStep ParentInspection {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(504)]
        public virtual extern string Type {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(505)]
        public virtual extern IComposite Parent {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Name is the only property here with a setter. Assigning it makes a COM property-put
        /// call, and reading it back makes a new get call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(8005)]
        public virtual extern string Name {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter is also an InternalCall, so any validation or failure happens in the COM
            // object and surfaces as a COM exception.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Count sits in the same DispId block as Add, Remove, Clear and Type, the members that
        /// treat this step as a collection of child items.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(500)]
        public virtual extern int Count {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        
        /// <summary>
        /// The timestamp object is passed in as a raw interface pointer. The caller keeps ownership
        /// of its managed reference, and nothing comes back from the call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(8805)]
        public virtual extern void CopyTimeStampFrom(
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::Dortevan.Internals.IAvpTimeStamp pVal
            );
        
        /// <summary>
        /// DispId -4 is the standard COM new-enumerator identifier. The custom marshaler wraps the
        /// returned IEnumVARIANT as a managed IEnumerator. Its assembly-qualified type name is
        /// split across three string literals that the compiler concatenates, so an edit must keep
        /// the pieces joined exactly, or the marshaler cannot be loaded.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a")]
        public virtual extern global::System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// DispId 0 marks the default member. Because the index is marshaled as a VARIANT, both an
        /// int and a string cross the boundary. The result is marshaled as IDispatch and typed
        /// object, so callers must cast it to the interface they expect, and a failed cast throws
        /// InvalidCastException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object get_Item(
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varIndex
            );
        
        /// <summary>
        /// AvpThing crosses as an IDispatch pointer. Index and addOption are Optional with no
        /// DefaultParameterValue, so a C# caller who omits them sends default values: Add(x) passes
        /// Index = 0 and the zero value of EAvpCAddOption.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(501)]
        public virtual extern void Add(
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object AvpThing, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] int Index, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.ComAliasNameAttribute("AVPRUNTIMELib.EAvpCAddOption")] global::Dortevan.Internals.EAvpCAddOption addOption
            );
        
        /// <summary>
        /// Remove takes a plain int index. RemoveStep and RemoveDatum below take different argument
        /// shapes, so the three are not interchangeable.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(502)]
        public virtual extern void Remove(
            [global::System.Runtime.InteropServices.InAttribute()] int Index
            );
        
        /// <summary>
        /// Clear takes no arguments, returns nothing and is forwarded as-is to the COM object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(503)]
        public virtual extern void Clear();
        
        /// <summary>
        /// FireEvent_DataChanged, FireEvent_PreExecute and FireEvent_PostExecute take no arguments
        /// and return nothing; each call is simply forwarded to the COM object under its own
        /// DispId.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(506)]
        public virtual extern void FireEvent_DataChanged();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(507)]
        public virtual extern void FireEvent_PreExecute();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(508)]
        public virtual extern void FireEvent_PostExecute();
        
        /// <summary>
        /// param is a by-ref VARIANT, so a caller must pass an assignable variable, not a literal.
        /// notifyCode is a bare int with no enum type, so any value marshals.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(509)]
        public virtual extern void FireEvent_ObjectNotify(
            [global::System.Runtime.InteropServices.InAttribute()] int notifyCode, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object param
            );
        
        /// <summary>
        /// stepType crosses as a BSTR. The result is an IComposite interface pointer, and a null
        /// pointer from the object arrives as null, so callers must check before use.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610940425)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::Dortevan.Steps.IComposite FindParent(
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stepType
            );
        
        /// <summary>
        /// callbackObj is passed into the COM object as an interface pointer. A managed
        /// implementation of IQualifyComposite crosses as a COM-callable wrapper, so the object can
        /// call it back. extraData is a plain int carried through unchanged by marshaling, and
        /// findInAllChildren defaults to 1 when omitted.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610940426)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::Dortevan.Steps.IAvpCollection FindCustom(
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::Dortevan.Steps.IQualifyComposite callbackObj, 
            [global::System.Runtime.InteropServices.InAttribute()] int extraData, 
            [global::System.Runtime.InteropServices.InAttribute()] int findInAllChildren = 1
            );
        
        /// <summary>
        /// RegisterHook, UnregisterHook and DoHook each take op as a bare int, so any int marshals.
        /// Hook arguments cross as interface pointers, which lets a managed Hook implementation be
        /// handed to the object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610940436)]
        public virtual extern void RegisterHook(
            [global::System.Runtime.InteropServices.InAttribute()] int op, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::Dortevan.Steps.Hook pHook
            );
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610940437)]
        public virtual extern void UnregisterHook(
            [global::System.Runtime.InteropServices.InAttribute()] int op, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::Dortevan.Steps.Hook pHook
            );
        
        /// <summary>
        /// pObjParam is marshaled as IDispatch, so the object passed must be reachable through
        /// IDispatch for the call to marshal.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610940438)]
        public virtual extern void DoHook(
            [global::System.Runtime.InteropServices.InAttribute()] int op, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pObjParam
            );
        
        /// <summary>
        /// C# has no named parameterized properties, so a COM property that takes an argument is
        /// called through this get_ method. symName crosses as a BSTR, and the datum returns as an
        /// IDatum pointer that may be null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1611005955)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::Dortevan.Steps.IDatum get_Datum(
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string symName
            );
        
        /// <summary>
        /// cat selects which datum category to list. The result is a separate IAvpCollection
        /// wrapper, not this object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1611005956)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::Dortevan.Steps.IAvpCollection get_DatumList(
            [global::System.Runtime.InteropServices.InAttribute()] global::Dortevan.Steps.EnumAvpDatumCategory cat
            );
        
        /// <summary>
        /// stepOrType crosses as a VARIANT, so whatever value the object accepts can be passed.
        /// Omitted arguments resolve as follows: AddStep(x) sends whichCategory = S_POSTPROC from
        /// DefaultParameterValue, relative = null because it is an optional interface reference,
        /// and option = the zero value of EAvpCAddOption.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1611005969)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::Dortevan.Steps.IStep AddStep(
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object stepOrType, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(global::Dortevan.Steps.EnumAvpStepCategory.S_POSTPROC)] global::Dortevan.Steps.EnumAvpStepCategory whichCategory, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::Dortevan.Steps.IStep relative, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.ComAliasNameAttribute("AVPRUNTIMELib.EAvpCAddOption")] global::Dortevan.Internals.EAvpCAddOption option
            );
        
        /// <summary>
        /// delChildStep defaults to 1, so RemoveStep(i) sends (i, 1). Passing 0 explicitly is how a
        /// caller sends the other value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1611005970)]
        public virtual extern void RemoveStep(
            [global::System.Runtime.InteropServices.InAttribute()] int Index, 
            [global::System.Runtime.InteropServices.InAttribute()] int delChildStep = 1
            );
        
        /// <summary>
        /// MoveStep takes two step interfaces and insertBefore, which defaults to 1. MoveStep(a, b)
        /// therefore sends (a, b, 1). The int result is returned as the object reports it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1611005971)]
        public virtual extern int MoveStep(
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::Dortevan.Steps.IStep stepSrc, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::Dortevan.Steps.IStep stepDst, 
            [global::System.Runtime.InteropServices.InAttribute()] int insertBefore = 1
            );
        
        /// <summary>
        /// CanBeContainedBy and CanContain return int, not bool, so the interop layer does no
        /// conversion to true or false, and any nonzero value the object reports reaches the caller
        /// as-is.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1611005972)]
        public virtual extern int CanBeContainedBy(
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::Dortevan.Steps.IStep Step
            );
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1611005973)]
        public virtual extern int CanContain(
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::Dortevan.Steps.IStep Step
            );
        
        /// <summary>
        /// Cut takes an int position and returns the IStep the object reports for it, which may be
        /// null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1611005974)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::Dortevan.Steps.IStep Cut(
            [global::System.Runtime.InteropServices.InAttribute()] int nIndex
            );
        
        /// <summary>
        /// whichCategory defaults to S_ALL, but option has no default. C# therefore requires both
        /// nameOrType and option, so Find(n, o) sends (n, o, S_ALL).
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1611005975)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::Dortevan.Steps.IComposite Find(
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string nameOrType, 
            [global::System.Runtime.InteropServices.InAttribute()] global::Dortevan.Steps.EnumAvpFindOption option, 
            [global::System.Runtime.InteropServices.InAttribute()] global::Dortevan.Steps.EnumAvpStepCategory whichCategory = global::Dortevan.Steps.EnumAvpStepCategory.S_ALL
            );
        
        /// <summary>
        /// findInAllChildren defaults to 1, so FindByType(t) sends (t, 1). Passing 0 explicitly
        /// sends the other flag value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1611005976)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::Dortevan.Steps.IAvpCollection FindByType(
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stepType, 
            [global::System.Runtime.InteropServices.InAttribute()] int findInAllChildren = 1
            );
        
        /// <summary>
        /// GetChildList, ChildCount and FirstChild each take a category enum with no default, so
        /// every call must name the category explicitly.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1611005977)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::Dortevan.Steps.IAvpCollection GetChildList(
            [global::System.Runtime.InteropServices.InAttribute()] global::Dortevan.Steps.EnumAvpStepCategory cat
            );
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1611005978)]
        public virtual extern int ChildCount(
            [global::System.Runtime.InteropServices.InAttribute()] global::Dortevan.Steps.EnumAvpStepCategory Category
            );
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1611005979)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::Dortevan.Steps.IStep FirstChild(
            [global::System.Runtime.InteropServices.InAttribute()] global::Dortevan.Steps.EnumAvpStepCategory Category
            );
        
        /// <summary>
        /// doingPaste is a bool, which COM interop marshals by default as a VARIANT_BOOL. Omitting
        /// it sends true.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1611005980)]
        public virtual extern void ApplyChanges(
            [global::System.Runtime.InteropServices.InAttribute()] bool doingPaste = true
            );
        
        /// <summary>
        /// EnableTiming() sends (0, S_ALL, 1). The parameter named TagForUpload shares its name
        /// with the TagForUpload method, which causes no clash because the parameter is scoped to
        /// this call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1611005981)]
        public virtual extern void EnableTiming(
            [global::System.Runtime.InteropServices.InAttribute()] int includeChildren = 0, 
            [global::System.Runtime.InteropServices.InAttribute()] global::Dortevan.Steps.EnumAvpStepCategory cat = global::Dortevan.Steps.EnumAvpStepCategory.S_ALL, 
            [global::System.Runtime.InteropServices.InAttribute()] int TagForUpload = 1
            );
        
        /// <summary>
        /// DisableTiming() sends includeChildren = 0 and deleteTimerDm = 1. ResetTimingCounters
        /// below defaults includeChildren to 1 instead, so relying on defaults gives different
        /// child coverage across these calls.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1611005982)]
        public virtual extern void DisableTiming(
            [global::System.Runtime.InteropServices.InAttribute()] int includeChildren = 0, 
            [global::System.Runtime.InteropServices.InAttribute()] int deleteTimerDm = 1
            );
        
        /// <summary>
        /// Omitting includeChildren here sends 1, unlike EnableTiming and DisableTiming, which send
        /// 0.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1611005983)]
        public virtual extern void ResetTimingCounters(
            [global::System.Runtime.InteropServices.InAttribute()] int includeChildren = 1
            );
        
        /// <summary>
        /// IsTimingEnabled returns an int, not a bool, so callers get the raw value the object
        /// reports.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1611005984)]
        public virtual extern int IsTimingEnabled();
        
        /// <summary>
        /// Run, RunStart and RunStop return int results straight from the object, and none of these
        /// calls throws unless the COM call itself returns a failure HRESULT.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1611005985)]
        public virtual extern int Run();
        
        /// <summary>
        /// numIterations has no default and is passed through as a plain int, with no managed-side
        /// range check.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1611005986)]
        public virtual extern int RunStart(
            [global::System.Runtime.InteropServices.InAttribute()] int numIterations
            );
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1611005987)]
        public virtual extern int RunStop();
        
        /// <summary>
        /// Train and Untrain (further down) both return raw ints from the object and take no
        /// arguments.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1611005988)]
        public virtual extern int Train();
        
        /// <summary>
        /// datumName crosses as a BSTR, and bAdd defaults to 1, so TagForUpload(n) sends (n, 1).
        /// Passing 0 explicitly sends the other value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1611005990)]
        public virtual extern int TagForUpload(
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string datumName, 
            [global::System.Runtime.InteropServices.InAttribute()] int bAdd = 1
            );
        
        /// <summary>
        /// The returned SAFEARRAY of VT_UI1 is converted into a managed byte[], so the caller
        /// receives a managed array rather than a view of the object's buffer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1611005992)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_UI1)]
        public virtual extern byte[] BinDataGet();
        
        /// <summary>
        /// byteArray is both In and Out by reference. The managed array goes in as a SAFEARRAY, and
        /// whatever SAFEARRAY comes back is converted and assigned to the caller's variable, so
        /// after the call that variable may refer to a different array.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1611005993)]
        public virtual extern void BinDataSet(
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_UI1)] ref byte[] byteArray
            );
        
        /// <summary>
        /// As with AddStep, omitted arguments resolve to defaults: AddDatum(x) sends whichCategory
        /// = D_WORKSHEET, relative = null and option = the zero value of EAvpCAddOption.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1611005994)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::Dortevan.Steps.IDatum AddDatum(
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object datumOrType, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(global::Dortevan.Steps.EnumAvpDatumCategory.D_WORKSHEET)] global::Dortevan.Steps.EnumAvpDatumCategory whichCategory, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::Dortevan.Steps.IDatum relative, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.ComAliasNameAttribute("AVPRUNTIMELib.EAvpCAddOption")] global::Dortevan.Internals.EAvpCAddOption option
            );
        
        /// <summary>
        /// Unlike Remove and RemoveStep, which take an int, RemoveDatum takes its index as a
        /// VARIANT, so a non-int value also marshals here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1611005995)]
        public virtual extern void RemoveDatum(
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Index
            );
        
        /// <summary>
        /// RunWithPreRun and UIAction_Apply both take a single IDatum pointer. Passing null sends a
        /// null interface pointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1611005998)]
        public virtual extern int RunWithPreRun(
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::Dortevan.Steps.IDatum pChangedDatum
            );
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1611005999)]
        public virtual extern void UIAction_Apply(
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::Dortevan.Steps.IDatum pChangedDatum
            );
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1611006002)]
        public virtual extern int Untrain();
        
        /// <summary>
        /// Both arguments and the result are bools, which COM interop marshals by default as
        /// VARIANT_BOOL, while TryStop below returns a raw int.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1611006003)]
        public virtual extern bool TryStart(
            [global::System.Runtime.InteropServices.InAttribute()] bool bDoAcquire, 
            [global::System.Runtime.InteropServices.InAttribute()] bool bUseTriggers
            );
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1611006004)]
        public virtual extern int TryStop();
        
        /// <summary>
        /// Draw takes no arguments and returns an int straight from the object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1611006006)]
        public virtual extern int Draw();
        
        /// <summary>
        /// LiveVideoStart and LiveVideoStop, and AcquireStart and AcquireStop, are separate
        /// dispatch members that are each forwarded independently. Nothing on the managed side
        /// enforces pairing or ordering between them.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1611071488)]
        public virtual extern void LiveVideoStart();
        
        /// <summary>
        /// bKillConn defaults to 0, so LiveVideoStop() sends 0. Passing a nonzero value explicitly
        /// sends that value instead.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1611071489)]
        public virtual extern void LiveVideoStop(
            [global::System.Runtime.InteropServices.InAttribute()] int bKillConn = 0
            );
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1611071491)]
        public virtual extern void AcquireStart();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1611071492)]
        public virtual extern void AcquireStop();
        
        /// <summary>
        /// pixelDots and realDots cross as VARIANTs, so arrays or other VARIANT-compatible values
        /// can be passed. sortTheDots defaults to -1, so Calibrate(p, r) sends (p, r, -1). The
        /// result is a CalResultDm interface pointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1611071494)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::Dortevan.Steps.CalResultDm Calibrate(
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object pixelDots, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object realDots, 
            [global::System.Runtime.InteropServices.InAttribute()] int sortTheDots = -1
            );
        
        /// <summary>
        /// hBlobStep is marshaled as a VARIANT, so the parameter does not restrict the type of the
        /// value passed.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1611071495)]
        public virtual extern void SetCalProgram(
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object hBlobStep
            );
        
        /// <summary>
        /// FHidden hides this method from type-library browsers, but it stays an ordinary public
        /// member that C# can call. The buffer argument crosses as a BufferDm interface pointer
        /// supplied by the caller.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1611071496)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void CopyIntoPreAllocBuffer(
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::Dortevan.Steps.BufferDm objBufDm
            );
    }
}
