/*
 * Declares two COM interfaces through which managed code calls into a native runtime: IAngleDm,
 * built on IDatum, and IAnnularPart, built on IStep. Neither has a managed body, because every
 * member is InternalCall. Each call goes to the COM object's vtable slot, or through IDispatch by
 * the member's DispId for late-bound callers. The MarshalAs attributes decide how each argument
 * crosses: as a BSTR, a VARIANT, an IDispatch or interface pointer, or a byte SAFEARRAY. No
 * InterfaceType attribute is given, so both interfaces are dual, and member order and DispIds are
 * both part of the binary contract.
 */
namespace Dortevan.Steps {
  /// <summary>
  /// IAngleDm is a COM-imported dual interface whose identity is the GUID below. Casting a runtime
  /// object to it issues a QueryInterface for that IID, so the string must match what the native
  /// side registers. The CLR does not place base-interface methods into a derived COM interface's
  /// vtable. That is why every slot this interface exposes is declared here, in the exact slot
  /// order. Inserting, removing or reordering a method shifts every later slot and makes
  /// early-bound calls land on the wrong native function.
  /// </summary>
  [global::System.Runtime.InteropServices.ComImportAttribute()]
  [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
  [global::System.Runtime.InteropServices.GuidAttribute("63A06340-0D19-11D2-894D-006097C3ED04")]
  public interface IAngleDm : IDatum {
    /// <summary>
    /// Takes the time stamp as a plain interface pointer. DispId 8805 is reused by IAnnularPart's
    /// CopyTimeStampFrom; dispatch ids are scoped per interface, so the repeat is not a clash.
    /// </summary>
    [System.Runtime.InteropServices.DispId(8805)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void CopyTimeStampFrom([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Internals.IAvpTimeStamp pVal);
    
    /// <summary>
    /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler wraps the IEnumVARIANT
    /// returned by the native side as an IEnumerator, so C# foreach works directly on this
    /// interface. Each element arrives as a VARIANT converted to object. The marshaler type name is
    /// resolved by assembly name when the method is first called, so it must stay spelled exactly
    /// as written.
    /// </summary>
    [System.Runtime.InteropServices.DispId(-4)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
      "stomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50" +
      "a3a")]
    global::System.Collections.IEnumerator GetEnumerator();
    
    /// <summary>
    /// DispId 0 is DISPID_VALUE, which makes this the default member for late-bound callers.
    /// SpecialName marks it as a property getter, but C# sees an ordinary method named get_Item.
    /// The index goes across as a VARIANT, so an int or a string is passed unchanged for the native
    /// side to interpret. The result comes back as IDispatch, typed object, and the caller must
    /// cast it.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
    object get_Item([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varIndex);
    
    /// <summary>
    /// The item is passed as IDispatch, so it must be a COM-visible object. Index and addOption are
    /// marked Optional. ComAliasName only records the type-library name of the enum and has no
    /// effect on marshaling.
    /// </summary>
    [System.Runtime.InteropServices.DispId(501)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Add(
                [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object AvpThing, 
                [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.OptionalAttribute] int Index, 
                [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.OptionalAttribute] [global::System.Runtime.InteropServices.ComAliasNameAttribute("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption addOption);
    
    /// <summary>
    /// Removal is by integer position only. Unlike get_Item, this member accepts no VARIANT key.
    /// </summary>
    [System.Runtime.InteropServices.DispId(502)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Remove([global::System.Runtime.InteropServices.InAttribute] int Index);
    
    /// <summary>
    /// Takes no arguments and returns nothing. Any failure HRESULT from the native call surfaces as
    /// a managed exception, because PreserveSig is not set.
    /// </summary>
    [System.Runtime.InteropServices.DispId(503)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Clear();
    
    /// <summary>
    /// The event-raising members take no arguments and occupy DispIds 506 to 508. A late-bound
    /// caller must use these ids, not the ones of similarly named members elsewhere.
    /// </summary>
    [System.Runtime.InteropServices.DispId(506)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void FireEvent_DataChanged();
    
    /// <summary>
    /// Same shape as FireEvent_DataChanged, with no arguments and no result.
    /// </summary>
    [System.Runtime.InteropServices.DispId(507)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void FireEvent_PreExecute();
    
    /// <summary>
    /// Same shape as FireEvent_PreExecute.
    /// </summary>
    [System.Runtime.InteropServices.DispId(508)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void FireEvent_PostExecute();
    
    /// <summary>
    /// notifyCode is a raw int with no enum attached, and param travels as a VARIANT by reference.
    /// The parameter is marked In as well as ref, which constrains how the marshaler treats the
    /// value on return.
    /// </summary>
    [System.Runtime.InteropServices.DispId(509)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void FireEvent_ObjectNotify([global::System.Runtime.InteropServices.InAttribute] int notifyCode, [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object param);
    
    /// <summary>
    /// The step type is passed as a BSTR and the result is typed as IComposite, not as IDatum or
    /// IStep.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1610940425)]
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    IComposite FindParent([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stepType);
    
    /// <summary>
    /// The native side calls back into callbackObj, so the managed object passed here must
    /// implement IQualifyComposite as a COM-visible interface. extraData is an opaque int handed
    /// through with it. Omitting findInAllChildren sends 1.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1610940426)]
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    IAvpCollection FindCustom(
                [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IQualifyComposite callbackObj, 
                [global::System.Runtime.InteropServices.InAttribute] int extraData, 
                [global::System.Runtime.InteropServices.InAttribute] int findInAllChildren = 1);
    
    /// <summary>
    /// Hooks are keyed by an integer op code together with a Hook interface pointer, and the
    /// pointer is marshaled as that interface, not as IDispatch.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1610940436)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void RegisterHook(
                [global::System.Runtime.InteropServices.InAttribute] int op, 
                [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Hook pHook);
    
    /// <summary>
    /// Takes the same (op, hook) pair as RegisterHook. A caller removing a registration passes back
    /// the same two values it registered with.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1610940437)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void UnregisterHook(
                [global::System.Runtime.InteropServices.InAttribute] int op, 
                [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Hook pHook);
    
    /// <summary>
    /// Unlike the register pair, the second argument here is a generic IDispatch object rather than
    /// a Hook. Any COM-visible object can therefore be handed to whatever is registered under op.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1610940438)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void DoHook(
                [global::System.Runtime.InteropServices.InAttribute] int op, 
                [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pObjParam);
    
    /// <summary>
    /// Property setter for Reference, which shares DispId 1611005957 with get_Reference below. COM
    /// tells the two apart by put versus get, not by id. The assigned value comes last, as COM
    /// requires for a parameterized property put. It is named ppVal even though it is an input.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005957)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
    void set_Reference(
                [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.OptionalAttribute()] int followRefLinks, 
                [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IDatum ppVal);
    
    /// <summary>
    /// Getter paired with set_Reference. followRefLinks is an optional int flag, and the result is
    /// returned as an IDatum interface pointer.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005957)]
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
    IDatum get_Reference([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.OptionalAttribute()] int followRefLinks);
    
    /// <summary>
    /// name is sent as a BSTR. Omitting whichCategory sends EnumAvpDatumCategory.D_ALL.
    /// whichCategory has no In attribute, but as a by-value enum it still travels only inward.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005961)]
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    IDatum Find(
                [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string name, 
                [global::System.Runtime.InteropServices.InAttribute] EnumAvpFindOption option, 
                EnumAvpDatumCategory whichCategory = EnumAvpDatumCategory.D_ALL);
    
    /// <summary>
    /// Omitting bDoPicture sends 1, so Regen() is the same call as Regen(1).
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005964)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Regen(
                [global::System.Runtime.InteropServices.InAttribute] int bDoPicture = 1);
    
    /// <summary>
    /// Takes the same optional flag as Regen, also defaulting to 1.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005965)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void RegenStart(
                [global::System.Runtime.InteropServices.InAttribute] int bDoPicture = 1);
    
    /// <summary>
    /// Returns an int status with no arguments. The value is the method's retval, not an HRESULT,
    /// because failure HRESULTs are turned into exceptions.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005966)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    int RegenIsComplete();
    
    /// <summary>
    /// Parameterized property setter sharing DispId 1611005967 with get_ValueEx. The key param and
    /// the value pVal are both VARIANTs, so their types are chosen by the caller and checked, if at
    /// all, on the native side.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005967)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
    void set_ValueEx(
                [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object param, 
                [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);
    
    /// <summary>
    /// Getter paired with set_ValueEx. It takes the same VARIANT key and returns a VARIANT, typed
    /// object.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005967)]
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
    object get_ValueEx([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object param);
    
    /// <summary>
    /// Omitting bAdd sends 1. This version takes no datum name, unlike the two-argument
    /// TagForUpload on IAnnularPart.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005969)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    int TagForUpload(
                [global::System.Runtime.InteropServices.InAttribute] int bAdd = 1);
  }

  /// <summary>
  /// IAnnularPart is a second dual COM import, with its own IID given by the GUID below. It derives
  /// from IStep, but as with IAngleDm, the CLR does not place base methods in its vtable. Every
  /// slot therefore appears here in native order, starting with the same general members IAngleDm
  /// lists and followed by the step and datum members. The ordering rule is the same: moving any
  /// declaration misroutes early-bound calls to every slot after it.
  /// </summary>
  [global::System.Runtime.InteropServices.ComImportAttribute()]
  [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
  [global::System.Runtime.InteropServices.GuidAttribute("CCB16996-1D27-4AFC-A991-34D9F5DA96C2")]
  public interface IAnnularPart : IStep {
    /// <summary>
    /// Uses the same DispId 8805 and signature as IAngleDm.CopyTimeStampFrom.
    /// </summary>
    [System.Runtime.InteropServices.DispId(8805)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void CopyTimeStampFrom([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Internals.IAvpTimeStamp pVal);
    
    /// <summary>
    /// DISPID_NEWENUM enumerator, converted from IEnumVARIANT by the same custom marshaler, so
    /// foreach works on this interface too.
    /// </summary>
    [System.Runtime.InteropServices.DispId(-4)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
      "stomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50" +
      "a3a")]
    global::System.Collections.IEnumerator GetEnumerator();
    
    /// <summary>
    /// Default member at DISPID_VALUE. The VARIANT index is passed through unchanged and an
    /// IDispatch comes back.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
    object get_Item([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varIndex);
    
    /// <summary>
    /// Same signature and DispId 501 as IAngleDm.Add, including the optional Index and addOption.
    /// </summary>
    [System.Runtime.InteropServices.DispId(501)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Add(
                [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object AvpThing, 
                [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.OptionalAttribute] int Index, 
                [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.OptionalAttribute] [global::System.Runtime.InteropServices.ComAliasNameAttribute("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption addOption);
    
    /// <summary>
    /// Removes by integer position, with DispId 502 as on IAngleDm.
    /// </summary>
    [System.Runtime.InteropServices.DispId(502)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Remove([global::System.Runtime.InteropServices.InAttribute] int Index);
    
    /// <summary>
    /// Uses DispId 503, matching IAngleDm.Clear.
    /// </summary>
    [System.Runtime.InteropServices.DispId(503)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Clear();
    
    /// <summary>
    /// These three argument-less event members use DispIds 506 to 508, the same as IAngleDm.
    /// </summary>
    [System.Runtime.InteropServices.DispId(506)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void FireEvent_DataChanged();
    
    /// <summary>
    /// No arguments and no result, like FireEvent_DataChanged.
    /// </summary>
    [System.Runtime.InteropServices.DispId(507)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void FireEvent_PreExecute();
    
    /// <summary>
    /// No arguments and no result, like FireEvent_PreExecute.
    /// </summary>
    [System.Runtime.InteropServices.DispId(508)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void FireEvent_PostExecute();
    
    /// <summary>
    /// Same shape as on IAngleDm: an int code plus a VARIANT passed by reference with In.
    /// </summary>
    [System.Runtime.InteropServices.DispId(509)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void FireEvent_ObjectNotify([global::System.Runtime.InteropServices.InAttribute] int notifyCode, [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object param);
    
    /// <summary>
    /// Returns IComposite for a step type given as a BSTR.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1610940425)]
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    IComposite FindParent([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stepType);
    
    /// <summary>
    /// The callback must be a COM-visible IQualifyComposite implementation. Omitting
    /// findInAllChildren sends 1.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1610940426)]
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    IAvpCollection FindCustom(
                [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IQualifyComposite callbackObj, 
                [global::System.Runtime.InteropServices.InAttribute] int extraData, 
                [global::System.Runtime.InteropServices.InAttribute] int findInAllChildren = 1);
    
    /// <summary>
    /// Hook registration keyed by an int op and a Hook interface pointer.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1610940436)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void RegisterHook(
                [global::System.Runtime.InteropServices.InAttribute] int op, 
                [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Hook pHook);
    
    /// <summary>
    /// Takes the same (op, hook) pair as RegisterHook.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1610940437)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void UnregisterHook(
                [global::System.Runtime.InteropServices.InAttribute] int op, 
                [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Hook pHook);
    
    /// <summary>
    /// Passes an arbitrary IDispatch argument for the given op.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1610940438)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void DoHook(
                [global::System.Runtime.InteropServices.InAttribute] int op, 
                [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pObjParam);
    
    /// <summary>
    /// Named-datum getter. symName is marshaled as a BSTR and the datum comes back as an IDatum
    /// pointer. As a SpecialName get_ method, it appears as a parameterized property to COM
    /// clients.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005955)]
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
    IDatum get_Datum([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string symName);
    
    /// <summary>
    /// Returns the datums of one category as an IAvpCollection. Unlike get_Datum, the key is an
    /// enum, not a name.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005956)]
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
    IAvpCollection get_DatumList([global::System.Runtime.InteropServices.InAttribute] EnumAvpDatumCategory cat);
    
    /// <summary>
    /// stepOrType is a VARIANT, so the native side receives whatever value the caller passes.
    /// DefaultParameterValue plus Optional means a caller that omits whichCategory sends
    /// EnumAvpStepCategory.S_POSTPROC, not the enum's zero value. relative is an optional IStep
    /// pointer and option carries the same aliased add-option enum as Add. The added step is
    /// returned as IStep.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005969)]
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    IStep AddStep(
                [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object stepOrType, 
                [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(EnumAvpStepCategory.S_POSTPROC)] EnumAvpStepCategory whichCategory, 
                [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] [global::System.Runtime.InteropServices.OptionalAttribute()] IStep relative, 
                [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.OptionalAttribute] [global::System.Runtime.InteropServices.ComAliasNameAttribute("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption option);
    
    /// <summary>
    /// Removes by integer position. Omitting delChildStep sends 1, so RemoveStep(3) is the same
    /// call as RemoveStep(3, 1).
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005970)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void RemoveStep(
                [global::System.Runtime.InteropServices.InAttribute] int Index, 
                [global::System.Runtime.InteropServices.InAttribute] int delChildStep = 1);
    
    /// <summary>
    /// Takes source and destination as IStep pointers, not indexes. Omitting insertBefore sends 1.
    /// The int result is the retval, not an HRESULT.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005971)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    int MoveStep(
                [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IStep stepSrc, 
                [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IStep stepDst, 
                [global::System.Runtime.InteropServices.InAttribute] int insertBefore = 1);
    
    /// <summary>
    /// Asks about containment from the child's side, while CanContain below asks from the parent's
    /// side. Both return an int retval and take a single IStep.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005972)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    int CanBeContainedBy([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IStep Step);
    
    /// <summary>
    /// Mirror of CanBeContainedBy, taking the candidate child as its argument.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005973)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    int CanContain([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IStep Step);
    
    /// <summary>
    /// Takes an integer index like RemoveStep but returns the affected step as IStep, where
    /// RemoveStep returns nothing.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005974)]
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    IStep Cut([global::System.Runtime.InteropServices.InAttribute] int nIndex);
    
    /// <summary>
    /// Differs from IAngleDm.Find: the result is IComposite, the name may also be a type, and the
    /// category enum is EnumAvpStepCategory. Omitting whichCategory sends S_ALL.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005975)]
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    IComposite Find(
                [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string nameOrType, 
                [global::System.Runtime.InteropServices.InAttribute] EnumAvpFindOption option, 
                [global::System.Runtime.InteropServices.InAttribute] EnumAvpStepCategory whichCategory = EnumAvpStepCategory.S_ALL);
    
    /// <summary>
    /// stepType is sent as a BSTR. Omitting findInAllChildren sends 1, so FindByType("x") and
    /// FindByType("x", 1) are the same call.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005976)]
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    IAvpCollection FindByType(
                [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stepType, 
                [global::System.Runtime.InteropServices.InAttribute] int findInAllChildren = 1);
    
    /// <summary>
    /// Returns the children of one step category as an IAvpCollection.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005977)]
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    IAvpCollection GetChildList([global::System.Runtime.InteropServices.InAttribute] EnumAvpStepCategory cat);
    
    /// <summary>
    /// Takes the same category enum as GetChildList and returns an int count.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005978)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    int ChildCount([global::System.Runtime.InteropServices.InAttribute] EnumAvpStepCategory Category);
    
    /// <summary>
    /// Returns one IStep for the given category.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005979)]
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    IStep FirstChild([global::System.Runtime.InteropServices.InAttribute] EnumAvpStepCategory Category);
    
    /// <summary>
    /// bool in a COM interface is marshaled as a 2-byte VARIANT_BOOL by default, so true crosses as
    /// -1, not 1. Omitting doingPaste sends true.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005980)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void ApplyChanges(
                [global::System.Runtime.InteropServices.InAttribute] bool doingPaste = true);
    
    /// <summary>
    /// With no arguments, the call sends includeChildren 0, cat S_ALL and TagForUpload 1. The last
    /// parameter shares the name of the TagForUpload method, which C# allows because parameter
    /// names are scoped to the method.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005981)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void EnableTiming(
                [global::System.Runtime.InteropServices.InAttribute] int includeChildren = 0, 
                [global::System.Runtime.InteropServices.InAttribute] EnumAvpStepCategory cat = EnumAvpStepCategory.S_ALL, 
                [global::System.Runtime.InteropServices.InAttribute] int TagForUpload = 1);
    
    /// <summary>
    /// With no arguments, includeChildren is 0 and deleteTimerDm is 1, matching EnableTiming's
    /// default of not including children.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005982)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void DisableTiming(
                [global::System.Runtime.InteropServices.InAttribute] int includeChildren = 0, 
                [global::System.Runtime.InteropServices.InAttribute] int deleteTimerDm = 1);
    
    /// <summary>
    /// The default here differs from the two methods above: omitting includeChildren sends 1, not
    /// 0, so ResetTimingCounters() reaches children while EnableTiming() and DisableTiming() do
    /// not.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005983)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void ResetTimingCounters(
                [global::System.Runtime.InteropServices.InAttribute] int includeChildren = 1);
    
    /// <summary>
    /// Returns the flag as an int retval rather than a bool, so it is not subject to VARIANT_BOOL
    /// conversion.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005984)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    int IsTimingEnabled();
    
    /// <summary>
    /// Takes no arguments and returns an int retval. RunStart and RunStop below use the same return
    /// type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005985)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    int Run();
    
    /// <summary>
    /// numIterations is a required plain int, with no default.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005986)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    int RunStart(
                [global::System.Runtime.InteropServices.InAttribute] int numIterations);
    
    /// <summary>
    /// Takes no arguments and returns an int retval, like Run and RunStart.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005987)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    int RunStop();
    
    /// <summary>
    /// Takes no arguments and returns an int. Untrain, further down, has the same shape.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005988)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    int Train();

    /// <summary>
    /// Unlike IAngleDm.TagForUpload, this overload names the datum with a BSTR. Omitting bAdd sends
    /// 1.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005990)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    int TagForUpload(
                [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string datumName, 
                [global::System.Runtime.InteropServices.InAttribute] int bAdd = 1);
    
    /// <summary>
    /// The native SAFEARRAY of VT_UI1 is copied into a new managed byte[] on return.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005992)]
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_UI1)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    byte[] BinDataGet();
    
    /// <summary>
    /// The array is marshaled as a SAFEARRAY of bytes and declared ref with both In and Out. The
    /// native side therefore receives the caller's contents, and the variable may hold a different
    /// array after the call.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005993)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void BinDataSet(
                [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_UI1)] [global::System.Runtime.InteropServices.OutAttribute()] ref byte[] byteArray);
    
    /// <summary>
    /// Mirrors AddStep for datums. Omitting whichCategory sends EnumAvpDatumCategory.D_WORKSHEET,
    /// not D_ALL. datumOrType is a VARIANT, and relative is an optional IDatum pointer.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005994)]
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    IDatum AddDatum(
                [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object datumOrType, 
                [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.OptionalAttribute] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(EnumAvpDatumCategory.D_WORKSHEET)] EnumAvpDatumCategory whichCategory, 
                [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] [global::System.Runtime.InteropServices.OptionalAttribute()] IDatum relative, 
                [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.OptionalAttribute] [global::System.Runtime.InteropServices.ComAliasNameAttribute("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption option);
    
    /// <summary>
    /// Unlike RemoveStep, the index travels as a VARIANT, so the caller may pass whatever key type
    /// the native side accepts rather than only an int.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005995)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void RemoveDatum([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);
    
    /// <summary>
    /// Takes the changed datum as an IDatum pointer and returns an int retval.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005998)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    int RunWithPreRun([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IDatum pChangedDatum);
    
    /// <summary>
    /// Takes the same single IDatum argument as RunWithPreRun but returns nothing.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611005999)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void UIAction_Apply([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IDatum pChangedDatum);
    
    /// <summary>
    /// Counterpart in naming to Train. It takes no arguments and returns an int retval.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611006002)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    int Untrain();
    
    /// <summary>
    /// Both arguments and the result are bool, so each crosses as a VARIANT_BOOL under default COM
    /// marshaling.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611006003)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    bool TryStart(
                [global::System.Runtime.InteropServices.InAttribute] bool bDoAcquire, 
                [global::System.Runtime.InteropServices.InAttribute] bool bUseTriggers);
    
    /// <summary>
    /// Returns an int retval, not a bool like TryStart, so callers must not treat the two results
    /// the same way.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611006004)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    int TryStop();
    
    /// <summary>
    /// Takes no arguments and returns an int. As the last declaration, it occupies the final vtable
    /// slot of this interface.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1611006006)]
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    int Draw();
  }
}
