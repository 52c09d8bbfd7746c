using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
    /// <summary>
    /// IGTComboTreeEvents.HorzScroll
    /// </summary>
    [ComVisible(false)]
    public delegate void _DGTComboTreeEvents_HorzScrollEventHandler();
}
