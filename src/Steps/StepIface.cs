/*
 * Lets new StepIface() create a StepIfaceClass exposing the IStepIface2 members.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("4850E088-03AF-11D2-8944-006097C3ED04")]
    [CoClass(typeof(StepIfaceClass))]
    public interface StepIface : IStepIface2
    {
    }
}
