/*
 * CoClass lets `new JobStep()` create a JobStepClass, and the interface combines IJobStep with
 * _IAvpComponentEvents_Event events.
 */
using Dortevan.Internals;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("73595720-0D19-11D2-894D-006097C3ED04")]
    [CoClass(typeof(JobStepClass))]
    public interface JobStep : IJobStep, _IAvpComponentEvents_Event
    {
    }
}
