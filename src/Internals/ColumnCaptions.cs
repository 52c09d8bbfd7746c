/*
 * Caption on and off use COM boolean numbering, so true is -1, not 1.
 */
namespace Dortevan.Internals
{
    using System.Runtime.InteropServices;
    using VB = Microsoft.VisualBasic;

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public enum ColumnCaptions
    {
        True = -1,
        False = 0
    }
}
