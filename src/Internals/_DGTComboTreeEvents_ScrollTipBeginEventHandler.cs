using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
    /// <summary>
    /// IGTComboTreeEvents.ScrollTipBegin
    /// </summary>
    /// <param name="Cancel">Short</param>
    [ComVisible(false)]
    public delegate void _DGTComboTreeEvents_ScrollTipBeginEventHandler(ref short Cancel);
}
