/*
 * Declares OutValidStep as a COM interface. Its CoClass link makes `new OutValidStep()` create an
 * OutValidStepClass with IOutValidStep members and events.
 */
using Dortevan.Internals;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("69BDCA93-775E-11D2-99F5-006033010100")]
    [CoClass(typeof(OutValidStepClass))]
    public interface OutValidStep : IOutValidStep, _IAvpComponentEvents_Event
    {
    }
}
