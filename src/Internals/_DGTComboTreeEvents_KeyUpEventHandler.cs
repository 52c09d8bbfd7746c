using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
    /// <summary>
    /// IGTComboTreeEvents.KeyUp
    /// </summary>
    /// <param name="KeyCode">Short</param>
    /// <param name="Shift">Short</param>
    [ComVisible(false)]
    public delegate void _DGTComboTreeEvents_KeyUpEventHandler(ref short KeyCode, [In] short Shift);
}
