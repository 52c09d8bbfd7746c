/*
 * Wraps a COM collection coclass with Add, Remove, Clear and enumeration. The item type is not
 * fixed here, because Add accepts any object that can be passed as IDispatch.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan.Devices {

    [ClassInterface(ClassInterfaceType.None), Guid("122BC82C-3ED8-478E-982F-1481309BDE06"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class VsFunctionCollectionClass : IVsFunctionCollection, VsFunctionCollection, IEnumerable {
        /// <summary>
        /// pDisp is marshalled as an IDispatch pointer, so the object must be reachable through
        /// IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1002)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.IDispatch)] object pDisp);

        [DispId(1004), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();

        /// <summary>
        /// Marked restricted and given DISPID_NEWENUM; the custom marshaler adapts the COM
        /// IEnumVARIANT so that foreach works over the collection.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")][MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IEnumerator GetEnumerator();

        [DispId(1003), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);

    }

}
