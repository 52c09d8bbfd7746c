/*
 * Declares two creatable COM classes, DblDmListDmClass and DblListDmClass, whose members have no
 * managed bodies. Every property and method is extern with InternalCall, so the runtime forwards
 * each call to a native COM object created from the class's Guid. Both classes declare the same
 * members with the same DispIds: a counted, indexable, enumerable collection (Count, get_Item,
 * Add, Remove, Clear, GetEnumerator), naming and parent links, event firing, hook registration,
 * regeneration calls, and parameterized properties written as get_/set_ pairs. Events reach
 * managed code through the _IAvpComponentEvents source interface named in ComSourceInterfaces. The
 * marshaling attributes convert arguments and results, so their VARIANT, BSTR and IDispatch shapes
 * must match the component's type library.
 */
namespace Dortevan.Steps
{
    /// <summary>
    /// Creating an instance with new makes the runtime create the COM object registered under this
    /// CLSID. FCanCreate and ClassInterfaceType.None mark the class as creatable and exposing no
    /// automatic class interface, so callers reach it through the listed interfaces. The
    /// source-interface string ends with a null character because ComSourceInterfaces takes a
    /// null-delimited list of interface names. Implementing IEnumerable lets foreach use the
    /// GetEnumerator below.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("AA08A0E1-D2C6-11D0-AC24-00A0249A2853")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("Dortevan.Steps._IAvpComponentEvents\0")]
    public class DblDmListDmClass : object, IDblDmListDm, DblDmListDm, _IAvpComponentEvents_Event, global::System.Collections.IEnumerable
    {
        /// <summary>
        /// Read-only, and returned as the OLE IPictureDisp type from stdole, so using it needs that
        /// type's assembly referenced. Like every extern accessor marked InternalCall here, it has
        /// no managed body and each read is dispatched to the COM object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x60050017)]
        public virtual extern stdole.IPictureDisp Picture
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-only counterpart to Name below. The two use adjacent DispIds 8006 and 8005, and
        /// unlike Name, NameSym has no setter here.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8006)]
        public virtual extern string NameSym
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Value is an untyped object marshaled as a VARIANT, so the COM side decides which types
        /// it accepts on set and returns on get. A failing HRESULT from the component is thrown as
        /// an exception at run time, not caught at compile time.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x60060001)]
        public virtual extern object Value
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Returned as a string with no setter, so a caller cannot change the type through this
        /// member.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(504)]
        public virtual extern string Type
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Parent comes back as the IComposite interface. What it returns for an object with no
        /// parent is decided by the COM object, so callers should check the result before using it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(505)]
        public virtual extern IComposite Parent
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Readable and writable; the getter and setter share DispId 8005, which is how COM pairs
        /// the property get and put entries.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8005)]
        public virtual extern string Name
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Read-only. The wrapper keeps no fields, so each read, including after Add, Remove or
        /// Clear, is a fresh call to the COM object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(500)]
        public virtual extern int Count
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The timestamp object is passed in as an interface pointer from the Dortevan.Internals
        /// namespace. The In attribute marks it as input only.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(8805)]
        public virtual extern void CopyTimeStampFrom([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::Dortevan.Internals.IAvpTimeStamp pVal);

        /// <summary>
        /// DispId -4 is the standard COM identifier for a new-enumerator member. The custom
        /// marshaler turns the IEnumVARIANT returned by the object into a managed IEnumerator,
        /// which lets foreach walk the collection. Its type name is split across two string
        /// literals joined with +, and the join must yield the exact assembly-qualified name, so
        /// editing either half can stop the marshaler from loading.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(-4)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Custo" +
            "mMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern global::System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// DispId 0 makes this the default member, so late-bound callers that index the object
        /// directly reach it. SpecialName marks it as the get accessor of an indexed Item property.
        /// The index is marshaled as a VARIANT, so any boxed value can be passed and the COM object
        /// decides which kinds work. The result arrives through IDispatch as a plain object that
        /// callers cast to the interface they need.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::System.Runtime.InteropServices.DispId(0)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object get_Item([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varIndex);

        /// <summary>
        /// AvpThing is marshaled as IDispatch, so it must be an object that can be exposed that
        /// way. Index and addOption carry the Optional attribute, which marks them as omissible in
        /// the COM signature. ComAliasName records the type library's own name for the addOption
        /// enum.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(501)]
        public virtual extern void Add([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object AvpThing, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.Optional()] int Index, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] global::Dortevan.Internals.EAvpCAddOption addOption);

