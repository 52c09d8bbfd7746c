using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
    /// <summary>
    /// IGTComboTreeEvents.NodeDragBegin
    /// </summary>
    /// <param name="Indices">Variant</param>
    [ComVisible(false)]
    public delegate void _DGTComboTreeEvents_NodeDragBeginEventHandler([MarshalAs(UnmanagedType.Struct)] ref object Indices);
}
