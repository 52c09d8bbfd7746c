/*
 * Lets new MiViewport() create a MiViewportClass COM object carrying the members of IMiViewport
 * and _IMiViewportEvents_Event.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("AD534A34-8BEB-4920-BBDB-040997118292")]
    [CoClass(typeof(MiViewportClass))]
    public interface MiViewport : IMiViewport, _IMiViewportEvents_Event
    {
    }
}
