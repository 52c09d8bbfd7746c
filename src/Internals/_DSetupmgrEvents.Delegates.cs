/*
 * Declares delegate types whose parameter lists mirror notification methods of the
 * _DSetupmgrEvents dispatch interface, along with that interface. An object implementing
 * _DSetupmgrEvents is called through IDispatch, with each method matched by its DispId. A delegate
 * with the same parameters can take a call's arguments unchanged, including by-reference key
 * codes. The delegates are hidden from COM and exist only for managed code, while the interface
 * carries the COM identity and the marshaling rules.
 */
namespace Dortevan.Internals
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComVisible(false) keeps each delegate out of any type library exported from this assembly,
    /// so managed code is the only place it is usable.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DSetupmgrEvents_AcquireDoneEventHandler();

    [ComVisible(false)]
    public delegate void _DSetupmgrEvents_AcquireStartedEventHandler();

    /// <summary>
    /// Matches _DSetupmgrEvents.DatumGotFocus parameter for parameter, including the BSTR
    /// marshaling of the datum name.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DSetupmgrEvents_DatumGotFocusEventHandler(int hStep, [MarshalAs(UnmanagedType.BStr)] string strDatumName);

    [ComVisible(false)]
    public delegate void _DSetupmgrEvents_DatumsChangedEventHandler(int hStep);

    /// <summary>
    /// Carries two separate int handles, one for the item and one for the shape, in the same order
    /// as the interface method.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DSetupmgrEvents_ItemOrShapeSelectedEventHandler(int itemHandle, int shapeHandle);

    /// <summary>
    /// The name is the interface method ItemSelectedEvent with EventHandler appended;
    /// ShapeSelectedEvent follows the same pattern.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DSetupmgrEvents_ItemSelectedEventEventHandler();

    /// <summary>
    /// KeyCode is passed by reference, so a handler that assigns it changes the value the caller
    /// sees once the handler returns. Shift is passed by value. KeyUp follows the same rule.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DSetupmgrEvents_KeyDownEventHandler(ref short KeyCode, short Shift);

    /// <summary>
    /// KeyAscii is by reference for the same reason as KeyCode, so a handler can replace the
    /// character value.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DSetupmgrEvents_KeyPressEventHandler(ref short KeyAscii);

    [ComVisible(false)]
    public delegate void _DSetupmgrEvents_KeyUpEventHandler(ref short KeyCode, short Shift);

    [ComVisible(false)]
    public delegate void _DSetupmgrEvents_LiveModeChangedEventHandler(bool bOn);

    /// <summary>
    /// x and y are 32-bit values tagged with the stdole pixel-position aliases. Button and Shift
    /// are 16-bit values whose meaning is set by the COM side. MouseMove and MouseUp use the same
    /// layout.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DSetupmgrEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS"), MarshalAs(UnmanagedType.I4)] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS"), MarshalAs(UnmanagedType.I4)] int y);

    [ComVisible(false)]
    public delegate void _DSetupmgrEvents_MouseMoveEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS"), MarshalAs(UnmanagedType.I4)] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS"), MarshalAs(UnmanagedType.I4)] int y);

    [ComVisible(false)]
    public delegate void _DSetupmgrEvents_MouseUpEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS"), MarshalAs(UnmanagedType.I4)] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS"), MarshalAs(UnmanagedType.I4)] int y);

    [ComVisible(false)]
    public delegate void _DSetupmgrEvents_ShapeSelectedEventEventHandler(int hStep);

    [ComVisible(false)]
    public delegate void _DSetupmgrEvents_ToolInsertedEventHandler(int hStep);

    [ComVisible(false)]
    public delegate void _DSetupmgrEvents_ToolMovedEventHandler(int hStep);

    /// <summary>
    /// The Guid differs from the one on _DSetupmgr, so this is a separate COM interface. Unlike
    /// _DSetupmgr, it is not marked FHidden.
    /// </summary>
    [ComImport, Guid("48DA0328-02AD-11D1-AA2E-0020AF63DBFE"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DSetupmgrEvents
    {
        /// <summary>
        /// DispIds 1 through 20 number the notifications specific to this interface. Changing any
        /// of them stops calls from reaching the matching method.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void TryoutStartEvent();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void TryoutPauseEvent();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void TryoutStopEvent();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        void ItemSelectedEvent();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        void UpdateItemEvent();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        void WizardDoneEvent();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        void ToolTrained(int hStep);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        void ToolMoved(int hStep);
        /// <summary>
        /// The mouse and key methods use negative DispIds from the range COM reserves for stock
        /// events. Explicit I2 and I4 marshaling fixes their argument widths at 16 and 32 bits.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-605)]
        void MouseDown([MarshalAs(UnmanagedType.I2)] short Button, [MarshalAs(UnmanagedType.I2)] short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS"), MarshalAs(UnmanagedType.I4)] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS"), MarshalAs(UnmanagedType.I4)] int y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-606)]
        void MouseMove([MarshalAs(UnmanagedType.I2)] short Button, [MarshalAs(UnmanagedType.I2)] short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS"), MarshalAs(UnmanagedType.I4)] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS"), MarshalAs(UnmanagedType.I4)] int y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-607)]
        void MouseUp([MarshalAs(UnmanagedType.I2)] short Button, [MarshalAs(UnmanagedType.I2)] short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS"), MarshalAs(UnmanagedType.I4)] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS"), MarshalAs(UnmanagedType.I4)] int y);
        /// <summary>
        /// The by-reference KeyCode is what the KeyDown delegate mirrors, so a change made by a
        /// handler can flow back through this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-602)]
        void KeyDown([MarshalAs(UnmanagedType.I2)] ref short KeyCode, [MarshalAs(UnmanagedType.I2)] short Shift);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-603)]
        void KeyPress([MarshalAs(UnmanagedType.I2)] ref short KeyAscii);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-604)]
        void KeyUp([MarshalAs(UnmanagedType.I2)] ref short KeyCode, [MarshalAs(UnmanagedType.I2)] short Shift);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
        void ShapeSelectedEvent(int hStep);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        void ToolToBeDeleted(int hStep);
        /// <summary>
        /// Receives only the int step handle; which datums changed is not passed along.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
        void DatumsChanged(int hStep);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(12)]
        void TryoutFlagsChanged();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13)]
        void LiveModeChanged(bool bOn);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(14)]
        void AcquireDone();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(15)]
        void AcquireStarted();
        /// <summary>
        /// The two handles arrive in item-then-shape order, matching the ItemOrShapeSelected
        /// delegate above.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(16)]
        void ItemOrShapeSelected(int itemHandle, int shapeHandle);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(17)]
        void TryoutIterationDone();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(18)]
        void ToolInserted(int hStep);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(19)]
        void ToolRegenerated(int hStep);
        /// <summary>
        /// The datum name arrives as a BSTR and is converted to a CLR string before the
        /// implementing method runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(20)]
        void DatumGotFocus(int hStep, [MarshalAs(UnmanagedType.BStr)] string strDatumName);
    }
}
