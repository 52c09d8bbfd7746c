using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
    /// <summary>
    /// IGTComboTreeEvents.Click
    /// </summary>
    [ComVisible(false)]
    public delegate void _DGTComboTreeEvents_ClickEventHandler();
}
