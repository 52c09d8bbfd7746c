/*
 * Declares an enumerable COM collection of data events. Add and Remove change it on the COM side,
 * and GetEnumerator lets managed code iterate it with foreach.
 */
namespace Dortevan.Internals.Core
{
    using Communications.Core;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("7F01A8DA-7803-4B1E-B804-6201EC6F06A2"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _VsDataEvents : IEnumerable
    {
        /// <summary>
        /// Status and Timestamp are passed by reference, so the COM side may write back into them.
        /// objIn is optional and carries IDispatchConstant, so omitting it passes a null IDispatch.
        /// The added event comes back as the return value.
        /// </summary>
        [DispId(0x60030001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        VsDataEvent Add([In, Out] ref EVENT_STATUS Status, [In, Out] ref double Timestamp, [In, Optional, MarshalAs(UnmanagedType.Interface), IDispatchConstant, Out] ref VsDataEvent objIn);
        [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([In, MarshalAs(UnmanagedType.Struct), Out] ref object vntIndexKey);
        /// <summary>
        /// DispId -4 is the standard new-enum member, and the custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
    }
}
