using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
    /// <summary>
    /// IGTComboTreeEvents.NodeDataRequest
    /// </summary>
    /// <param name="Node">Variant</param>
    /// <param name="Index">Integer</param>
    [ComVisible(false)]
    public delegate void _DGTComboTreeEvents_NodeDataRequestEventHandler([MarshalAs(UnmanagedType.IDispatch)] ref object Node, int Index);
}
