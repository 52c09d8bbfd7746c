/*
 * Binds to a second COM dual interface by its own GUID. It declares the same members, signatures
 * and DispIds, in the same order, as the first block of the mask interface, but it ends at
 * TagForUpload and has no mask members. The ids are written in hex here, so 0x2265 is 8805 and
 * 0x1f5 is 501. Because members are called by slot, this list is kept separately from the mask
 * interface, and a change to one does not reach the other.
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
    /// Putting the attributes together on one line has the same effect as separate lines. The GUID
    /// is the interface id, and FDual with FDispatchable exposes both vtable and IDispatch binding.
    /// </summary>
    [Guid("F6616652-3871-11D2-B974-0060970C4FFA"), ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IMatrixDm : IDatum
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2265)]
        void CopyTimeStampFrom([MarshalAs(UnmanagedType.Interface), In] IAvpTimeStamp pVal);
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [SpecialName, DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        object get_Item([MarshalAs(UnmanagedType.Struct), In] object varIndex);
        /// <summary>
        /// 0x1f5, 0x1f6 and 0x1f7 are 501, 502 and 503. The event members jump to 0x1fa, which is
        /// 506, so ids 504 and 505 are not used by this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f5)]
        void Add([MarshalAs(UnmanagedType.IDispatch), In] object AvpThing, [In, Optional] int Index, [Optional, In, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption addOption);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f6)]
        void Remove([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f7)]
        void Clear();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fa)]
        void FireEvent_DataChanged();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fb)]
        void FireEvent_PreExecute();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fc)]
        void FireEvent_PostExecute();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fd)]
        void FireEvent_ObjectNotify([In] int notifyCode, [MarshalAs(UnmanagedType.Struct), In] ref object param);
        /// <summary>
        /// FindParent takes the step type as a BSTR and returns a typed interface pointer.
        /// FindCustom passes a callback object and an int that the runtime hands over unchanged,
        /// with findInAllChildren set to 1 when omitted.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60050009), MethodImpl(MethodImplOptions.InternalCall)]
        IComposite FindParent([MarshalAs(UnmanagedType.BStr), In] string stepType);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6005000a), MethodImpl(MethodImplOptions.InternalCall)]
        IAvpCollection FindCustom([MarshalAs(UnmanagedType.Interface), In] IQualifyComposite callbackObj, [In] int extraData, [In] int findInAllChildren = 1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050014)]
        void RegisterHook([In] int op, [MarshalAs(UnmanagedType.Interface), In] Hook pHook);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050015)]
        void UnregisterHook([In] int op, [MarshalAs(UnmanagedType.Interface), In] Hook pHook);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050016)]
        void DoHook([In] int op, [MarshalAs(UnmanagedType.IDispatch), In] object pObjParam);
        /// <summary>
        /// Reference is an indexed property split into two methods because C# cannot declare a
        /// named property that takes an argument. Both methods use DispId 0x60060005.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x60060005)]
        void set_Reference([Optional, In] int followRefLinks, [MarshalAs(UnmanagedType.Interface), In] IDatum ppVal);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x60060005)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDatum get_Reference([Optional, In] int followRefLinks);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60060009), MethodImpl(MethodImplOptions.InternalCall)]
        IDatum Find([MarshalAs(UnmanagedType.BStr), In] string name, [In] EnumAvpFindOption option, EnumAvpDatumCategory whichCategory = EnumAvpDatumCategory.D_ALL);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6006000c)]
        void Regen([In] int bDoPicture = 1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6006000d)]
        void RegenStart([In] int bDoPicture = 1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6006000e)]
        int RegenIsComplete();
        /// <summary>
        /// ValueEx follows the same pattern: the first VARIANT is the property argument, and the
        /// setter's second VARIANT is the value assigned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x6006000f)]
        void set_ValueEx([MarshalAs(UnmanagedType.Struct), In] object param, [MarshalAs(UnmanagedType.Struct), In] object pVal);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x6006000f)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_ValueEx([MarshalAs(UnmanagedType.Struct), In] object param);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060011)]
        int TagForUpload([In] int bAdd = 1);
    }
}
