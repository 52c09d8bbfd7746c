/*
 * Defines hidden caption positions that pair three horizontal justifications with top, middle and
 * bottom.
 */
namespace Dortevan.Internals
{
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using VB = Microsoft.VisualBasic;

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public enum CaptionAlignment
    {
        /// <summary>
        /// Each value is 3 × horizontal index + vertical index. For example, gtCenterBottom is
        /// 3×2+2 = 8.
        /// </summary>
        gtLeftJustifyTop = 0,
        gtLeftJustifyMiddle = 1,
        gtLeftJustifyBottom = 2,
        gtRightJustifyTop = 3,
        gtRightJustifyMiddle = 4,
        gtRightJustifyBottom = 5,
        gtCenterTop = 6,
        gtCenterMiddle = 7,
        gtCenterBottom = 8
    }
}
