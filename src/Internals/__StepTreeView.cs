/*
 * Declares a dispatch-only COM interface for step tree view notifications: a composite's name
 * change, clicks, key and mouse input, node open, close and selection, and the start and end of a
 * name change. Each call has its own dispatch ID, from 1 to 14. Each is mirrored by a
 * ComVisible(false) delegate with the same parameters, so handlers can be written in managed code
 * against that exact shape.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using Dortevan.Steps;

namespace Dortevan.Internals
{
    [Guid("116D7D48-F6AB-4170-943B-4CCE6D61BF54")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __StepTreeView
    {
        /// <summary>
        /// Unlike the node calls below, the composite is passed in only, so an implementation
        /// cannot hand back a different object.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void CompositeNameChanged([In][MarshalAs(UnmanagedType.Interface)] IComposite obj);
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Click();
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void DblClick();
        /// <summary>
        /// Key code and shift state are 16-bit values passed by reference, so an implementation can
        /// change them and the caller reads the changed values back.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void KeyDown([In][Out] ref short KeyCode, [In][Out] ref short Shift);
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void KeyPress([In][Out] ref short KeyAscii);
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void KeyUp([In][Out] ref short KeyCode, [In][Out] ref short Shift);
        /// <summary>
        /// Button and shift are 16-bit values and the position is a float pair. All four are passed
        /// in and out by reference, and MouseMove and MouseUp share this exact shape.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void MouseDown([In][Out] ref short Button, [In][Out] ref short Shift, [In][Out] ref float x, [In][Out] ref float y);
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void MouseMove([In][Out] ref short Button, [In][Out] ref short Shift, [In][Out] ref float x, [In][Out] ref float y);
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void MouseUp([In][Out] ref short Button, [In][Out] ref short Shift, [In][Out] ref float x, [In][Out] ref float y);
        /// <summary>
        /// The composite is passed by reference in both directions, so an implementation may
        /// replace the node the caller continues with.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void NodeOpened([In][Out][MarshalAs(UnmanagedType.Interface)] ref IComposite comp);
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void NodeClosed([In][Out][MarshalAs(UnmanagedType.Interface)] ref IComposite comp);
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void NodeSelected([In][Out][MarshalAs(UnmanagedType.Interface)] ref IComposite comp);
        /// <summary>
        /// NameChangeBegin and NameChangeEnd carry no arguments, so these calls do not identify the
        /// affected composite.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void NameChangeBegin();
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void NameChangeEnd();
    }
    /// <summary>
    /// Each delegate below copies the signature of the interface method with the same name, ref
    /// parameters included, so changes a handler makes to those parameters are visible to whoever
    /// invoked it.
    /// </summary>
    [ComVisible(false)]
    public delegate void __StepTreeView_CompositeNameChangedEventHandler([In][MarshalAs(UnmanagedType.Interface)] IComposite obj);
    [ComVisible(false)]
    public delegate void __StepTreeView_ClickEventHandler();
    [ComVisible(false)]
    public delegate void __StepTreeView_DblClickEventHandler();
    [ComVisible(false)]
    public delegate void __StepTreeView_KeyDownEventHandler([In][Out] ref short KeyCode, [In][Out] ref short Shift);
    [ComVisible(false)]
    public delegate void __StepTreeView_KeyPressEventHandler([In][Out] ref short KeyAscii);
    [ComVisible(false)]
    public delegate void __StepTreeView_KeyUpEventHandler([In][Out] ref short KeyCode, [In][Out] ref short Shift);
    [ComVisible(false)]
    public delegate void __StepTreeView_MouseDownEventHandler([In][Out] ref short Button, [In][Out] ref short Shift, [In][Out] ref float x, [In][Out] ref float y);
    [ComVisible(false)]
    public delegate void __StepTreeView_MouseMoveEventHandler([In][Out] ref short Button, [In][Out] ref short Shift, [In][Out] ref float x, [In][Out] ref float y);
    [ComVisible(false)]
    public delegate void __StepTreeView_MouseUpEventHandler([In][Out] ref short Button, [In][Out] ref short Shift, [In][Out] ref float x, [In][Out] ref float y);
    [ComVisible(false)]
    public delegate void __StepTreeView_NameChangeBeginEventHandler();
    [ComVisible(false)]
    public delegate void __StepTreeView_NameChangeEndEventHandler();
}
