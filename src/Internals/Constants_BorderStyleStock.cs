/*
 * Offers only two stock border codes, 0 for none and 1 for single. These match the first two
 * values of Constants_BorderStyle.
 */
namespace Dortevan.Internals
{
    using System;
    using System.Runtime.InteropServices;
    using VB = Microsoft.VisualBasic;

    [Guid("AA5287CD-D932-11CF-95A7-0000C04D4C0A")]
    public static class Constants_BorderStyleStock
    {
        public const short gtBorderStyleStockNone = 0;
        public const short gtBorderStyleStockSingle = 1;
    }
}