        /// <summary>
        /// Takes only an integer position, while get_Item takes a VARIANT. To remove an item by any
        /// other key, the caller has to find its position first.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(502)]
        public virtual extern void Remove([global::System.Runtime.InteropServices.In()] int Index);

        /// <summary>
        /// Takes no arguments and returns nothing; the resulting state has to be read back through
        /// members such as Count.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(503)]
        public virtual extern void Clear();

        /// <summary>
        /// The FireEvent_ methods are calls into the COM object and do not raise managed events
        /// themselves. Managed subscriptions go through the _IAvpComponentEvents_Event interface
        /// the class implements.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(506)]
        public virtual extern void FireEvent_DataChanged();

        /// <summary>
        /// Takes no arguments. It pairs by name with FireEvent_PostExecute below, but nothing in
        /// this class enforces the order of the two calls.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(507)]
        public virtual extern void FireEvent_PreExecute();

        /// <summary>
        /// Like FireEvent_PreExecute, this goes straight to the COM object and touches no managed
        /// state, so calling it twice makes two COM calls.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(508)]
        public virtual extern void FireEvent_PostExecute();

        /// <summary>
        /// param is passed by reference as a VARIANT, so the caller must supply a variable rather
        /// than a literal. notifyCode is a plain int whose values the component defines.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(509)]
        public virtual extern void FireEvent_ObjectNotify([global::System.Runtime.InteropServices.In()] int notifyCode, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object param);

        /// <summary>
        /// stepType is passed as a BSTR, and matching is done inside the COM object. The result
        /// comes back as the IComposite interface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610940425)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IComposite FindParent([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stepType);

        /// <summary>
        /// findInAllChildren is an int defaulting to 1, so C# callers that omit it pass 1. The
        /// callback object is handed over as an interface pointer and extraData as a plain int. The
        /// matches come back as an IAvpCollection.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610940426)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IAvpCollection FindCustom([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IQualifyComposite callbackObj, [global::System.Runtime.InteropServices.In()] int extraData, [global::System.Runtime.InteropServices.In()] int findInAllChildren = 1);

        /// <summary>
        /// op and the Hook interface pointer are passed through unchanged. This class has no
        /// fields, so any list of registered hooks lives inside the COM object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610940436)]
        public virtual extern void RegisterHook([global::System.Runtime.InteropServices.In()] int op, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Hook pHook);

        /// <summary>
        /// Takes the same op and Hook parameter shapes as RegisterHook.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610940437)]
        public virtual extern void UnregisterHook([global::System.Runtime.InteropServices.In()] int op, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Hook pHook);

        /// <summary>
        /// Unlike the other two hook methods, the argument is marshaled as IDispatch rather than as
        /// the Hook interface, so it is typed only as object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610940438)]
        public virtual extern void DoHook([global::System.Runtime.InteropServices.In()] int op, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pObjParam);

        /// <summary>
        /// set_Reference and get_Reference share DispId 1611005957 and carry SpecialName; together
        /// they describe one COM property, Reference, indexed by followRefLinks. C# cannot declare
        /// a named indexed property on a class, so here it appears as a pair of accessor methods.
        /// The setter follows the COM put convention of taking the value last, here ppVal.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::System.Runtime.InteropServices.DispId(1611005957)]
        public virtual extern void set_Reference([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Optional()] int followRefLinks, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IDatum ppVal);

        /// <summary>
        /// Getter half of Reference. followRefLinks is the index, and the Optional attribute marks
        /// it as omissible in the COM signature.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::System.Runtime.InteropServices.DispId(1611005957)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IDatum get_Reference([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Optional()] int followRefLinks);

        /// <summary>
        /// whichCategory defaults to EnumAvpDatumCategory.D_ALL when a C# caller omits it. name is
        /// sent as a BSTR, option must always be given, and the match returns as IDatum.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1611005961)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IDatum Find([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string name, [global::System.Runtime.InteropServices.In()] EnumAvpFindOption option, EnumAvpDatumCategory whichCategory = EnumAvpDatumCategory.D_ALL);

