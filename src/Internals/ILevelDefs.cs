/*
 * Declares the IDispatch-only COM collection of level definitions, with Add by key, GetItem and
 * Remove by index, Clear, and enumeration. Keys and indexes are passed as VARIANTs, and items come
 * back as late-bound IDispatch objects that callers cast.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Dortevan.Internals
{
    /// <summary>
    /// Because the interface is IDispatch-only, every call goes through Invoke by DispId, so the
    /// DispIds must match the native component and member order does not matter.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("3294EE47-3C6C-11D0-BADF-00201802BB87")]
    public interface ILevelDefs : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(3)]
        void Clear();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(4)]
        void Remove([MarshalAs(UnmanagedType.Struct)] object Index);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetItem([MarshalAs(UnmanagedType.Struct)] object Index);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Add([MarshalAs(UnmanagedType.Struct)] object Key);
        
        /// <summary>
        /// DispId -4 is the standard new-enum member, and the custom marshaler wraps the returned
        /// IEnumVARIANT so that foreach works over the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        new IEnumerator GetEnumerator();
    }
}
