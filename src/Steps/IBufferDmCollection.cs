/*
 * Declares IBufferDmCollection, a COM-imported dual interface. Through InternalCall stubs
 * forwarded to the wrapped object, managed code can enumerate, add to, remove from and clear a
 * COM-side collection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Dortevan.Internals;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan.Steps
{
    /// <summary>
    /// C# representation of IBufferDmCollection
    /// </summary>
    [ComImport]
    [Guid("5358F132-5686-11D4-BB47-00B0D022CC2E")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IBufferDmCollection: IEnumerable
    {
        /// <summary>
        /// FRestricted hides this enumerator from scripting clients, while managed foreach still
        /// reaches it through IEnumerable.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [DispId(1002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In, MarshalAs(UnmanagedType.IDispatch)]
        object pDisp);
        /// <summary>
        /// Remove takes its index as a VARIANT, while Add takes the item itself as IDispatch.
        /// </summary>
        [DispId(1003)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)]
        object Index);
        [DispId(1004)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
    }
}
