using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
    /// <summary>
    /// IGTComboTreeEvents.ScrollTipEnd
    /// </summary>
    [ComVisible(false)]
    public delegate void _DGTComboTreeEvents_ScrollTipEndEventHandler();
}
