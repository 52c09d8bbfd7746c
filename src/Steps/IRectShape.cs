/*
 * Declares a COM interface through which managed code calls an unmanaged shape object via a
 * runtime callable wrapper; no member has a managed body. Casting a COM object to this interface
 * makes the runtime call QueryInterface for the GUID below, and if the object does not support it
 * the cast throws InvalidCastException. Each later call goes through the object's vtable, or
 * through IDispatch by DispId when the object is reached late-bound. No member sets PreserveSig,
 * so an HRESULT that signals failure is thrown as an exception and is never seen as a return
 * value.
 */
namespace Dortevan.Steps
{
    /// <summary>
    /// FDual together with FDispatchable marks the interface as dual, so one object serves both
    /// vtable calls and IDispatch calls keyed by the DispId values. The CLR builds a ComImport
    /// interface's vtable from the order of its own declared members, which is why every member is
    /// listed here in slot order. Inserting, deleting or reordering a member shifts every later
    /// slot and routes calls to the wrong native method.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("8A2201D0-0D19-11D2-894D-006097C3ED04")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((short)((System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)))]
    public interface IRectShape : IShapeDm
    {
        /// <summary>
        /// InternalCall means the runtime forwards the call to the COM object. The timestamp goes
        /// across as an interface pointer, so passing null hands the object a null pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8805)]
        void CopyTimeStampFrom([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Internals.IAvpTimeStamp pVal);

        /// <summary>
        /// DispId -4 is the standard new-enum id. The custom marshaler wraps the IEnumVARIANT that
        /// the object returns in a managed IEnumerator, which is what lets a foreach over the
        /// object work. The marshaler's assembly, named in the string, must load at run time or the
        /// call fails.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cust" +
            "omMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// DispId 0 makes this the default member for late-bound callers. The index is marshaled as
        /// a VARIANT, so the marshaler accepts any value a VARIANT can hold. The result arrives as
        /// a plain IDispatch object, and callers cast it to a more specific interface themselves.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object get_Item([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object varIndex);

        /// <summary>
        /// The item crosses as IDispatch, so a managed object passed here is exposed to the object
        /// through a COM callable wrapper. Index and addOption carry OptionalAttribute, so
        /// late-bound callers may omit them. The ComAliasName attribute only records the enum's
        /// type-library name and does not change how it is marshaled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(501)]
        void Add([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object AvpThing, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.OptionalAttribute()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption addOption);

        /// <summary>
        /// Unlike get_Item, removal takes a plain 32-bit int rather than a VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(502)]
        void Remove([System.Runtime.InteropServices.In()] int Index);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(503)]
        void Clear();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(506)]
        void FireEvent_DataChanged();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(507)]
        void FireEvent_PreExecute();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(508)]
        void FireEvent_PostExecute();

        /// <summary>
        /// param is a VARIANT passed by reference, so the object can replace its contents and the
        /// caller sees the new value in its own variable after the call. The argument therefore has
        /// to be an assignable variable, not a literal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(509)]
        void FireEvent_ObjectNotify([System.Runtime.InteropServices.In()] int notifyCode, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object param);

        /// <summary>
        /// stepType is sent as a BSTR. If the object returns no interface pointer, the result is
        /// null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610940425)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IComposite FindParent([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string stepType);

        /// <summary>
        /// The callback is handed to the object as an IQualifyComposite interface pointer. The
        /// default of 1 for findInAllChildren is compiled into each C# call site, so changing it
        /// here only affects callers once they are recompiled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610940426)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IAvpCollection FindCustom([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IQualifyComposite callbackObj, [System.Runtime.InteropServices.In()] int extraData, [System.Runtime.InteropServices.In()] int findInAllChildren = 1);

        /// <summary>
        /// RegisterHook and UnregisterHook have identical signatures, an int op and a Hook
        /// interface. A managed Hook implementation reaches the object through a COM callable
        /// wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610940436)]
        void RegisterHook([System.Runtime.InteropServices.In()] int op, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Hook pHook);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610940437)]
        void UnregisterHook([System.Runtime.InteropServices.In()] int op, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Hook pHook);

        /// <summary>
        /// Unlike the Hook parameters above, pObjParam is passed as IDispatch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610940438)]
        void DoHook([System.Runtime.InteropServices.In()] int op, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pObjParam);

        /// <summary>
        /// set_Reference and get_Reference share DispId 1611005957, and COM tells them apart by
        /// invoke kind (property put versus get), so together they form one indexed Reference
        /// property. As COM property puts require, the value comes last, after the followRefLinks
        /// index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1611005957)]
        void set_Reference([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.OptionalAttribute()] int followRefLinks, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IDatum ppVal);

        /// <summary>
        /// followRefLinks is optional, so a late-bound caller can read the property without
        /// supplying it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1611005957)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IDatum get_Reference([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.OptionalAttribute()] int followRefLinks);

        /// <summary>
        /// option has no default and must always be given. whichCategory falls back to D_ALL, and
        /// that default is baked into each call site.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1611005961)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IDatum Find([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string name, [System.Runtime.InteropServices.In()] EnumAvpFindOption option, EnumAvpDatumCategory whichCategory = EnumAvpDatumCategory.D_ALL);

        /// <summary>
        /// bDoPicture is a 32-bit int, not a bool, so whatever integer the caller passes reaches
        /// the object unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1611005964)]
        void Regen([System.Runtime.InteropServices.In()] int bDoPicture = 1);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1611005965)]
        void RegenStart([System.Runtime.InteropServices.In()] int bDoPicture = 1);

        /// <summary>
        /// The int is the value the object reports through its retval, not the HRESULT. The runtime
        /// consumes the HRESULT and throws on failure.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1611005966)]
        int RegenIsComplete();

        /// <summary>
        /// ValueEx uses the same get/put pairing as Reference, on DispId 1611005967. Here both the
        /// key and the value are VARIANTs, so any type a VARIANT can carry passes the marshaler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1611005967)]
        void set_ValueEx([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object param, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);

        /// <summary>
        /// The getter takes only the key and returns the VARIANT as a managed object, which callers
        /// cast or convert.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1611005967)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object get_ValueEx([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object param);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1611005969)]
        int TagForUpload([System.Runtime.InteropServices.In()] int bAdd = 1);

        /// <summary>
        /// The object writes both coordinates into out parameters, so a C# caller supplies two
        /// double variables. The order, x then y, matches SetCenterPos.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1611071488)]
        void GetCenterPos(out double xRet, out double yRet);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1611071489)]
        void SetCenterPos([System.Runtime.InteropServices.In()] double xIn, [System.Runtime.InteropServices.In()] double yIn);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1611071490)]
        void GetAngle(out double AngleRet);

        /// <summary>
        /// The angle is a double in both directions, read through GetAngle's out parameter and
        /// written by value here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1611071491)]
        void SetAngle([System.Runtime.InteropServices.In()] double AngleIn);

        /// <summary>
        /// PreMove/PostMove and PreDrag/PostDrag are two pairs with matching shapes. Each returns
        /// its int directly, and each Post call's flags default to 0 when a C# caller omits them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1611071494)]
        int PreMove();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1611071495)]
        int PostMove([System.Runtime.InteropServices.In()] int flags = 0);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1611071496)]
        int PreDrag();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1611071497)]
        int PostDrag([System.Runtime.InteropServices.In()] int flags = 0);

        /// <summary>
        /// GetSize and SetSize are the only members IRhombusShape does not declare. They follow the
        /// same out-pair and in-pair pattern as the center-position members, width first and height
        /// second.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1611137024)]
        void GetSize(out double WidthRet, out double HeightRet);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1611137025)]
        void SetSize([System.Runtime.InteropServices.In()] double WidthIn, [System.Runtime.InteropServices.In()] double HeightIn);
    }
}
