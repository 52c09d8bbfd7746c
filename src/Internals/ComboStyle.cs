/*
 * Lists three hidden combo-box styles numbered 0 to 2, the same numbers as Constants_ComboStyle.
 */
namespace Dortevan.Internals
{
    using System.Runtime.InteropServices;
    using VB = Microsoft.VisualBasic;

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public enum ComboStyle
    {
        gtCombo = 0,
        gtSimple = 1,
        gtList = 2
    }
}
