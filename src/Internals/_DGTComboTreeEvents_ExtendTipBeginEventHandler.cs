using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
    /// <summary>
    /// IGTComboTreeEvents.ExtendTipBegin
    /// </summary>
    /// <param name="Cancel">Short</param>
    [ComVisible(false)]
    public delegate void _DGTComboTreeEvents_ExtendTipBeginEventHandler(ref short Cancel);
}
