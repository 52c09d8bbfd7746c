/*
 * Declares the wait step's COM interface, which joins its step members with the component events.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    /// <summary>
    /// Because of CoClass, new WaitStep() creates a WaitStepClass object.
    /// </summary>
    [ComImport]
    [Guid("BDDA6F83-C5B3-11D2-B9C0-0060970C4FFA")]
    [CoClass(typeof(WaitStepClass))]
    public interface WaitStep : IWaitStep, _IAvpComponentEvents_Event
    {
    }
}
