/*
 * Exposes a COM dual-interface collection to .NET, and the runtime forwards each call to the COM
 * object through its vtable. Add passes an IDispatch pointer, Remove passes its index as a
 * VARIANT, and GetEnumerator wraps the COM enumerator so that foreach works over the collection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Xml.Serialization;

namespace Dortevan.Steps
{
    /// <summary>
    /// The Guid is the interface ID used to query the COM object, and declaration order sets vtable
    /// slot order, so members must not be reordered.
    /// </summary>
    [ComImport]
    [Guid("78794E0A-5688-11D4-BB47-00B0D022CC2E")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IInspectionResultsDmCollection : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1002)]
        void Add([In][MarshalAs(UnmanagedType.IDispatch)] object pDisp);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1003)]
        void Remove([In][MarshalAs(UnmanagedType.Struct)] object Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1004)]
        void Clear();
    }
}
