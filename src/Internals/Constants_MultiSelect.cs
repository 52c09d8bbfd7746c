/*
 * Lists four selection modes numbered 0 to 3: none, simple, extended and an extended variant named
 * NoNeg.
 */
namespace Dortevan.Internals
{
    using System;
    using System.Runtime.InteropServices;
    using VB = Microsoft.VisualBasic;

    [Guid("AA5287C8-D932-11CF-95A7-0000C04D4C0A")]
    public static class Constants_MultiSelect
    {
        public const short gtMultiSelectNone = 0;
        public const short gtMultiSelectSimple = 1;
        public const short gtMultiSelectExtended = 2;
        public const short gtMultiSelectExtendedNoNeg = 3;
    }
}
