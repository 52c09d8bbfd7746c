using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
    /// <summary>
    /// IGTComboTreeEvents.ClickColumn
    /// </summary>
    /// <param name="ColumnDef">Variant</param>
    [ComVisible(false)]
    public delegate void _DGTComboTreeEvents_ClickColumnEventHandler([MarshalAs(UnmanagedType.IDispatch)] ref object ColumnDef);
}
