using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
    /// <summary>
    /// IDatummgrEvents.OnApply
    /// </summary>
    /// <param name="hStep">Integer</param>
    [ComVisible(false)]
    public delegate void _DDatummgrEvents_OnApplyEventHandler(int hStep);
}
