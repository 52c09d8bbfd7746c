/*
 * Declares a dual COM collection interface with the same four members and DispIds as
 * IVsProcessRecordCollection. Add takes an IDispatch object, Remove takes a VARIANT index, and
 * Clear takes nothing.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport, Guid("B8A7D3E0-47D2-5DD4-9E67-3E1464E57033"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IVsResourceCollection : IEnumerable
    {
        /// <summary>
        /// The new-enumerator DispId -4, together with the enumerator custom marshaler, turns the
        /// COM side's IEnumVARIANT into an IEnumerator for foreach.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    	IEnumerator GetEnumerator();

        [DispId(0x3ea)]
    	void Add([In, MarshalAs(UnmanagedType.IDispatch)] object pDisp);

        [DispId(0x3eb)]
    	void Remove([In, MarshalAs(UnmanagedType.Struct)] object index);

        [DispId(0x3ec)]
    	void Clear();
    }
}
