/*
 * Declares three COM interfaces that C# code calls through the runtime's interop layer: IIOListDm
 * and IInspectionResultsDm extend IDatum, and IInspImages extends IAvpComponent. Each one begins
 * with ten members marked new that restate base members, because the runtime builds a ComImport
 * interface's vtable only from the members written in it, in declaration order. Moving, adding or
 * deleting a member shifts every later slot, and calls then reach the wrong native method. DispId
 * attributes give the numbers used for late-bound IDispatch calls, and MarshalAs attributes fix
 * how strings, VARIANTs and interface pointers cross the boundary.
 */
namespace Dortevan.Steps {
    
    
    /// <summary>
    /// IID of IIOListDm, which the IOListDm interface also carries. TypeLibType 4160 is FDual plus
    /// FDispatchable, so calls can go through the vtable or through IDispatch.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("1076D260-0D37-11D2-894D-006097C3ED04")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IIOListDm : Dortevan.Steps.IDatum {
        
        /// <summary>
        /// CopyTimeStampFrom through FireEvent_ObjectNotify are the ten members marked new. They
        /// restate base members so that those members hold the first vtable slots, and their order
        /// must stay exactly as written.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8805)]
        new void CopyTimeStampFrom([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Internals.IAvpTimeStamp pVal);
        
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM. The custom marshaler wraps the returned COM enumerator as
        /// an IEnumerator, and because this public GetEnumerator exists, foreach can run over an
        /// IIOListDm variable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshale" +
            "r, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11" +
            "d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// DispId 0 makes this the default member, so late-bound callers reach it by indexing the
        /// object. varIndex travels as a VARIANT, and the result comes back as an IDispatch pointer
        /// typed here as object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        new object get_Item([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object varIndex);
        
        /// <summary>
        /// Index and addOption are [Optional] value types with no default value, so a C# call that
        /// omits them passes 0 for each. For example, Add(thing) sends Index 0 and addOption 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(501)]
        new void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object AvpThing, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption addOption);
        
