/*
 * Exposes IGlobalDataStep plus _IAvpComponentEvents_Event as one type, so new GlobalDataStep()
 * creates a GlobalDataStepClass object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("0D44BDA2-179F-411F-B5C9-41F77CFC79C0")]
    [CoClass(typeof(GlobalDataStepClass))]
    public interface GlobalDataStep : IGlobalDataStep, _IAvpComponentEvents_Event
    {
    }
}
