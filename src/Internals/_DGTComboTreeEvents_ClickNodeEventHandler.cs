using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
    /// <summary>
    /// IGTComboTreeEvents.ClickNode
    /// </summary>
    /// <param name="Node">Variant</param>
    /// <param name="SubItem">Variant</param>
    [ComVisible(false)]
    public delegate void _DGTComboTreeEvents_ClickNodeEventHandler([MarshalAs(UnmanagedType.IDispatch)] ref object Node, [MarshalAs(UnmanagedType.IDispatch)] ref object SubItem);
}
