using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
    /// <summary>
    /// IGTComboTreeEvents.Collapse
    /// </summary>
    /// <param name="Node">Variant</param>
    [ComVisible(false)]
    public delegate void _DGTComboTreeEvents_CollapseEventHandler([MarshalAs(UnmanagedType.IDispatch)] ref object Node);
}
