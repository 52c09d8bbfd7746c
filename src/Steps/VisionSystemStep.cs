/*
 * Declares the COM interface whose CoClass attribute lets callers write new VisionSystemStep() to
 * create VisionSystemStepClass.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("ABEAE766-45E1-11D4-8D1E-00B0D022C77C")]
    [CoClass(typeof(VisionSystemStepClass))]
    public interface VisionSystemStep : IVisionSystemStep, _IAvpComponentEvents_Event
    {
    }
}
