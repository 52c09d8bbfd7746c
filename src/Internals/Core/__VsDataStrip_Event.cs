/*
 * Declares no events, so VsDataStrip, which inherits it, gains nothing from it to subscribe to.
 */
using System.CodeDom.Compiler;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals.Core
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface __VsDataStrip_Event
    {
    }
}
