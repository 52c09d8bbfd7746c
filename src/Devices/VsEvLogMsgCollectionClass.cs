/*
 * Wraps a COM collection coclass. Add, Remove and Clear are forwarded to the COM object, and
 * GetEnumerator lets foreach walk the items.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan.Devices {

    [Guid("D1CAFF34-C6E9-4F00-8686-29CC803D8948"), ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class VsEvLogMsgCollectionClass : IVsEvLogMsgCollection, VsEvLogMsgCollection, IEnumerable {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1002)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.IDispatch)] object pDisp);

        [DispId(1004), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();

        /// <summary>
        /// Index is marshalled as a VARIANT, so any value that COM can carry in a VARIANT may be
        /// passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1003)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>
        /// DispId -4 is DISPID_NEWENUM, and the custom marshaler turns the COM IEnumVARIANT into an
        /// IEnumerator.
        /// </summary>
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")][MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IEnumerator GetEnumerator();

    }

}
