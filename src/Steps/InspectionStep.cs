/*
 * A COM interface that `new InspectionStep()` turns into an InspectionStepClass instance via
 * CoClass, combining IInspectionStep with _IAvpComponentEvents_Event events.
 */
using Dortevan.Internals;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("0EDD6C20-0D37-11D2-894D-006097C3ED04")]
    [CoClass(typeof(InspectionStepClass))]
    public interface InspectionStep : IInspectionStep, _IAvpComponentEvents_Event
    {
    }
}
