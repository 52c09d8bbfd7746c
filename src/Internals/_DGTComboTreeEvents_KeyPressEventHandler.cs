using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
    /// <summary>
    /// IGTComboTreeEvents.KeyPress
    /// </summary>
    /// <param name="KeyAscii">Short</param>
    [ComVisible(false)]
    public delegate void _DGTComboTreeEvents_KeyPressEventHandler(ref short KeyAscii);
}
