using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
    /// <summary>
    /// IGTComboTreeEvents.KeyDown
    /// </summary>
    /// <param name="KeyCode">Short</param>
    /// <param name="Shift">Short</param>
    [ComVisible(false)]
    public delegate void _DGTComboTreeEvents_KeyDownEventHandler(ref short KeyCode, [In] short Shift);
}
