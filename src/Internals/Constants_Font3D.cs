/*
 * Lists five 3D text effects numbered 0 to 4: none, then raised and inset, each in light and
 * heavy. The value 5 means use the default.
 */
namespace Dortevan.Internals
{
    using System;
    using System.Runtime.InteropServices;
    using VB = Microsoft.VisualBasic;

    [Guid("AA5287C2-D932-11CF-95A7-0000C04D4C0A")]
    public static class Constants_Font3D
    {
        public const short gtFont3DNone = 0;
        public const short gtFont3DRaisedLight = 1;
        public const short gtFont3DRaisedHeavy = 2;
        public const short gtFont3DInsetLight = 3;
        public const short gtFont3DInsetHeavy = 4;
        public const short gtFont3DUseDefault = 5;
    }
}
