/*
 * Binds to an external COM object through a dual interface identified by its GUID, so each call
 * goes either through the object's vtable or through IDispatch using the DispId on the member. No
 * member has a body: the runtime marshals the arguments as BSTR strings, VARIANTs, interface or
 * IDispatch pointers and 32-bit ints, then forwards the call. Collection, event, hook, lookup,
 * regeneration and value members come first. The members with DispIds 0x60070002 to 0x6007000a
 * deal with a mask, its int handles and its extents.
 */
namespace Dortevan.Steps
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.Expando;
    using System.Runtime.CompilerServices;
    using Dortevan.Internals;

    /// <summary>
    /// With ComImport the members are called by slot, in declaration order, so inserting, removing
    /// or moving one sends every later call to the wrong native method.
    /// </summary>
    [Guid("CA07DEA2-1EC0-11D2-91EA-006008AD5027")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IMaskDm : IDatum
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8805)]
        void CopyTimeStampFrom([MarshalAs(UnmanagedType.Interface), In] IAvpTimeStamp pVal);
        /// <summary>
        /// DispId -4 is the standard new-enumerator id, and the custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, so a foreach over the interface walks the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// DispId 0 makes this the default member. The index travels as a VARIANT, so it can be any
        /// value a VARIANT can hold, and the item comes back as an IDispatch object.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [SpecialName]
        object get_Item([MarshalAs(UnmanagedType.Struct), In] object varIndex);
        /// <summary>
        /// Index and addOption are optional with no default value, so C# callers that leave them
        /// out pass 0 and the enum value 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(501)]
        void Add([MarshalAs(UnmanagedType.IDispatch), In] object AvpThing, [In, Optional] int Index, [Optional, In, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption addOption);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(502)]
        void Remove([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(503)]
        void Clear();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(506)]
        void FireEvent_DataChanged();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(507)]
        void FireEvent_PreExecute();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(508)]
        void FireEvent_PostExecute();
        /// <summary>
        /// param is a VARIANT passed by reference, so the callee can replace the caller's value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(509)]
        void FireEvent_ObjectNotify([In] int notifyCode, [MarshalAs(UnmanagedType.Struct), In] ref object param);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60050009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IComposite FindParent([MarshalAs(UnmanagedType.BStr), In] string stepType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6005000a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAvpCollection FindCustom([MarshalAs(UnmanagedType.Interface), In] IQualifyComposite callbackObj, [In] int extraData, [In] int findInAllChildren = 1);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60050014)]
        void RegisterHook([In] int op, [MarshalAs(UnmanagedType.Interface), In] Hook pHook);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60050015)]
        void UnregisterHook([In] int op, [MarshalAs(UnmanagedType.Interface), In] Hook pHook);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60050016)]
        void DoHook([In] int op, [MarshalAs(UnmanagedType.IDispatch), In] object pObjParam);
        /// <summary>
        /// Both accessors share DispId 0x60060005 and form one property for IDispatch callers. The
        /// setter takes the followRefLinks argument first and the new value last, which is the
        /// order of property-put arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60060005)]
        [SpecialName]
        void set_Reference([Optional, In] int followRefLinks, [MarshalAs(UnmanagedType.Interface), In] IDatum ppVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60060005)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDatum get_Reference([Optional, In] int followRefLinks);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60060009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDatum Find([MarshalAs(UnmanagedType.BStr), In] string name, [In] EnumAvpFindOption option, EnumAvpDatumCategory whichCategory = EnumAvpDatumCategory.D_ALL);
        /// <summary>
        /// The flag is an int rather than a bool, and 1 is sent when a caller leaves it out.
        /// RegenStart and TagForUpload follow the same rule.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6006000c)]
        void Regen([In] int bDoPicture = 1);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6006000d)]
        void RegenStart([In] int bDoPicture = 1);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6006000e)]
        int RegenIsComplete();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x6006000f)]
        void set_ValueEx([MarshalAs(UnmanagedType.Struct), In] object param, [MarshalAs(UnmanagedType.Struct), In] object pVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x6006000f)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_ValueEx([MarshalAs(UnmanagedType.Struct), In] object param);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60060011)]
        int TagForUpload([In] int bAdd = 1);
        /// <summary>
        /// The handle comes back as a 32-bit int, the same type that UpdateMask and ReleaseMaskDC
        /// take as hdc.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60070002)]
        int GetMaskDC();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60070003)]
        void UpdateMask([In] int hdc, [In] int bReleaseDC);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60070004)]
        void ClearMask();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60070005)]
        void InitMask([In] int xExtent, [In] int yExtent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60070006)]
        void ReleaseMaskDC([In] int hdc);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60070007)]
        int Width();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60070008)]
        int Height();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60070009)]
        void CopyMask();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6007000a)]
        void PasteMask();
    }
}
