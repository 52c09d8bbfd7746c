using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("3294EE27-3C6C-11D0-BADF-00201802BB87")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DGTComboTreeEvents
    {
        /// <summary>
        /// Sub
        /// </summary>
        [DispId(1)]
        void Change();
        /// <summary>
        /// Sub
        /// </summary>
        /// <param name="Cancel">Short</param>
        [DispId(2)]
        void ExtendTipBegin(ref short Cancel);
        /// <summary>
        /// Sub
        /// </summary>
        [DispId(3)]
        void ExtendTipEnd();
        /// <summary>
        /// Sub
        /// </summary>
        /// <param name="Node">Variant</param>
        /// <param name="Text">String</param>
        [DispId(4)]
        void NodeSelected([MarshalAs(UnmanagedType.IDispatch)] object Node, [MarshalAs(UnmanagedType.BStr)] ref string Text);
        /// <summary>
        /// Sub
        /// </summary>
        /// <param name="Indices">Variant</param>
        [DispId(5)]
        void NodeDragBegin([MarshalAs(UnmanagedType.Struct)] ref object Indices);
        /// <summary>
        /// Sub
        /// </summary>
        [DispId(6)]
        void Click();
        /// <summary>
        /// Sub
        /// </summary>
        /// <param name="ColumnDef">Variant</param>
        [DispId(7)]
        void ClickColumn([MarshalAs(UnmanagedType.IDispatch)] ref object ColumnDef);
        /// <summary>
        /// Sub
        /// </summary>
        /// <param name="Node">Variant</param>
        /// <param name="SubItem">Variant</param>
        [DispId(8)]
        void ClickNode([MarshalAs(UnmanagedType.IDispatch)] ref object Node, [MarshalAs(UnmanagedType.IDispatch)] ref object SubItem);
        /// <summary>
        /// Sub
        /// </summary>
        /// <param name="ColumnDef">Variant</param>
        [DispId(9)]
        void ColumnAfterMove([MarshalAs(UnmanagedType.IDispatch)] [In] object ColumnDef);
        /// <summary>
        /// Sub
        /// </summary>
        /// <param name="ColumnDef">Variant</param>
        /// <param name="Cancel">Short</param>
        [DispId(10)]
        void ColumnBeforeMove([MarshalAs(UnmanagedType.IDispatch)] [In] object ColumnDef, ref short Cancel);
        /// <summary>
        /// Sub
        /// </summary>
        [DispId(11)]
        void DropDown();
        /// <summary>
        /// Sub
        /// </summary>
        [DispId(12)]
        void HorzScroll();
        /// <summary>
        /// Sub
        /// </summary>
        /// <param name="KeyCode">Short</param>
        /// <param name="Shift">Short</param>
        [DispId(13)]
        void KeyDown(ref short KeyCode, [In] short Shift);
        /// <summary>
        /// Sub
        /// </summary>
        /// <param name="KeyAscii">Short</param>
        [DispId(14)]
        void KeyPress(ref short KeyAscii);
        /// <summary>
        /// Sub
        /// </summary>
        /// <param name="KeyCode">Short</param>
        /// <param name="Shift">Short</param>
        [DispId(15)]
        void KeyUp(ref short KeyCode, [In] short Shift);
        /// <summary>
        /// Sub
        /// </summary>
        /// <param name="Node">Variant</param>
        /// <param name="Index">Integer</param>
        [DispId(16)]
        void NodeDataRequest([MarshalAs(UnmanagedType.IDispatch)] ref object Node, int Index);
        /// <summary>
        /// Sub
        /// </summary>
        /// <param name="Button">Short</param>
        /// <param name="Shift">Short</param>
        /// <param name="X">OLE_XPOS_PIXELS</param>
        /// <param name="Y">OLE_YPOS_PIXELS</param>
        [DispId(17)]
        void MouseDown([In] short Button, [In] short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);
        /// <summary>
        /// Sub
        /// </summary>
        /// <param name="Button">Short</param>
        /// <param name="Shift">Short</param>
        /// <param name="X">OLE_XPOS_PIXELS</param>
        /// <param name="Y">OLE_YPOS_PIXELS</param>
        [DispId(18)]
        void MouseMove([In] short Button, [In] short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);
        /// <summary>
        /// Sub
        /// </summary>
        /// <param name="Button">Short</param>
        /// <param name="Shift">Short</param>
        /// <param name="X">OLE_XPOS_PIXELS</param>
        /// <param name="Y">OLE_YPOS_PIXELS</param>
        [DispId(19)]
        void MouseUp([In] short Button, [In] short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);
        /// <summary>
        /// Sub
        /// </summary>
        [DispId(20)]
        void PositionTree();
        /// <summary>
        /// Sub
        /// </summary>
        /// <param name="Cancel">Short</param>
        [DispId(21)]
        void ScrollTipBegin(ref short Cancel);
        /// <summary>
        /// Sub
        /// </summary>
        [DispId(22)]
        void ScrollTipEnd();
        /// <summary>
        /// Sub
        /// </summary>
        [DispId(23)]
        void VertScroll();
        /// <summary>
        /// Sub
        /// </summary>
        /// <param name="ColumnDef">Variant</param>
        /// <param name="Cancel">Short</param>
        [DispId(24)]
        void ColumnResize([MarshalAs(UnmanagedType.IDispatch)] ref object ColumnDef, ref short Cancel);
        /// <summary>
        /// Sub
        /// </summary>
        /// <param name="NodesDragged">Variant</param>
        /// <param name="NodeDroppedOn">Variant</param>
        [DispId(25)]
        void NodeDragDrop([MarshalAs(UnmanagedType.Struct)] ref object NodesDragged, [MarshalAs(UnmanagedType.IDispatch)] ref object NodeDroppedOn);
        /// <summary>
        /// Sub
        /// </summary>
        /// <param name="NodesDragged">Variant</param>
        /// <param name="NodeOver">Variant</param>
        [DispId(26)]
        void NodeDragOver([MarshalAs(UnmanagedType.Struct)] ref object NodesDragged, [MarshalAs(UnmanagedType.IDispatch)] ref object NodeOver);
        /// <summary>
        /// Sub
        /// </summary>
        /// <param name="Node">Variant</param>
        [DispId(27)]
        void Expand([MarshalAs(UnmanagedType.IDispatch)] ref object Node);
        /// <summary>
        /// Sub
        /// </summary>
        /// <param name="Node">Variant</param>
        [DispId(28)]
        void Collapse([MarshalAs(UnmanagedType.IDispatch)] ref object Node);
    }
}
