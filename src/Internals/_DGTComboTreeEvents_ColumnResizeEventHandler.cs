using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
    /// <summary>
    /// IGTComboTreeEvents.ColumnResize
    /// </summary>
    /// <param name="ColumnDef">Variant</param>
    /// <param name="Cancel">Short</param>
    [ComVisible(false)]
    public delegate void _DGTComboTreeEvents_ColumnResizeEventHandler([MarshalAs(UnmanagedType.IDispatch)] ref object ColumnDef, ref short Cancel);
}
