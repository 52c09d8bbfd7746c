using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
    /// <summary>
    /// IGTComboTreeEvents.Expand
    /// </summary>
    /// <param name="Node">Variant</param>
    [ComVisible(false)]
    public delegate void _DGTComboTreeEvents_ExpandEventHandler([MarshalAs(UnmanagedType.IDispatch)] ref object Node);
}
