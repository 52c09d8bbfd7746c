using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
    /// <summary>
    /// IGTComboTreeEvents.NodeDragOver
    /// </summary>
    /// <param name="NodesDragged">Variant</param>
    /// <param name="NodeOver">Variant</param>
    [ComVisible(false)]
    public delegate void _DGTComboTreeEvents_NodeDragOverEventHandler([MarshalAs(UnmanagedType.Struct)] ref object NodesDragged, [MarshalAs(UnmanagedType.IDispatch)] ref object NodeOver);
}