        /// <summary>
        /// bDoPicture defaults to 1. Regen returns nothing, unlike the RegenStart and
        /// RegenIsComplete pair below, which splits the work into a call that returns nothing and a
        /// separate int-returning query.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1611005964)]
        public virtual extern void Regen([global::System.Runtime.InteropServices.In()] int bDoPicture = 1);

        /// <summary>
        /// Same parameter and default as Regen. No result comes back from this call, and
        /// RegenIsComplete is the only one of the three Regen members that returns a value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1611005965)]
        public virtual extern void RegenStart([global::System.Runtime.InteropServices.In()] int bDoPicture = 1);

        /// <summary>
        /// Returns a raw int rather than a bool, so callers compare it against values the component
        /// defines.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1611005966)]
        public virtual extern int RegenIsComplete();

        /// <summary>
        /// ValueEx is a second indexed property, and both accessors share DispId 1611005967. param
        /// is the index and pVal, placed last by the put convention, is the value; both are
        /// marshaled as VARIANTs.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::System.Runtime.InteropServices.DispId(1611005967)]
        public virtual extern void set_ValueEx([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object param, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);

        /// <summary>
        /// Getter half of ValueEx. param is marshaled as a VARIANT the same way as in set_ValueEx,
        /// and the result comes back as a VARIANT boxed in object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::System.Runtime.InteropServices.DispId(1611005967)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_ValueEx([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object param);

        /// <summary>
        /// bAdd defaults to 1 when omitted, and the int result comes back unchanged from the COM
        /// object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1611005969)]
        public virtual extern int TagForUpload([global::System.Runtime.InteropServices.In()] int bAdd = 1);
    }

