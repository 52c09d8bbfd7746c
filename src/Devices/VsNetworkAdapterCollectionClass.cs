/*
 * Wraps a COM collection coclass. Creating it activates the COM object, and Add, Clear, Remove and
 * enumeration are each forwarded to that object.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan.Devices {

    /// <summary>
    /// Implementing IEnumerable alongside the COM interfaces lets this collection be used directly
    /// in foreach.
    /// </summary>
    [Guid("99F35BF7-B372-4E7B-8B64-DD2B43801AEA"), ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class VsNetworkAdapterCollectionClass : IVsNetworkAdapterCollection, VsNetworkAdapterCollection, IEnumerable {
        [DispId(1002), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.IDispatch)] object pDisp);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1004)]
        public virtual extern void Clear();

        /// <summary>
        /// The COM side returns an IEnumVARIANT under DISPID_NEWENUM, and the marshaler wraps it as
        /// an IEnumerator.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")][MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// Index travels to the COM object as a VARIANT.
        /// </summary>
        [DispId(1003), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);

    }

}
