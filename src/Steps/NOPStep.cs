/*
 * The CoClass attribute makes `new NOPStep()` create a NOPStepClass, exposing INOPStep members
 * with _IAvpComponentEvents_Event events.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.CustomMarshalers;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("8200C470-0D19-11D2-894D-006097C3ED04")]
    [CoClass(typeof(NOPStepClass))]
    public interface NOPStep : INOPStep, _IAvpComponentEvents_Event
    {
    }
}
