/*
 * Wraps an unmanaged COM collection of directory records, with enumeration plus Add, Remove and
 * Clear.
 */
namespace Dortevan.Internals
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("C9ED2215-2791-49CE-9E16-B2AF163F7432"), ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IVsDirectoryRecordCollection : IEnumerable
    {
        /// <summary>
        /// DispId -4 marks the standard COM new-enum member. The custom marshaler turns the
        /// returned IEnumVARIANT into an IEnumerator, so foreach works over the collection, and the
        /// new keyword makes this COM slot the one called.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [DispId(0x3ea), MethodImpl(MethodImplOptions.InternalCall)]
        void Add([MarshalAs(UnmanagedType.IDispatch), In] object pDisp);
        [DispId(0x3eb), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([MarshalAs(UnmanagedType.Struct), In] object index);
        [DispId(0x3ec), MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
    }
}
