/*
 * Wraps an unmanaged COM collection of HP records, supporting enumeration, Add of IDispatch items,
 * Remove by a VARIANT index, and Clear.
 */
namespace Dortevan.Internals
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("689C7BD8-923C-4065-84F7-9819AE34EF37")]
    public interface IVsHPRecordCollection : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard COM new-enum member, and the custom marshaler adapts the
        /// returned IEnumVARIANT into an IEnumerator, so foreach works over the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3ea)]
        void Add([In, MarshalAs(UnmanagedType.IDispatch)] object pDisp);
        [DispId(0x3eb), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3ec)]
        void Clear();
    }
}
