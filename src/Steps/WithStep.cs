/*
 * Declares the with step's COM interface with the component events; new WithStep() creates a
 * WithStepClass.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("8414D185-E0B8-11D3-BB0E-00A0C95EA139")]
    [CoClass(typeof(WithStepClass))]
    public interface WithStep : IWithStep, _IAvpComponentEvents_Event
    {
    }
}
