/*
 * Lists five border-style codes numbered 0 to 4. The last code, 4, selects the default instead of
 * a drawn border.
 */
namespace Dortevan.Internals
{
    using System;
    using System.Runtime.InteropServices;
    using VB = Microsoft.VisualBasic;

    [Guid("AA5287C5-D932-11CF-95A7-0000C04D4C0A")]
    public static class Constants_BorderStyle
    {
        public const short gtBorderStyleNone = 0;
        public const short gtBorderStyleSingle = 1;
        public const short gtBorderStyleInset = 2;
        public const short gtBorderStyleRaised = 3;
        public const short gtBorderStyleUseDefalut = 4;
    }
}
