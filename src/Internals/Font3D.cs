/*
 * Lists five appearance codes numbered 0 to 4, marked hidden in the type library.
 */
using System.Runtime.InteropServices;
using VBA = stdole;
namespace Dortevan.Internals
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public enum Font3D
    {
        gtNone = 0,
        gtRaisedLightShading,
        gtRaisedHeavyShading,
        gtInsetLightShading,
        gtInsetHeavyShading,
    }
}
