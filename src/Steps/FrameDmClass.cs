/*
 * Wraps a second creatable COM coclass, which has its own CLSID, in the same way. Every member is
 * extern, and the runtime sends each call to the COM object through the interface member it
 * implements. Its members and DispIds match those of FormatStringDmClass except that it has no
 * Compile. The object is a collection with Count, item access, enumeration, Add, Remove and Clear.
 * It is also a named node with a parent and a holder of values read through Value, ValueEx and
 * Reference. There are no fields, so all state stays in the COM object.
 */
namespace Dortevan.Steps
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// No class interface is generated because of ClassInterfaceType.None, so the object is used
    /// only through the interfaces it lists. The Guid is the CLSID used when new activates the
    /// coclass. The source-interface name ends with a null character because the attribute expects
    /// a null-separated list, and the events of that interface are exposed through
    /// _IAvpComponentEvents_Event.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("995D5D89-93DE-11D0-AA2E-0020AF63DBFE")]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("Dortevan.Steps._IAvpComponentEvents\0")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class FrameDmClass : IFrameDm, Dortevan.Steps.FrameDm, _IAvpComponentEvents_Event, System.Collections.IEnumerable
    {
        /// <summary>
        /// Read-only OLE picture typed as stdole.IPictureDisp; any conversion to a .NET image is
        /// left to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60050017)]
        public virtual extern stdole.IPictureDisp Picture
        {
            // InternalCall means the getter has no managed body and is run by the COM object, like
            // every other member of this class.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Only readable, while Name (DispId 8005) below can also be assigned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8006)]
        public virtual extern string NameSym
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Both directions go through a VARIANT, so the runtime chooses the CLR type of the value
        /// read and callers must check it before casting.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60060001)]
        public virtual extern object Value
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// The type is reported by the COM object as a string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(504)]
        public virtual extern string Type
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Gives the container as an IComposite interface pointer; FindParent returns the same
        /// interface type but looks it up by a type string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(505)]
        public virtual extern IComposite Parent
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(8005)]
        public virtual extern string Name
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Item count of the COM collection, which is read through get_Item or enumeration and
        /// changed through Add, Remove and Clear.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(500)]
        public virtual extern int Count
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// pVal is an IAvpTimeStamp from Dortevan.Internals, passed as a plain COM interface
        /// pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8805)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CopyTimeStampFrom([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Internals.IAvpTimeStamp pVal);

        /// <summary>
        /// DispId -4 is the COM new-enum id. The custom marshaler turns the returned IEnumVARIANT
        /// into a .NET IEnumerator, which is how IEnumerable and foreach work on this class, with
        /// each element typed as object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, " +
            "CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50" +
            "a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// As the DispId 0 default member, this is what late-bound indexing of the object calls.
        /// SpecialName marks it as a property getter written as a method. varIndex is passed as a
        /// VARIANT, so the COM object decides which index types it accepts, and the item is
        /// returned through IDispatch.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern object get_Item([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object varIndex);

        /// <summary>
        /// AvpThing must be exposable through IDispatch. Index and addOption are marked optional in
        /// the COM signature by OptionalAttribute, and ComAliasName keeps the type-library name of
        /// the addOption enum.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(501)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object AvpThing, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption addOption);

        /// <summary>
        /// The position is a plain int here, not the VARIANT that get_Item takes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(502)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Remove([System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// Returns nothing, so the caller learns the outcome only by reading Count afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(503)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Clear();

        /// <summary>
        /// DataChanged, PreExecute and PostExecute take no arguments and return nothing; with
        /// ObjectNotify they hold DispIds 506 to 509.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(506)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FireEvent_DataChanged();

        [System.Runtime.InteropServices.DispIdAttribute(507)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FireEvent_PreExecute();

        [System.Runtime.InteropServices.DispIdAttribute(508)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FireEvent_PostExecute();

        /// <summary>
        /// Because param is a VARIANT passed by ref, the COM side can change it, and the changed
        /// value is written back into the caller's variable after the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(509)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FireEvent_ObjectNotify([System.Runtime.InteropServices.InAttribute()] int notifyCode, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object param);

        /// <summary>
        /// The type to search for is sent as a BSTR, and the match is returned as an IComposite.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60050009)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Dortevan.Steps.IComposite FindParent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string stepType);

        /// <summary>
        /// The caller supplies callbackObj as an IQualifyComposite and extraData as an int.
        /// findInAllChildren is 1 unless given, and matches come back as an IAvpCollection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6005000A)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Dortevan.Steps.IAvpCollection FindCustom([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Steps.IQualifyComposite callbackObj, [System.Runtime.InteropServices.InAttribute()] int extraData, [System.Runtime.InteropServices.InAttribute()] int findInAllChildren = 1);

        /// <summary>
        /// Registration is made with an int op and a Hook object, and UnregisterHook has the same
        /// two parameters, so both must be kept to reverse it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60050014)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RegisterHook([System.Runtime.InteropServices.InAttribute()] int op, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Steps.Hook pHook);

        [System.Runtime.InteropServices.DispIdAttribute(0x60050015)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UnregisterHook([System.Runtime.InteropServices.InAttribute()] int op, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Steps.Hook pHook);

        /// <summary>
        /// pObjParam crosses as IDispatch, so the object passed must support that interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60050016)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DoHook([System.Runtime.InteropServices.InAttribute()] int op, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pObjParam);

        /// <summary>
        /// Shares DispId 0x60060005 with get_Reference. The two methods are the put and get halves
        /// of a COM property with a parameter, which C# can't express as a property. The new value
        /// ppVal is last, after followRefLinks, as in a COM property put.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60060005)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_Reference([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] int followRefLinks, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Steps.IDatum ppVal);

        [System.Runtime.InteropServices.DispIdAttribute(0x60060005)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern Dortevan.Steps.IDatum get_Reference([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] int followRefLinks);

        /// <summary>
        /// name is sent as a BSTR and option is an EnumAvpFindOption value, while whichCategory is
        /// D_ALL when left out.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60060009)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Dortevan.Steps.IDatum Find([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string name, [System.Runtime.InteropServices.InAttribute()] Dortevan.Steps.EnumAvpFindOption option, Dortevan.Steps.EnumAvpDatumCategory whichCategory = Dortevan.Steps.EnumAvpDatumCategory.D_ALL);

        /// <summary>
        /// bDoPicture is 1 unless the caller passes another value, the same default RegenStart
        /// uses.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6006000C)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Regen([System.Runtime.InteropServices.InAttribute()] int bDoPicture = 1);

        [System.Runtime.InteropServices.DispIdAttribute(0x6006000D)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RegenStart([System.Runtime.InteropServices.InAttribute()] int bDoPicture = 1);

        /// <summary>
        /// The int it returns is defined by the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6006000E)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int RegenIsComplete();

        /// <summary>
        /// Put half of the ValueEx property, whose DispId 0x6006000F is shared with get_ValueEx.
        /// param is passed first as a VARIANT and the new value pVal last, also as a VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6006000F)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_ValueEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object param, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);

        [System.Runtime.InteropServices.DispIdAttribute(0x6006000F)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern object get_ValueEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object param);

        /// <summary>
        /// bAdd is 1 unless given; the int result comes directly from the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60060011)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int TagForUpload([System.Runtime.InteropServices.InAttribute()] int bAdd = 1);
    }
}
