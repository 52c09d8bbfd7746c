/*
 * COM dual collection interface whose items can be cleared, removed by index, added and enumerated
 * from managed code.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport, Guid("E417C92E-B99D-5821-BDBB-D1264266B97C"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface _DSubItems : IEnumerable
    {
        [DispId(3)]
        void Clear();

        [DispId(4)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>
        /// Each argument is an optional VARIANT that may be omitted, and the added item comes back
        /// as an IDispatch object.
        /// </summary>
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Add([In, Optional, MarshalAs(UnmanagedType.Struct)] object Index, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Key, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Text);

        /// <summary>
        /// DispId -4 is the standard enumerator ID, and the marshaler wraps the native IEnumVARIANT
        /// as a managed IEnumerator.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
    }
}
