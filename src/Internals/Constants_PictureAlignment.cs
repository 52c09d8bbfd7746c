/*
 * Gives picture placement codes numbered 0 to 15, held as short constants.
 */
namespace Dortevan.Internals
{
    using System;
    using System.Runtime.InteropServices;
    using VB = Microsoft.VisualBasic;

    [Guid("AA5287C3-D932-11CF-95A7-0000C04D4C0A")]
    public static class Constants_PictureAlignment
    {
        /// <summary>
        /// Values 0 to 8 follow the same grid as CaptionAlignment, so value = 3 × horizontal +
        /// vertical. For example, CenterMiddle is 3×2+1 = 7.
        /// </summary>
        public const short gtPictureAlignmentLeftTop = 0;
        public const short gtPictureAlignmentLeftMiddle = 1;
        public const short gtPictureAlignmentLeftBottom = 2;
        public const short gtPictureAlignmentRightTop = 3;
        public const short gtPictureAlignmentRightMiddle = 4;
        public const short gtPictureAlignmentRightBottom = 5;
        public const short gtPictureAlignmentCenterTop = 6;
        public const short gtPictureAlignmentCenterMiddle = 7;
        public const short gtPictureAlignmentCenterBottom = 8;
        /// <summary>
        /// From 9 on the codes leave the nine-position grid. Stretch and tile come first, then four
        /// positions relative to the text, and 15 is the default.
        /// </summary>
        public const short gtPictureAlignmentStretch = 9;
        public const short gtPictureAlignmentTile = 10;
        public const short gtPictureAlignmentLeftOfText = 11;
        public const short gtPictureAlignmentRightOfText = 12;
        public const short gtPictureAlignmentAboveText = 13;
        public const short gtPictureAlignmentBelowText = 14;
        public const short gtPictureAlignmentUseDefault = 15;
    }
}
