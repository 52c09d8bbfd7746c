/*
 * Lists four grid line styles, numbered 0 to 3 in declaration order and hidden from type library
 * browsers.
 */
namespace Dortevan.Internals
{
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public enum GridLineStyle
    {
        glsSolid,
        glsDotted,
        glsRaised,
        glsInset
    }
}