        /// <summary>
        /// Remove takes only an int position, whereas get_Item accepts a VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(502)]
        new void Remove([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(503)]
        new void Clear();
        
        /// <summary>
        /// DispIds 506 to 508 name three event triggers that take no arguments, and a late-bound
        /// caller must use these exact numbers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(506)]
        new void FireEvent_DataChanged();
        
        [System.Runtime.InteropServices.DispIdAttribute(507)]
        new void FireEvent_PreExecute();
        
        [System.Runtime.InteropServices.DispIdAttribute(508)]
        new void FireEvent_PostExecute();
        
        /// <summary>
        /// param is passed by ref as a VARIANT pointer, so any value the callee writes into it is
        /// visible to the caller after the call returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(509)]
        new void FireEvent_ObjectNotify([System.Runtime.InteropServices.InAttribute()] int notifyCode, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object param);
        
        /// <summary>
        /// The members from here on carry no new modifier and follow the redeclared block in vtable
        /// order. FindParent takes the step type as a BSTR and returns an IComposite interface
        /// pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610940425)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IComposite FindParent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string stepType);
        
        /// <summary>
        /// findInAllChildren defaults to 1 when omitted. callbackObj is passed as an
        /// IQualifyComposite interface pointer, and extraData is a plain int passed next to it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610940426)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Dortevan.Steps.IAvpCollection FindCustom([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Steps.IQualifyComposite callbackObj, [System.Runtime.InteropServices.InAttribute()] int extraData, [System.Runtime.InteropServices.InAttribute()] int findInAllChildren = 1);
        
        /// <summary>
        /// RegisterHook, UnregisterHook and DoHook all take an int op. The first two take a Hook,
        /// the interface backed by HookClass, while DoHook passes an IDispatch object instead.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610940436)]
        void RegisterHook([System.Runtime.InteropServices.InAttribute()] int op, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Hook pHook);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610940437)]
        void UnregisterHook([System.Runtime.InteropServices.InAttribute()] int op, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Hook pHook);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610940438)]
        void DoHook([System.Runtime.InteropServices.InAttribute()] int op, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pObjParam);
        
        /// <summary>
        /// set_Reference and get_Reference share DispId 1611005957, which is the COM pattern for
        /// the put and get of one property. Because followRefLinks comes before the required ppVal,
        /// C# can skip it only with a named argument: set_Reference(ppVal: d) sends 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611005957)]
        void set_Reference([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] int followRefLinks, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Steps.IDatum ppVal);
        
        /// <summary>
        /// Calling get_Reference() with no argument passes 0 for followRefLinks.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611005957)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IDatum get_Reference([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] int followRefLinks);
        
        /// <summary>
        /// whichCategory defaults to EnumAvpDatumCategory.D_ALL, so Find(name, option) uses that
        /// category. option has no default and must always be supplied.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611005961)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IDatum Find([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string name, [System.Runtime.InteropServices.InAttribute()] EnumAvpFindOption option, EnumAvpDatumCategory whichCategory = EnumAvpDatumCategory.D_ALL);
        
        /// <summary>
        /// Regen and RegenStart both default their int argument to 1. RegenIsComplete returns a
        /// 32-bit int, not a marshaled bool, so callers must test its value themselves.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611005964)]
        void Regen([System.Runtime.InteropServices.InAttribute()] int bDoPicture = 1);
        
        [System.Runtime.InteropServices.DispIdAttribute(1611005965)]
        void RegenStart([System.Runtime.InteropServices.InAttribute()] int bDoPicture = 1);
        
        [System.Runtime.InteropServices.DispIdAttribute(1611005966)]
        int RegenIsComplete();
        
        /// <summary>
        /// set_ValueEx and get_ValueEx share DispId 1611005967 as a property with a parameter. Both
        /// take param as a VARIANT, and the put side takes the new value as a second VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611005967)]
        void set_ValueEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object param, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(1611005967)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object get_ValueEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object param);
        
        /// <summary>
        /// bAdd defaults to 1 when omitted, and the int result is returned as is.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611005969)]
        int TagForUpload([System.Runtime.InteropServices.InAttribute()] int bAdd = 1);
        
        /// <summary>
        /// GetTriggerString and SetTriggerString pass the text as BSTRs, which the marshaler
        /// converts to and from .NET strings.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611071488)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetTriggerString();
        
        [System.Runtime.InteropServices.DispIdAttribute(1611071489)]
        void SetTriggerString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pNewVal);
        
        /// <summary>
        /// GetIoDirection returns a bare int, with no enum type applied on this side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611071490)]
        int GetIoDirection();
    }
    
    /// <summary>
    /// TypeLibType 4176 is 4160 plus 16, which adds the FHidden flag to FDual and FDispatchable.
    /// This GUID is also the one on the InspImages interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("32E1CABE-48E1-11D7-8F5A-00B0D022C77C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4176)))]
    public interface IInspImages : Dortevan.Internals.IAvpComponent {
        
        /// <summary>
        /// The ten new members repeat the signatures and DispIds used in IIOListDm, and here too
        /// they must stay first and in this order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8805)]
        new void CopyTimeStampFrom([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Internals.IAvpTimeStamp pVal);
        
        /// <summary>
        /// This uses the same enumerator marshaling as IIOListDm, so foreach works on an
        /// IInspImages variable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshale" +
            "r, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11" +
            "d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// This is the default member again, so late-bound code can index the object directly.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        new object get_Item([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object varIndex);
        
        /// <summary>
        /// An omitted Index or addOption arrives as 0, as with IIOListDm.Add.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(501)]
        new void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object AvpThing, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption addOption);
        
        [System.Runtime.InteropServices.DispIdAttribute(502)]
        new void Remove([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(503)]
        new void Clear();
        
        [System.Runtime.InteropServices.DispIdAttribute(506)]
        new void FireEvent_DataChanged();
        
        [System.Runtime.InteropServices.DispIdAttribute(507)]
        new void FireEvent_PreExecute();
        
        [System.Runtime.InteropServices.DispIdAttribute(508)]
        new void FireEvent_PostExecute();
        
        /// <summary>
        /// param is passed by ref here as well, so changes the callee makes come back to the
        /// caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(509)]
        new void FireEvent_ObjectNotify([System.Runtime.InteropServices.InAttribute()] int notifyCode, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object param);
        
        /// <summary>
        /// _InspStepSet and _InspStepGet are the only members IInspImages declares after the ten
        /// redeclared ones. objHandle crosses as a 32-bit int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610940416)]
        void _InspStepSet([System.Runtime.InteropServices.In] int objHandle);
        
        /// <summary>
        /// The getter returns an int, and its DispId is one above the setter's.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610940417)]
        int _InspStepGet();
    }
    
    /// <summary>
    /// Like IIOListDm, this interface extends IDatum and uses TypeLibType 4160. Its own members
    /// reuse DispIds from 1611071488 onward, the same numbers IIOListDm gives its trigger and
    /// direction methods, so a DispId identifies a member only within one interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("0D8EC610-0D37-11D2-894D-006097C3ED04")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IInspectionResultsDm : Dortevan.Steps.IDatum {
        
        /// <summary>
        /// From CopyTimeStampFrom through TagForUpload the members match IIOListDm one for one,
        /// with identical DispIds and parameter marshaling, so both interfaces share that vtable
        /// prefix.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8805)]
        new void CopyTimeStampFrom([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Internals.IAvpTimeStamp pVal);
        
        /// <summary>
        /// The same enumerator marshaler applies, so foreach also works on this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshale" +
            "r, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11" +
            "d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        new object get_Item([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object varIndex);
        
        /// <summary>
        /// Add(thing) again sends 0 for both omitted optional values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(501)]
        new void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object AvpThing, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption addOption);
        
        [System.Runtime.InteropServices.DispIdAttribute(502)]
        new void Remove([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(503)]
        new void Clear();
        
        [System.Runtime.InteropServices.DispIdAttribute(506)]
        new void FireEvent_DataChanged();
        
        [System.Runtime.InteropServices.DispIdAttribute(507)]
        new void FireEvent_PreExecute();
        
        [System.Runtime.InteropServices.DispIdAttribute(508)]
        new void FireEvent_PostExecute();
        
        /// <summary>
        /// The callee can overwrite param, because it is passed by ref as a VARIANT pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(509)]
        new void FireEvent_ObjectNotify([System.Runtime.InteropServices.InAttribute()] int notifyCode, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object param);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610940425)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IComposite FindParent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string stepType);
        
        /// <summary>
        /// findInAllChildren defaults to 1 here too.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610940426)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Dortevan.Steps.IAvpCollection FindCustom([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Steps.IQualifyComposite callbackObj, [System.Runtime.InteropServices.InAttribute()] int extraData, [System.Runtime.InteropServices.InAttribute()] int findInAllChildren = 1);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610940436)]
        void RegisterHook([System.Runtime.InteropServices.InAttribute()] int op, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Hook pHook);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610940437)]
        void UnregisterHook([System.Runtime.InteropServices.InAttribute()] int op, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Hook pHook);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610940438)]
        void DoHook([System.Runtime.InteropServices.InAttribute()] int op, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pObjParam);
        
        /// <summary>
        /// As in IIOListDm, followRefLinks precedes the required value, so skipping it requires a
        /// named argument, and the skipped value is 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611005957)]
        void set_Reference([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] int followRefLinks, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Steps.IDatum ppVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(1611005957)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IDatum get_Reference([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] int followRefLinks);
        
        /// <summary>
        /// If whichCategory is omitted it is D_ALL, and option must always be given.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611005961)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IDatum Find([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string name, [System.Runtime.InteropServices.InAttribute()] EnumAvpFindOption option, EnumAvpDatumCategory whichCategory = EnumAvpDatumCategory.D_ALL);
        
        /// <summary>
        /// Regen and RegenStart default their int argument to 1, and RegenIsComplete returns an int
        /// status.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611005964)]
        void Regen([System.Runtime.InteropServices.InAttribute()] int bDoPicture = 1);
        
        [System.Runtime.InteropServices.DispIdAttribute(1611005965)]
        void RegenStart([System.Runtime.InteropServices.InAttribute()] int bDoPicture = 1);
        
        [System.Runtime.InteropServices.DispIdAttribute(1611005966)]
        int RegenIsComplete();
        
        /// <summary>
        /// The put and get of ValueEx share DispId 1611005967, with param as a VARIANT in both.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611005967)]
        void set_ValueEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object param, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(1611005967)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object get_ValueEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object param);
        
        /// <summary>
        /// bAdd defaults to 1 when omitted.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611005969)]
        int TagForUpload([System.Runtime.InteropServices.InAttribute()] int bAdd = 1);
        
        /// <summary>
        /// ResultsGetType takes an int index and returns a BSTR. It occupies DispId 1611071488, the
        /// number IIOListDm uses for GetTriggerString.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611071488)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ResultsGetType([System.Runtime.InteropServices.InAttribute()] int lIndex);
        
        /// <summary>
        /// ResultsGetNames takes datumType as a BSTR and bSymbolicNames as an int, and returns one
        /// VARIANT surfaced as object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611071489)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ResultsGetNames([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string datumType, [System.Runtime.InteropServices.InAttribute()] int bSymbolicNames);
        
        /// <summary>
        /// ResultsGetValue returns its value as a VARIANT and also writes a second VARIANT to
        /// vErrorCode, which C# must receive with out. flags crosses as a 16-bit short.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611071490)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ResultsGetValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string datumNameOrType, int Index, [System.Runtime.InteropServices.InAttribute()] short flags, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object vErrorCode);
        
        /// <summary>
        /// ResultsGetValueAll takes only the datum type and returns a single VARIANT as object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611071491)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ResultsGetValueAll([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string datumType);
        
        /// <summary>
        /// GetExtendedStats and GetStats both take no arguments and return one VARIANT each.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611071492)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetExtendedStats();
        
        /// <summary>
        /// GetMemoryStats returns three VARIANTs through out parameters, so the caller declares
        /// three object variables to receive vMIPS, vBank0 and vBank1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611071493)]
        void GetMemoryStats([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object vMIPS, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object vBank0, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object vBank1);
        
        [System.Runtime.InteropServices.DispIdAttribute(1611071494)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetStats();
        
        /// <summary>
        /// SelectedDatums takes no arguments and returns an IAvpCollection interface pointer. It
        /// holds the last vtable slot declared for this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611071495)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Dortevan.Steps.IAvpCollection SelectedDatums();
    }
}
