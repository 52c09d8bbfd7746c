/*
 * Lists four ways to draw grid lines, numbered 0 to 3. Like Constants_GridLineType, it has no
 * use-default value.
 */
namespace Dortevan.Internals
{
    using System;
    using System.Runtime.InteropServices;
    using VB = Microsoft.VisualBasic;

    [Guid("AA5287CB-D932-11CF-95A7-0000C04D4C0A")]
    public static class Constants_GridLineStyle
    {
        public const short gtGridLineStyleSolid = 0;
        public const short gtGridLineStyleDotted = 1;
        public const short gtGridLineStyleRaised = 2;
        public const short gtGridLineStyleInset = 3;
    }
}
