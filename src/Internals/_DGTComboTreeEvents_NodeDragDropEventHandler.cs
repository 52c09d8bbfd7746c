using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
    /// <summary>
    /// IGTComboTreeEvents.NodeDragDrop
    /// </summary>
    /// <param name="NodesDragged">Variant</param>
    /// <param name="NodeDroppedOn">Variant</param>
    [ComVisible(false)]
    public delegate void _DGTComboTreeEvents_NodeDragDropEventHandler([MarshalAs(UnmanagedType.Struct)] ref object NodesDragged, [MarshalAs(UnmanagedType.IDispatch)] ref object NodeDroppedOn);
}
