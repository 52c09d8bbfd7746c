using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
    /// <summary>
    /// IGTComboTreeEvents.ExtendTipEnd
    /// </summary>
    [ComVisible(false)]
    public delegate void _DGTComboTreeEvents_ExtendTipEndEventHandler();
}
