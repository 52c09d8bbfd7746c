/*
 * Wraps a COM collection of tree nodes, reached through IDispatch, that callers can add to, remove
 * from, clear, index and enumerate. Indexing and enumeration use the standard Automation ids, so
 * the collection acts as a default-indexed object that foreach can walk.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
    // INodes
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(4112)]
    [Guid("3294EE51-3C6C-11D0-BADF-00201802BB87")]
    [ComImport]
    public interface INodes : IEnumerable
    {
        /// <summary>
        /// All six arguments are optional VARIANTs, and an omitted one reaches COM as a missing
        /// parameter. The new entry comes back as an IDispatch object.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Add([Optional, MarshalAs(UnmanagedType.Struct)] object Relative, [Optional, MarshalAs(UnmanagedType.Struct)] object Relationship, [Optional, MarshalAs(UnmanagedType.Struct)] object Key, [Optional, MarshalAs(UnmanagedType.Struct)] object Text, [Optional, MarshalAs(UnmanagedType.Struct)] object Image, [Optional, MarshalAs(UnmanagedType.Struct)] object SelectedImage);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void Clear();

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void Remove([MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>
        /// DispId 0 marks the Automation default member, so get__Item and set__Item are the read
        /// and write halves of the indexer.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [PreserveSig()]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get__Item([Optional, MarshalAs(UnmanagedType.Struct)] object Index);

        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        [SpecialName()]
        void set__Item([MarshalAs(UnmanagedType.Struct)] object Index, [MarshalAs(UnmanagedType.IDispatch)] object p1);

        /// <summary>
        /// DispId -4 is the standard new-enum id. The custom marshaler turns the returned
        /// IEnumVARIANT into an IEnumerator, which lets foreach walk the nodes.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
    }
}
