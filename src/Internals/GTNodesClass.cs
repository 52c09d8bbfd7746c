/*
 * Wraps a creatable COM collection of tree nodes, and every extern member forwards to the COM
 * object. Add builds a node and hands it back as a late-bound IDispatch reference. Clear and
 * Remove shrink the collection. Item is the default member, read and written through the get__Item
 * and set__Item pair. GetEnumerator lets foreach walk the nodes.
 */
namespace Dortevan.Internals
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("3294EE52-3C6C-11D0-BADF-00201802BB87")]
    public class GTNodesClass : INodes, GTNodes, IEnumerable
    {
        /// <summary>
        /// All six arguments are optional VARIANTs. When one is omitted, interop passes it as a
        /// missing parameter, and the COM side decides how to treat it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Add([In, Optional, MarshalAs(UnmanagedType.Struct)] object Relative, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Relationship, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Key, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Text, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Image, [In, Optional, MarshalAs(UnmanagedType.Struct)] object SelectedImage);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void Clear();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// DispId 0 makes Item the default member, so late-bound callers can index the collection
        /// directly. Index travels as a VARIANT, so its type is whatever the caller supplies.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object get__Item([In, Optional, MarshalAs(UnmanagedType.Struct)] object Index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(0)]
        public virtual extern void set__Item([In, MarshalAs(UnmanagedType.Struct)] object Index, [In, MarshalAs(UnmanagedType.IDispatch)] object p1);
        /// <summary>
        /// The custom marshaler turns the COM enumerator behind DispId -4 into an IEnumerator for
        /// foreach.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }
}
