using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
    /// <summary>
    /// IGTComboTreeEvents.PositionTree
    /// </summary>
    [ComVisible(false)]
    public delegate void _DGTComboTreeEvents_PositionTreeEventHandler();
}
