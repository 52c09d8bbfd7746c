/*
 * Wraps a creatable COM collection of sub-items whose extern members forward each call to the COM
 * object. Add takes an optional index, key and text and returns the new entry as an IDispatch
 * reference. Remove takes a VARIANT index, Clear empties the collection, and GetEnumerator
 * supports foreach.
 */
namespace Dortevan.Internals
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("3294EE35-3C6C-11D0-BADF-00201802BB87"), ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GTSubItemsClass : _DSubItems, GTSubItems, IEnumerable
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void Clear();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// Index, Key and Text are optional VARIANTs; any that are omitted are sent as missing
        /// parameters for the COM side to handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Add([In, Optional, MarshalAs(UnmanagedType.Struct)] object Index, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Key, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Text);
        /// <summary>
        /// DispId -4 is the standard enumerator id, and the custom marshaler adapts it to
        /// IEnumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }
}
