/*
 * Declares PartStep as a creatable COM interface. Its members come from the general IStep
 * interface rather than a step-specific one, and `new PartStep()` builds a PartStepClass.
 */
using Dortevan.Internals;
using Dortevan.Steps;
using Dortevan;
using System.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("CB760643-E3F2-11D3-B49F-006097C3ED04")]
    [CoClass(typeof(PartStepClass))]
    public interface PartStep : IStep, _IAvpComponentEvents_Event
    {
    }
}
