/*
 * COM interface joining ILayoutStep with the component events; through CoClass, new LayoutStep()
 * creates a LayoutStepClass object.
 */
using Dortevan.Internals;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps.OCV
{
    [ComImport]
    [Guid("83E42410-0D3D-11D2-894D-006097C3ED04")]
    [CoClass(typeof(LayoutStepClass))]
    public interface LayoutStep : ILayoutStep, _IAvpComponentEvents_Event
    {
    }
}
