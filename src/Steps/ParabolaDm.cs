/*
 * Declares ParabolaDm as a COM interface. `new ParabolaDm()` creates a ParabolaDmClass exposing
 * IParabolaDm and component events.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("FC0A9158-D85C-4825-82F9-1F50E2A478D7")]
    [CoClass(typeof(ParabolaDmClass))]
    public interface ParabolaDm : IParabolaDm, _IAvpComponentEvents_Event
    {
    }
}
