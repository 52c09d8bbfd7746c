/*
 * Declares the managed side of a COM tree control: a dispatch interface for calling the control,
 * an interface of event callbacks, one delegate per callback, and an image collection interface.
 * Each member has no managed body. The runtime sends each call through IDispatch using the DispId
 * on that member, so the DispId decides which member of the control runs, not the method name or
 * its position. A get_/set_ pair that shares a DispId forms one indexed property. Object arguments
 * marked Struct travel as VARIANTs, and those marked IDispatch travel as interface pointers. The
 * missing-XML-doc warning CS1591 is turned off here and turned back on after the namespace closes.
 */
#pragma warning disable CS1591

namespace Dortevan.Internals
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Object model for a GTTree object.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("3294EE23-3C6C-11D0-BADF-00201802BB87")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.ComImport()]
    public interface _DGTTree
    {
        
        /// <summary>
        /// DispId 61 is shared with set_LevelDefs, and SpecialName marks this method as the read
        /// half of one indexed property. Index is Optional, so a C# caller may leave it out and the
        /// compiler passes Type.Missing in its place. The result comes back as an IDispatch pointer
        /// wrapped as an object, or as null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object get_LevelDefs([System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);
        
        /// <summary>
        /// Write half of DispId 61. Here Index has no Optional marker, so the caller must always
        /// supply it. p1 is the new value and is marshaled as an IDispatch pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        void set_LevelDefs([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object p1);
        
        /// <summary>
        /// Same indexed-property pattern as LevelDefs, under DispId 62. Index is optional on the
        /// read side and travels as a VARIANT, and the result is an IDispatch reference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object get_ListImages([System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);
        
        /// <summary>
        /// Write half of DispId 62. The index is required, and the assigned value is passed as
        /// IDispatch.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        void set_ListImages([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object p1);
        
        /// <summary>
        /// DispId 63 takes and returns plain 32-bit ints, not VARIANTs. No Optional marker appears
        /// here, so both the read and the write need an explicit index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        int get_SelNodes(int Index);
        
        /// <summary>
        /// Write half of DispId 63. Index selects the slot and p1 is the int stored there.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        void set_SelNodes(int Index, int p1);
        
        /// <summary>
        /// -550 is the standard OLE DISPID_REFRESH, so a host that calls the stock refresh method
        /// reaches this member whatever name it has here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-550)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Refresh();
        
        /// <summary>
        /// -551 is the standard DISPID_DOCLICK, the stock method for raising a click from code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-551)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DoClick();
        
        /// <summary>
        /// DispId 58 takes single-precision coordinates, while the mouse events below deliver
        /// 32-bit ints tagged as pixel positions. Event coordinates passed here go through an
        /// implicit int-to-float conversion. The short result is returned as the control gives it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short HitTest(float X, float Y);
        
        /// <summary>
        /// DispId 59. Node and SubItem are ref IDispatch parameters, so the control can write
        /// interface pointers back into the caller's variables. C# requires both to be assigned
        /// before the call, and null is enough. Read them only after the call returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short HitTestNode(float X, float Y, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object Node, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object SubItem);
        
        /// <summary>
        /// -552 is the standard DISPID_ABOUTBOX, which stock containers call to show the control's
        /// about dialog.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AboutBox();
    }
    /// <summary>
    /// Events interface for GTTreeCtl.Tree
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("3294EE24-3C6C-11D0-BADF-00201802BB87")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.ComImport()]
    public interface _DGTTreeEvents
    {
        
        /// <summary>
        /// -600 is the standard DISPID_CLICK. It carries no arguments, so a handler learns nothing
        /// about position or target from it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-600)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Click();
        
        /// <summary>
        /// Positive DispIds 1 through 17 in this interface are each used once. Negative ones are
        /// the stock OLE event numbers. Cancel is passed by reference, so whatever the handler
        /// assigns is copied back to the control when the handler returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ExtendTipBegin(ref short Cancel);
        
        /// <summary>
        /// DispId 2 has no arguments. It pairs by name with ExtendTipBegin, but no ordering between
        /// the two is enforced here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ExtendTipEnd();
        
        /// <summary>
        /// -601 is the standard DISPID_DBLCLICK, and it carries no arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-601)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DblClick();
        
        /// <summary>
        /// -602 is the standard DISPID_KEYDOWN. KeyCode is by reference, so a handler can change
        /// the key code the control sees. Shift is by value, so changes to it are not returned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-602)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void KeyDown(ref short KeyCode, short Shift);
        
        /// <summary>
        /// -603 is the standard DISPID_KEYPRESS. KeyAscii is by reference, so the handler's
        /// assignment flows back to the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-603)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void KeyPress(ref short KeyAscii);
        
        /// <summary>
        /// -604 is the standard DISPID_KEYUP, with the same by-reference KeyCode and by-value Shift
        /// as KeyDown.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-604)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void KeyUp(ref short KeyCode, short Shift);
        
        /// <summary>
        /// -605 is the standard DISPID_MOUSEDOWN. X and Y carry the stdole OLE_XPOS_PIXELS and
        /// OLE_YPOS_PIXELS aliases and arrive as 32-bit ints. Button and Shift are 16-bit values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-605)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MouseDown(short Button, short Shift, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);
        
        /// <summary>
        /// -606 is the standard DISPID_MOUSEMOVE, with the same argument layout as MouseDown.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-606)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MouseMove(short Button, short Shift, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);
        
        /// <summary>
        /// -607 is the standard DISPID_MOUSEUP, with the same argument layout as MouseDown.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-607)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MouseUp(short Button, short Shift, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);
        
        /// <summary>
        /// DispId 3. Indices arrives as a by-reference VARIANT boxed into object, so a handler must
        /// check its runtime type before casting it. A reassignment is copied back to the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void NodeDragBegin([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Indices);
        
        /// <summary>
        /// DispId 4. ColumnDef is a by-reference IDispatch pointer, so replacing it in the handler
        /// changes what the control receives back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ClickColumn([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object ColumnDef);
        
        /// <summary>
        /// DispId 5. Node and SubItem are both by-reference IDispatch pointers, the same pair that
        /// HitTestNode fills in.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ClickNode([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object Node, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object SubItem);
        
        /// <summary>
        /// DispId 6. Unlike ColumnBeforeMove and ColumnResize, ColumnDef is passed by value, so a
        /// handler cannot hand a different object back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ColumnAfterMove([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object ColumnDef);
        
        /// <summary>
        /// DispId 7. ColumnDef is by value, while Cancel is by reference and is copied back when
        /// the handler returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ColumnBeforeMove([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object ColumnDef, ref short Cancel);
        
        /// <summary>
        /// DispId 8 carries no arguments, so a handler must query the control for the new scroll
        /// position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void HorzScroll();
        
        /// <summary>
        /// DispId 9. Node is a by-reference IDispatch that the handler may read or replace. Index
        /// is a by-value int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void NodeDataRequest([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object Node, int Index);
        
        /// <summary>
        /// DispId 10, with the same by-reference Cancel pattern as ExtendTipBegin.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ScrollTipBegin(ref short Cancel);
        
        /// <summary>
        /// DispId 11 has no arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ScrollTipEnd();
        
        /// <summary>
        /// DispId 12 has no arguments and is the vertical counterpart of HorzScroll.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void VertScroll();
        
        /// <summary>
        /// DispId 13. Both ColumnDef and Cancel are by reference, so both are copied back after the
        /// handler runs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ColumnResize([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object ColumnDef, ref short Cancel);
        
        /// <summary>
        /// DispId 14. NodesDragged is a by-reference VARIANT and NodeDroppedOn a by-reference
        /// IDispatch. This is the same VARIANT-then-object shape as NodeDragOver.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void NodeDragDrop([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object NodesDragged, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object NodeDroppedOn);
        
        /// <summary>
        /// DispId 15. Its layout matches NodeDragDrop, with NodeOver in place of NodeDroppedOn.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void NodeDragOver([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object NodesDragged, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object NodeOver);
        
        /// <summary>
        /// DispId 16. Node is a by-reference IDispatch.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Expand([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object Node);
        
        /// <summary>
        /// DispId 17. Its argument layout matches Expand.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Collapse([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object Node);
    }
    
    /// <summary>
    /// ComVisible(false) keeps these delegates out of COM type export. Each of the delegates from
    /// here to the end of the list copies the parameters, ref modifiers and marshaling attributes
    /// of the same-named member of _DGTTreeEvents. A change to an event member must be made to its
    /// delegate as well, or a handler bound through the delegate will not match the callback.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGTTreeEvents_ClickEventHandler();
    
    /// <summary>
    /// ref short matches the event member, so an assignment to Cancel inside a handler reaches the
    /// control.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGTTreeEvents_ExtendTipBeginEventHandler(ref short Cancel);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGTTreeEvents_ExtendTipEndEventHandler();
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGTTreeEvents_DblClickEventHandler();
    
    /// <summary>
    /// Only KeyCode is ref, which mirrors the event member. A handler's change to Shift is lost.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGTTreeEvents_KeyDownEventHandler(ref short KeyCode, short Shift);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGTTreeEvents_KeyPressEventHandler(ref short KeyAscii);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGTTreeEvents_KeyUpEventHandler(ref short KeyCode, short Shift);
    
    /// <summary>
    /// The ComAliasName attributes are repeated from the event member so the delegate's signature
    /// matches it exactly.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGTTreeEvents_MouseDownEventHandler(short Button, short Shift, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGTTreeEvents_MouseMoveEventHandler(short Button, short Shift, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGTTreeEvents_MouseUpEventHandler(short Button, short Shift, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);
    
    /// <summary>
    /// The boxed VARIANT arrives as object. Callers must check its type before using it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGTTreeEvents_NodeDragBeginEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Indices);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGTTreeEvents_ClickColumnEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object ColumnDef);
    
    /// <summary>
    /// Two ref IDispatch parameters, which mirror ClickNode in the event interface.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGTTreeEvents_ClickNodeEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object Node, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object SubItem);
    
    /// <summary>
    /// By value, matching ColumnAfterMove. It is the one column event whose definition cannot be
    /// replaced by the handler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGTTreeEvents_ColumnAfterMoveEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object ColumnDef);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGTTreeEvents_ColumnBeforeMoveEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object ColumnDef, ref short Cancel);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGTTreeEvents_HorzScrollEventHandler();
    
    /// <summary>
    /// A ref Node and a by-value int Index, in the same order as the event member.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGTTreeEvents_NodeDataRequestEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object Node, int Index);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGTTreeEvents_ScrollTipBeginEventHandler(ref short Cancel);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGTTreeEvents_ScrollTipEndEventHandler();
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGTTreeEvents_VertScrollEventHandler();
    
    /// <summary>
    /// Both parameters are ref, so the handler's values for ColumnDef and Cancel are copied back.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGTTreeEvents_ColumnResizeEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object ColumnDef, ref short Cancel);
    
    /// <summary>
    /// A VARIANT collection followed by the target node, the same order as NodeDragDrop.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGTTreeEvents_NodeDragDropEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object NodesDragged, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object NodeDroppedOn);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGTTreeEvents_NodeDragOverEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object NodesDragged, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object NodeOver);
    
    /// <summary>
    /// A single ref IDispatch, shared in shape with the Collapse handler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGTTreeEvents_ExpandEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object Node);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGTTreeEvents_CollapseEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object Node);
    /// <summary>
    /// Collection of imagesListImages object
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("3294EE40-3C6C-11D0-BADF-00201802BB87")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.ComImport()]
    public interface _DListImages : System.Collections.IEnumerable
    {
        
        /// <summary>
        /// DispId 3 on the collection interface. Index is a required VARIANT, so the caller may
        /// pass any value the control accepts as an index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Remove([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);
        
        /// <summary>
        /// DispId 4 takes no arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clear();
        
        /// <summary>
        /// DispId 5. All three arguments are optional VARIANTs, so any subset may be left out and
        /// each omitted one is sent as Type.Missing. The new item comes back as an IDispatch
        /// reference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object Add([System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Key, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Picture);
        
        /// <summary>
        /// -4 is the standard DISPID_NEWENUM. The custom marshaler turns the returned IEnumVARIANT
        /// into a managed IEnumerator, and that is what lets foreach walk the collection. The new
        /// modifier hides the inherited IEnumerable.GetEnumerator, so calls made through this
        /// interface bind to this declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        new System.Collections.IEnumerator GetEnumerator();
    }
}

#pragma warning restore CS1591
