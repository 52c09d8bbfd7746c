/*
 * Lets new StepTree() create a StepTreeClass COM object, used through the members of IStepTree.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("A076BE1D-E459-11D1-B7F7-0020AF6BC35D")]
    [CoClass(typeof(StepTreeClass))]
    public interface StepTree : IStepTree
    {
    }
}
