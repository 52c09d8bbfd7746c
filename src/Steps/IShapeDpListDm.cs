/*
 * Declares the managed binding of a native COM dual interface, so every call here crosses into
 * unmanaged code with its arguments converted by the marshaling attributes on each parameter. The
 * members form a collection-style surface: enumeration, a default indexed item, add, remove and
 * clear. Around that surface sit event-firing calls, parent and custom searches, hook
 * registration, a reference property, regeneration calls, an extended value property and an upload
 * tag. Declaration order fixes each member's vtable slot and must match the native layout exactly,
 * while the DispIds serve late-bound IDispatch callers instead.
 */
namespace Dortevan.Steps
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the IID the runtime passes to QueryInterface when a COM object is cast to this
    /// type, and a wrong value makes that cast throw InvalidCastException. With no InterfaceType
    /// attribute, a ComImport interface is treated as dual, so its first declared member takes the
    /// slot right after the three IUnknown and four IDispatch slots.
    /// </summary>
    [ComImport, Guid("8E1410C0-0D19-11D2-894D-006097C3ED04"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IShapeDpListDm : IDatum
    {
        /// <summary>
        /// No member carries PreserveSig, so for each call a failing HRESULT is rethrown as a
        /// managed exception and the native out-retval becomes the C# return value; inserting,
        /// removing or reordering any member shifts every later slot and silently calls the wrong
        /// native method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8805)]
        void CopyTimeStampFrom([In, MarshalAs(UnmanagedType.Interface)] Dortevan.Internals.IAvpTimeStamp pVal);
        /// <summary>
        /// DispId -4 is the standard new-enum id, and the custom marshaler wraps the native
        /// IEnumVARIANT in an IEnumerator, which is what lets foreach walk the items through this
        /// pattern method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// DispId 0 makes this the default member for late-bound callers. The index travels as a
        /// VARIANT, so the managed signature puts no type limit on it, and the result comes back as
        /// IDispatch that callers must cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0), SpecialName]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get_Item([In, MarshalAs(UnmanagedType.Struct)] object varIndex);
        /// <summary>
        /// Index and addOption are Optional without a DefaultParameterValue, so a C# caller that
        /// omits them sends 0 and the enum's zero value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(501)]
        void Add([In, MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [Optional, In] int Index, [Optional, In, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption addOption);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(502)]
        void Remove([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(503)]
        void Clear();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(506)]
        void FireEvent_DataChanged();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(507)]
        void FireEvent_PreExecute();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(508)]
        void FireEvent_PostExecute();
        /// <summary>
        /// The parameter is declared ref, so the VARIANT is handed to the native side by pointer
        /// rather than by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(509)]
        void FireEvent_ObjectNotify([In] int notifyCode, [In, MarshalAs(UnmanagedType.Struct)] ref object param);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IComposite FindParent([In, MarshalAs(UnmanagedType.BStr)] string stepType);
        /// <summary>
        /// findInAllChildren is a 4-byte int defaulting to 1, not a bool; the callback object is
        /// passed as an interface pointer the native search calls back into.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6005000a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAvpCollection FindCustom([In, MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, [In] int extraData, [Optional, In, DefaultParameterValue(1)] int findInAllChildren);
        /// <summary>
        /// Register and unregister take the same op and hook pair, so a caller unregistering must
        /// pass the same op value used at registration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050014)]
        void RegisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Dortevan.Steps.Hook pHook);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050015)]
        void UnregisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Dortevan.Steps.Hook pHook);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050016)]
        void DoHook([In] int op, [In, MarshalAs(UnmanagedType.IDispatch)] object pObjParam);
        /// <summary>
        /// This setter and the getter below share one DispId and SpecialName, forming a single
        /// indexed COM property. followRefLinks is its index, and in the setter the value comes
        /// last, as COM property puts require.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060005), SpecialName]
        void set_Reference([Optional, In] int followRefLinks, [In, MarshalAs(UnmanagedType.Interface)] IDatum ppVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060005), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDatum get_Reference([Optional, In] int followRefLinks);
        /// <summary>
        /// option has no default and must be passed, while whichCategory falls back to D_ALL when
        /// omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDatum Find([In, MarshalAs(UnmanagedType.BStr)] string name, [In] EnumAvpFindOption option, EnumAvpDatumCategory whichCategory = EnumAvpDatumCategory.D_ALL);
        /// <summary>
        /// Regen and RegenStart both default bDoPicture to 1, and RegenIsComplete reports its
        /// result as a raw int rather than a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6006000c)]
        void Regen([Optional, In, DefaultParameterValue(1)] int bDoPicture);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6006000d)]
        void RegenStart([Optional, In, DefaultParameterValue(1)] int bDoPicture);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6006000e)]
        int RegenIsComplete();
        /// <summary>
        /// ValueEx is a second indexed property pair: both the index and the value are marshaled as
        /// VARIANTs, so any boxed value reaches the native side unchecked.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6006000f), SpecialName]
        void set_ValueEx([In, MarshalAs(UnmanagedType.Struct)] object param, [In, MarshalAs(UnmanagedType.Struct)] object pVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6006000f), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_ValueEx([In, MarshalAs(UnmanagedType.Struct)] object param);
        /// <summary>
        /// bAdd defaults to 1, and the int result is passed back without conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060011)]
        int TagForUpload([Optional, In, DefaultParameterValue(1)] int bAdd);
    }
}
