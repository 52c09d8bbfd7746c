/*
 * Declares Part2DStep as a COM interface. `new Part2DStep()` creates a Part2DStepClass with
 * IPart2DStep members and events.
 */
using System.Collections;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("84689500-0D19-11D2-894D-006097C3ED04")]
    [CoClass(typeof(Part2DStepClass))]
    public interface Part2DStep : IPart2DStep, _IAvpComponentEvents_Event
    {
    }
}
