/*
 * Wraps a COM collection coclass whose members are all extern stubs. Each DispId attribute gives
 * the dispatch ID that identifies that member to late-bound IDispatch callers.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan.Devices {

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so callers reach the members
    /// through the implemented interfaces.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("DE784993-A167-4D8E-946C-D62E228C5547"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class VsParameterCollectionClass : IVsParameterCollection, VsParameterCollection, IEnumerable {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1002)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.IDispatch)] object pDisp);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1004)]
        public virtual extern void Clear();

        /// <summary>
        /// Hidden from scripting tools by FRestricted; the marshaler converts the COM enumerator so
        /// that foreach works.
        /// </summary>
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")][MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IEnumerator GetEnumerator();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1003)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);

    }

}
