/*
 * Chooses which grid lines are drawn, numbered 0 for glNone through 3 for glBoth, and hidden from
 * type library browsers.
 */
namespace Dortevan.Internals
{
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public enum GridLineType
    {
        glNone,
        glHorizontal,
        glVertical,
        glBoth
    }
}
