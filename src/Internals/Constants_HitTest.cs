/*
 * Gives hit-test results for a point. 0 signals an error, then node, caption, vertical scroll and
 * horizontal scroll are numbered 1 to 4.
 */
namespace Dortevan.Internals
{
    using System;
    using System.Runtime.InteropServices;
    using VB = Microsoft.VisualBasic;

    [Guid("AA5287D2-D932-11CF-95A7-0000C04D4C0A")]
    public static class Constants_HitTest
    {
        public const short gtHitTestError = 0;
        public const short gtHitTestNode = 1;
        public const short gtHitTestCaption = 2;
        public const short gtHitTestVScroll = 3;
        public const short gtHitTestHScroll = 4;
    }
}
