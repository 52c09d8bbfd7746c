using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
    /// <summary>
    /// IGTComboTreeEvents.Change
    /// </summary>
    [ComVisible(false)]
    public delegate void _DGTComboTreeEvents_ChangeEventHandler();
}
