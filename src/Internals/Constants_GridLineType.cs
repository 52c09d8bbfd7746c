/*
 * Both (3) equals horizontal (1) plus vertical (2), and none is 0, so the four codes cover every
 * combination of the two line directions.
 */
namespace Dortevan.Internals
{
    using System;
    using System.Runtime.InteropServices;
    using VB = Microsoft.VisualBasic;

    [Guid("AA5287CA-D932-11CF-95A7-0000C04D4C0A")]
    public static class Constants_GridLineType
    {
        public const short gtGridLineTypeNone = 0;
        public const short gtGridLineTypeHorz = 1;
        public const short gtGridLineTypeVert = 2;
        public const short gtGridLineTypeBoth = 3;
    }
}
