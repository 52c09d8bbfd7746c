using Dortevan.Internals;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps.OCV
{
    [ComImport]
    [Guid("None")]
    [CoClass(typeof(LayoutStepClass))]
    public interface LayoutStep : ILayoutStep, _IAvpComponentEvents_Event
    {
    }
}
