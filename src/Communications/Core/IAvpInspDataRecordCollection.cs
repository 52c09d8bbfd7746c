/*
 * Declares a dual COM collection of AvpInspDataRecord objects. The runtime forwards each member to
 * the native object through vtable slots in declaration order, so the members must keep the native
 * interface's order. Items can be indexed, counted, enumerated with foreach, added as IDispatch
 * objects, removed by index or cleared.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan.Communications.Core
{
    [ComImport]
    [Guid("674E6980-4679-11D6-8EE8-00B0D022C77C")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAvpInspDataRecordCollection : IEnumerable
    {
        /// <summary>
        /// DispId 0 makes the indexer the default member for late-bound callers. Index crosses as a
        /// VARIANT, so an int or a string both fit.
        /// </summary>
        [DispId(0)]
        AvpInspDataRecord this[[In, MarshalAs(UnmanagedType.Struct)] object Index]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(4)]
        void Add([MarshalAs(UnmanagedType.IDispatch), In] object pObj);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(5)]
        void Remove([MarshalAs(UnmanagedType.Struct), In] object Index);

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Clear();
    }
}
