/*
 * new AbstractVisionStep() creates an AbstractVisionStepClass through CoClass; it declares nothing
 * of its own beyond IStep.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("CB760643-E3F2-11D3-B49F-006097C3ED04")]
    [CoClass(typeof(AbstractVisionStepClass))]
    public interface AbstractVisionStep : IStep
    {
    }
}
