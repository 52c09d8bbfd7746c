/*
 * Holds one short constant, 2, which names the fallback to the default drag-and-drop setting.
 */
namespace Dortevan.Internals
{
    using System;
    using System.Runtime.InteropServices;
    using VB = Microsoft.VisualBasic;

    [Guid("AA5287D5-D932-11CF-95A7-0000C04D4C0A")]
    public static class Constants_AllowColumnDragDrop
    {
        public const short gtAllowColumnDragDropUseDefault = 2;
    }
}
