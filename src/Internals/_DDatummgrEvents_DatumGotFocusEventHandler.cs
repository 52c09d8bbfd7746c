using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
    /// <summary>
    /// IDatummgrEvents.DatumGotFocus
    /// </summary>
    /// <param name="hStep">Integer</param>
    /// <param name="strDatum">String</param>
    [ComVisible(false)]
    public delegate void _DDatummgrEvents_DatumGotFocusEventHandler(int hStep, [MarshalAs(UnmanagedType.BStr)] [In] string strDatum);
}
