/*
 * Gives the three combo styles as short constants 0, 1 and 2, the same numbers as the ComboStyle
 * enum.
 */
namespace Dortevan.Internals
{
    using System;
    using System.Runtime.InteropServices;
    using VB = Microsoft.VisualBasic;

    [Guid("AA5287C1-D932-11CF-95A7-0000C04D4C0A")]
    public static class Constants_ComboStyle
    {
        public const short gtStyleCombo = 0;
        public const short gtStyleSimple = 1;
        public const short gtStyleList = 2;
    }
}
