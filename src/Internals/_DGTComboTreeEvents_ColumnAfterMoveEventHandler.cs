using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
    /// <summary>
    /// IGTComboTreeEvents.ColumnAfterMove
    /// </summary>
    /// <param name="ColumnDef">Variant</param>
    [ComVisible(false)]
    public delegate void _DGTComboTreeEvents_ColumnAfterMoveEventHandler([MarshalAs(UnmanagedType.IDispatch)] [In] object ColumnDef);
}
