using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
    /// <summary>
    /// IGTComboTreeEvents.DropDown
    /// </summary>
    [ComVisible(false)]
    public delegate void _DGTComboTreeEvents_DropDownEventHandler();
}
