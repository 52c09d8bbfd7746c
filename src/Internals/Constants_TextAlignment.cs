/*
 * Gives text alignment codes with the same nine positions and numbers as CaptionAlignment, held as
 * short constants instead of an enum.
 */
namespace Dortevan.Internals
{
    using System;
    using System.Runtime.InteropServices;
    using VB = Microsoft.VisualBasic;

    [Guid("AA5287C4-D932-11CF-95A7-0000C04D4C0A")]
    public static class Constants_TextAlignment
    {
        public const short gtTextAlignmentLeftTop = 0;
        public const short gtTextAlignmentLeftMiddle = 1;
        public const short gtTextAlignmentLeftBottom = 2;
        public const short gtTextAlignmentRightTop = 3;
        public const short gtTextAlignmentRightMiddle = 4;
        public const short gtTextAlignmentRightBottom = 5;
        public const short gtTextAlignmentCenterTop = 6;
        public const short gtTextAlignmentCenterMiddle = 7;
        public const short gtTextAlignmentCenterBottom = 8;
        /// <summary>
        /// The default sits just past the grid. The last grid code, CenterBottom, is 3×2+2 = 8, so
        /// the default follows at 9.
        /// </summary>
        public const short gtTextAlignmentUseDefault = 9;
    }
}
