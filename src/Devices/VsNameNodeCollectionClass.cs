/*
 * Wraps the native collection coclass that SearchForType and SearchForTagged return; each member
 * is an extern InternalCall that the runtime forwards to the COM object.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan.Devices {

    [Guid("0802D29D-B5F8-430C-B3BA-0169500F92C5"), ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class VsNameNodeCollectionClass : IVsNameNodeCollection, VsNameNodeCollection, IEnumerable {
        /// <summary>
        /// DispId 0 is the COM default member, so this indexer maps to the collection's default
        /// item; Index passes through as an untyped object.
        /// </summary>
        [DispId(0)]
        public virtual extern VsNameNode this[[In] object Index] {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1)]
        public virtual extern int Count {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1002), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.IDispatch)] object pDisp);

        [DispId(1004), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();

        /// <summary>
        /// Uses the same new-enumerator pattern as VsNameNodeClass, giving foreach an IEnumerator
        /// over the collection.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")][MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// Index is marshaled as a VARIANT, as in the indexer.
        /// </summary>
        [DispId(1003), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);

    }

}
