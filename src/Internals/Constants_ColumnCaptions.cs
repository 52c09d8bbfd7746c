/*
 * Uses -1 for true and 0 for false, as ColumnCaptions does. It adds 1 for use-default, which that
 * enum lacks.
 */
namespace Dortevan.Internals
{
    using System;
    using System.Runtime.InteropServices;
    using VB = Microsoft.VisualBasic;

    [Guid("AA5287C7-D932-11CF-95A7-0000C04D4C0A")]
    public static class Constants_ColumnCaptions
    {
        public const short gtColumnCaptionsTrue = -1;
        public const short gtColumnCaptionsFalse = 0;
        public const short gtColumnCaptionsUseDefault = 1;
    }
}
