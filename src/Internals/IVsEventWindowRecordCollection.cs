/*
 * Wraps an unmanaged COM collection of event-window records, supporting enumeration, adding
 * IDispatch items, removing by a VARIANT index, and clearing.
 */
namespace Dortevan.Internals
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("60C7D6FF-A8C4-44D2-B4C5-CB2360B15C6A"), ComImport]
    public interface IVsEventWindowRecordCollection : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard COM new-enum member; the custom marshaler converts the
        /// returned IEnumVARIANT into an IEnumerator, so foreach over this collection calls through
        /// this slot.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3ea)]
        void Add([In, MarshalAs(UnmanagedType.IDispatch)] object pDisp);
        [DispId(0x3eb), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([MarshalAs(UnmanagedType.Struct), In] object index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3ec)]
        void Clear();
    }
}
