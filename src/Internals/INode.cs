/*
 * Gives .NET code late-bound access to a COM tree node through IDispatch, so each call is
 * dispatched by its DispId rather than by a vtable slot.
 */
using System;
using Microsoft.Win32;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
    // INode
    [Guid("3294EE49-3C6C-11D0-BADF-00201802BB87")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(4112)]
    [ComImport]
    public interface INode
    {
        [DispId(32)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void ClearFont();

        /// <summary>
        /// get_ChildColumnDefs and set_ChildColumnDefs share DispId 34, which makes them the get
        /// and put halves of one indexed property. Index travels as a VARIANT and may be omitted.
        /// </summary>
        [DispId(34)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [PreserveSig()]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get_ChildColumnDefs([Optional, MarshalAs(UnmanagedType.Struct)] object Index);

        [DispId(34)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [PreserveSig()]
        void set_ChildColumnDefs([MarshalAs(UnmanagedType.Struct)] object Index, [MarshalAs(UnmanagedType.IDispatch)] object p1);
    }
}
