using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
    /// <summary>
    /// IGTComboTreeEvents.MouseDown
    /// </summary>
    /// <param name="Button">Short</param>
    /// <param name="Shift">Short</param>
    /// <param name="X">OLE_XPOS_PIXELS</param>
    /// <param name="Y">OLE_YPOS_PIXELS</param>
    [ComVisible(false)]
    public delegate void _DGTComboTreeEvents_MouseDownEventHandler([In] short Button, [In] short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);
}
