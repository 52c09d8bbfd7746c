/*
 * Declares a dual COM collection interface that is itself an IAvpComponent. Items can be walked
 * with foreach, read through the default Item member by VARIANT index, added with an optional
 * position and option, and removed by integer index or cleared. CopyTimeStampFrom takes an
 * IAvpTimeStamp. Four FireEvent methods let callers make the collection raise its DataChanged,
 * PreExecute, PostExecute and ObjectNotify events on demand.
 */
namespace Dortevan.Internals
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport, Guid("1C93C4EE-E86A-11D3-B6C4-444553540000")]
    public interface IAvpCollection : IAvpComponent
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2265)]
        void CopyTimeStampFrom([In, MarshalAs(UnmanagedType.Interface)] IAvpTimeStamp pVal);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// DispId 0 marks Item as the default member. varIndex is a VARIANT here, while Remove
        /// accepts only an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get_Item([In, MarshalAs(UnmanagedType.Struct)] object varIndex);
        /// <summary>
        /// Index and addOption are optional without a default value, so a C# caller that omits them
        /// passes 0 for Index and the zero value of EAvpCAddOption.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f5)]
        void Add([In, MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [In, Optional] int Index, [In, Optional, ComAliasName("Dortevan.Internals.EAvpCAddOption")] EAvpCAddOption addOption);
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
        /// <summary>
        /// param is passed by reference as a VARIANT, so the callee can change the caller's value
        /// along with notifyCode.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fd)]
        void FireEvent_ObjectNotify([In] int notifyCode, [In, MarshalAs(UnmanagedType.Struct)] ref object param);
    }
}
