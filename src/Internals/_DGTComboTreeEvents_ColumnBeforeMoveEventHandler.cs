using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
    /// <summary>
    /// IGTComboTreeEvents.ColumnBeforeMove
    /// </summary>
    /// <param name="ColumnDef">Variant</param>
    /// <param name="Cancel">Short</param>
    [ComVisible(false)]
    public delegate void _DGTComboTreeEvents_ColumnBeforeMoveEventHandler([MarshalAs(UnmanagedType.IDispatch)] [In] object ColumnDef, ref short Cancel);
}
