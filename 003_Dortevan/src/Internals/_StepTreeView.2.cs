using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Dortevan.Devices;
using Dortevan.Steps;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("F38238F5-B3BD-4197-8D82-9E4093BDF7A8")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _StepTreeView
    {
        [DispId(1745027388)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IStep get_RootStep();

        [DispId(1745027388)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        void set_RootStep([In, Out, MarshalAs(UnmanagedType.Interface)] ref IStep p0);

        [DispId(1745027387)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        IStep get_SelectedStep();

        [DispId(1745027387)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_SelectedStep([In, Out, MarshalAs(UnmanagedType.Interface)] ref IStep p0);

        // Methods:
        [DispId(1610809664)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void NodeClose([In, Out, MarshalAs(UnmanagedType.Interface)] ref IStep stepObj);

        [DispId(1610809665)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void NodeDelete([In, Out, MarshalAs(UnmanagedType.Interface)] ref IStep stepObj);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809666)]
        bool NodeIsOpen([In, Out, MarshalAs(UnmanagedType.Interface)] ref IStep stepObj);

        [DispId(1610809667)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void NodeOpen([In, Out, MarshalAs(UnmanagedType.Interface)] ref IStep stepObj);

        [DispId(1610809668)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void NodeRefresh([In, Out, MarshalAs(UnmanagedType.Interface)] ref IStep stepObj, [In, Out] ref bool stateOnly);

        [DispId(1610809679)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh();

        [DispId(1610809698)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void NodesExpandAll();

        [DispId(1610809699)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void NodesCollapseAll();

        [DispId(1610809704)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IComposite NodeHitTest([In] float x, [In] float y);

        [DispId(1610809706)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void NodeTextColorSet([In, MarshalAs(UnmanagedType.Interface)] IComposite comp, [In, ComAliasName("stdole.OLE_COLOR")] uint color);

        [DispId(1610809707)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        uint NodeTextColorGet([In, MarshalAs(UnmanagedType.Interface)] IComposite comp);

        [DispId(1610809708)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartNameChange();

        [DispId(1610809747)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AcceptNameChange();
    }
}
