/*
 * Wraps a creatable COM tree-node class whose extern members forward every call to the underlying
 * COM object. ClassInterfaceType.None gives it no class interface of its own, so callers go
 * through INode or GTNode. ChildColumnDefs is an indexed property split into a get_ and set_ pair
 * that share DispId 0x22.
 */
namespace Dortevan.Internals
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("3294EE50-3C6C-11D0-BADF-00201802BB87"), ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GTNodeClass : INode, GTNode
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x20)]
        public virtual extern void ClearFont();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(0x22)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object get_ChildColumnDefs([In, Optional, MarshalAs(UnmanagedType.Struct)] object Index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x22), SpecialName]
        public virtual extern void set_ChildColumnDefs([In, MarshalAs(UnmanagedType.Struct)] object Index, [In, MarshalAs(UnmanagedType.IDispatch)] object p1);
    }
}
