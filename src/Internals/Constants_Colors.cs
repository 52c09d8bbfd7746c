/*
 * Uses 0x1000000, one above the largest 24-bit RGB value 0xFFFFFF, as the use-default colour
 * marker.
 */
namespace Dortevan.Internals
{
    using System;
    using System.Runtime.InteropServices;
    using VB = Microsoft.VisualBasic;

    [Guid("AA687282-CCCC-11CF-836C-0000C0C14E92")]
    public static class Constants_Colors
    {
        public const int gtUseDefaultColor = 0x1000000;
    }
}
