/*
 * Declares a dual COM collection interface. Records go in through Add as IDispatch objects, come
 * out through foreach, and are taken away through Remove or Clear.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport, Guid("074C2982-ACFD-556D-8D45-B8485B23D1DB"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IVsProcessRecordCollection : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard new-enumerator id. The custom marshaler wraps the COM object's
        /// IEnumVARIANT as an IEnumerator, and that is what lets foreach walk the collection.
        /// </summary>
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    	IEnumerator GetEnumerator();

        [DispId(0x3ea)]
    	void Add([In, MarshalAs(UnmanagedType.IDispatch)] object pDisp);

        [DispId(0x3eb)]
    	void Remove([In, MarshalAs(UnmanagedType.Struct)] object index);

        [DispId(0x3ec)]
    	void Clear();
    }
}
