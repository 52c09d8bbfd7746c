/*
 * Lets new Skin() create a SkinClass COM object, used through the members of _Skin.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("4CC3F624-3A6B-4CEE-A8DF-9840ACFF4C11")]
    [CoClass(typeof(SkinClass))]
    public interface Skin : _Skin
    {
    }
}
