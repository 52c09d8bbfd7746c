/*
 * Exposes a COM acquire step as one managed interface that also carries its events.
 */
using Dortevan.Internals;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    /// <summary>
    /// With CoClass set, writing new AcquireStep() in C# creates an AcquireStepClass instance.
    /// </summary>
    [ComImport]
    [Guid("072725E0-0D37-11D2-894D-006097C3ED04")]
    [CoClass(typeof(AcquireStepClass))]
    public interface AcquireStep : IAcquireStep, _IAvpComponentEvents_Event
    {
    }
}
