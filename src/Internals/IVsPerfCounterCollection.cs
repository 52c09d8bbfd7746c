/*
 * Wraps an unmanaged COM collection of performance counters, supporting enumeration, adding
 * IDispatch items, removing by a VARIANT index, and clearing.
 */
namespace Dortevan.Internals
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("63A79FDA-4E19-4A06-85A8-81EAA3B5D70E")]
    public interface IVsPerfCounterCollection : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard COM new-enum member; the custom marshaler turns the returned
        /// IEnumVARIANT into an IEnumerator so foreach can walk the counters.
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
