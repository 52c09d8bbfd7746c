using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
    /// <summary>
    /// IGTComboTreeEvents.NodeSelected
    /// </summary>
    /// <param name="Node">Variant</param>
    /// <param name="Text">String</param>
    [ComVisible(false)]
    public delegate void _DGTComboTreeEvents_NodeSelectedEventHandler([MarshalAs(UnmanagedType.IDispatch)] [In] object Node, [MarshalAs(UnmanagedType.BStr)] ref string Text);
}
