/*
 * Merges IBCRStep with this namespace's component event interface, so new BCRStep() creates a
 * BCRStepClass COM object.
 */
using Dortevan;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps.DMR
{
    [ComImport]
    [Guid("BAD92EB0-1754-11D2-BA4C-00A0C95EA139")]
    [CoClass(typeof(BCRStepClass))]
    public interface BCRStep : IBCRStep, _IAvpComponentEvents_Event
    {
    }
}
