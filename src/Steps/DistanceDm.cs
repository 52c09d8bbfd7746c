/*
 * Merges IDistanceDm and the component events into one COM interface, and new DistanceDm() yields
 * a DistanceDmClass object.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("6AB636D0-0D19-11D2-894D-006097C3ED04")]
    [CoClass(typeof(DistanceDmClass))]
    public interface DistanceDm : IDistanceDm, _IAvpComponentEvents_Event
    {
    }
}