    /// <summary>
    /// Second creatable COM class, with its own CLSID. It implements IDblListDm and DblListDm
    /// instead of the IDblDmListDm pair, but declares the same members, DispIds and event source as
    /// DblDmListDmClass. Code that needs only IEnumerable or _IAvpComponentEvents_Event can
    /// therefore take either class.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("4B71E441-EBFA-11D0-BB1E-00A02459EDB1")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("Dortevan.Steps._IAvpComponentEvents\0")]
    public class DblListDmClass : object, IDblListDm, DblListDm, _IAvpComponentEvents_Event, global::System.Collections.IEnumerable
    {
        /// <summary>
        /// As in the first class, there is no managed field behind Picture, so each read is a fresh
        /// COM call on the object created under this class's CLSID.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x60050017)]
        public virtual extern stdole.IPictureDisp Picture
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-only, with DispId 8006 as in the other class.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8006)]
        public virtual extern string NameSym
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Readable and writable through one DispId; both accessors marshal a VARIANT to and from
        /// the COM object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x60060001)]
        public virtual extern object Value
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Read-only string whose content comes from the COM object; nothing here can set it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(504)]
        public virtual extern string Type
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Returns the parent as IComposite, the same interface that FindParent below returns.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(505)]
        public virtual extern IComposite Parent
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Settable name; the getter and setter share DispId 8005.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8005)]
        public virtual extern string Name
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Reads the live count from the COM object; this class holds no cached copy.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(500)]
        public virtual extern int Count
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Input-only interface argument of the Dortevan.Internals timestamp type.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(8805)]
        public virtual extern void CopyTimeStampFrom([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::Dortevan.Internals.IAvpTimeStamp pVal);

        /// <summary>
        /// Same new-enumerator DispId -4 and custom marshaler as the other class. foreach over a
        /// DblListDmClass depends on that marshaler's assembly-qualified name resolving.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(-4)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Custo" +
            "mMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern global::System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Default member through DispId 0. The index goes in as a VARIANT and the item comes out
        /// through IDispatch.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::System.Runtime.InteropServices.DispId(0)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object get_Item([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varIndex);

        /// <summary>
        /// Adds through DispId 501 with the same three parameters as the other class, the last two
        /// marked Optional.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(501)]
        public virtual extern void Add([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object AvpThing, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.Optional()] int Index, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] global::Dortevan.Internals.EAvpCAddOption addOption);

        /// <summary>
        /// Removes by integer position through DispId 502.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(502)]
        public virtual extern void Remove([global::System.Runtime.InteropServices.In()] int Index);

        /// <summary>
        /// Clears through DispId 503 with no arguments and no result.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(503)]
        public virtual extern void Clear();

        /// <summary>
        /// Asks the COM object to fire its data-changed notification; no managed event is raised
        /// here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(506)]
        public virtual extern void FireEvent_DataChanged();

        /// <summary>
        /// Paired by name with FireEvent_PostExecute, but this class enforces no ordering between
        /// them.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(507)]
        public virtual extern void FireEvent_PreExecute();

        /// <summary>
        /// Goes straight to the COM object, like its pre-execute counterpart.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(508)]
        public virtual extern void FireEvent_PostExecute();

        /// <summary>
        /// notifyCode is passed by value and param by reference as a VARIANT, so a variable is
        /// required.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(509)]
        public virtual extern void FireEvent_ObjectNotify([global::System.Runtime.InteropServices.In()] int notifyCode, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object param);

        /// <summary>
        /// stepType is sent as a BSTR, and the result comes back as IComposite.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610940425)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IComposite FindParent([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stepType);

        /// <summary>
        /// findInAllChildren defaults to 1 for C# callers that omit it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610940426)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IAvpCollection FindCustom([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IQualifyComposite callbackObj, [global::System.Runtime.InteropServices.In()] int extraData, [global::System.Runtime.InteropServices.In()] int findInAllChildren = 1);

        /// <summary>
        /// Any hook bookkeeping stays inside the COM object; this class stores nothing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610940436)]
        public virtual extern void RegisterHook([global::System.Runtime.InteropServices.In()] int op, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Hook pHook);

        /// <summary>
        /// Same op and Hook shapes as RegisterHook.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610940437)]
        public virtual extern void UnregisterHook([global::System.Runtime.InteropServices.In()] int op, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Hook pHook);

        /// <summary>
        /// The argument is marshaled as IDispatch rather than as Hook.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610940438)]
        public virtual extern void DoHook([global::System.Runtime.InteropServices.In()] int op, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pObjParam);

        /// <summary>
        /// Put half of the Reference indexed property; the value ppVal comes after the
        /// followRefLinks index.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::System.Runtime.InteropServices.DispId(1611005957)]
        public virtual extern void set_Reference([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Optional()] int followRefLinks, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IDatum ppVal);

        /// <summary>
        /// Get half of Reference, sharing DispId 1611005957 with the setter.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::System.Runtime.InteropServices.DispId(1611005957)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IDatum get_Reference([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Optional()] int followRefLinks);

        /// <summary>
        /// Omitting whichCategory passes D_ALL; option has no default.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1611005961)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IDatum Find([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string name, [global::System.Runtime.InteropServices.In()] EnumAvpFindOption option, EnumAvpDatumCategory whichCategory = EnumAvpDatumCategory.D_ALL);

        /// <summary>
        /// bDoPicture defaults to 1, and no value is returned.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1611005964)]
        public virtual extern void Regen([global::System.Runtime.InteropServices.In()] int bDoPicture = 1);

        /// <summary>
        /// Same parameter and default as Regen, and no value is returned.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1611005965)]
        public virtual extern void RegenStart([global::System.Runtime.InteropServices.In()] int bDoPicture = 1);

        /// <summary>
        /// The only Regen member that returns a value, as a raw int.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1611005966)]
        public virtual extern int RegenIsComplete();

        /// <summary>
        /// Put half of ValueEx; both the index and the value are VARIANTs.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::System.Runtime.InteropServices.DispId(1611005967)]
        public virtual extern void set_ValueEx([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object param, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);

        /// <summary>
        /// Get half of ValueEx, sharing DispId 1611005967 with the setter.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::System.Runtime.InteropServices.DispId(1611005967)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_ValueEx([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object param);

        /// <summary>
        /// bAdd defaults to 1, and the int result comes straight from the COM object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1611005969)]
        public virtual extern int TagForUpload([global::System.Runtime.InteropServices.In()] int bAdd = 1);
    }
}
