using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
    /// <summary>
    /// IGTComboTreeEvents.VertScroll
    /// </summary>
    [ComVisible(false)]
    public delegate void _DGTComboTreeEvents_VertScrollEventHandler();
}
