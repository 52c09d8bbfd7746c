/*
 * Lets new StepCollection() create a StepCollectionClass COM object, used through the members of
 * IStepCollection.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("6BA9D982-F277-11D2-9A59-00A0C9561608")]
    [CoClass(typeof(StepCollectionClass))]
    public interface StepCollection : IStepCollection
    {
    }
}
