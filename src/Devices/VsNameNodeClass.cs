/*
 * Binds a managed class to a native COM coclass, so no method has a managed body: each member is
 * extern with InternalCall, and the runtime forwards every call to the underlying COM object.
 * Nodes expose a parent link, searches that return VsNameNodeCollection results, cloning and
 * enumeration. Strings cross as BSTRs, and returned nodes come back as interface wrappers.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan.Devices {

    /// <summary>
    /// FCanCreate marks the coclass as creatable, and ClassInterfaceType.None means no class
    /// interface is generated, so callers reach it through IVsNameNode or VsNameNode.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("6A9F7BB2-2ECC-4D75-B40E-581C2853809C"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class VsNameNodeClass : IVsNameNode, VsNameNode, IEnumerable {
        [DispId(101)]
        public virtual extern string SymbolicName {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(103)]
        public virtual extern string ProgID {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(102)]
        public virtual extern VsNameNode Parent {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1002), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.IDispatch)] object pDisp);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1004)]
        public virtual extern void Clear();

        [DispId(1012), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VsNameNode Clone();

        /// <summary>
        /// DispId -4 is the standard COM new-enumerator member, and FRestricted hides it from
        /// type-library browsers; the custom marshaler turns the returned IEnumVARIANT into an
        /// IEnumerator, which is what lets foreach walk a node.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")][MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// When StopAtType is omitted, the string given in DefaultParameterValue is passed instead;
        /// both the argument and the returned path are marshaled as BSTRs.
        /// </summary>
        [DispId(1014), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string MakePath([In, Optional, MarshalAs(UnmanagedType.BStr), DefaultParameterValue("Step.Inspection.1")] string StopAtType);

        /// <summary>
        /// UnmanagedType.Struct sends Index as a VARIANT, whatever its runtime type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1003)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);

        [DispId(1019), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VsNameNode FindParentOfType([In, MarshalAs(UnmanagedType.BStr)] string ProgID);

        [DispId(1013), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VsNameNodeCollection SearchForType([In, MarshalAs(UnmanagedType.BStr)] string bstrType);

        /// <summary>
        /// Unlike SearchForType, the type argument here is optional.
        /// </summary>
        [DispId(1017), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VsNameNodeCollection SearchForTagged([In, Optional, MarshalAs(UnmanagedType.BStr), DefaultParameterValue("")] string bstrTypeIn);

    }

}
