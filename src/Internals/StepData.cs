/*
 * Lets new StepData() create a StepDataClass COM object, used through the members of IStepData.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("B9C76881-E59B-11D1-A473-0040051D123E")]
    [CoClass(typeof(StepDataClass))]
    public interface StepData : IStepData
    {
    }
}
