/*
 * Lets new StepTreeView() create a StepTreeViewClass COM control carrying the members of
 * _StepTreeView and __StepTreeView_Event.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("F38238F5-B3BD-4197-8D82-9E4093BDF7A8")]
    [CoClass(typeof(StepTreeViewClass))]
    public interface StepTreeView : _StepTreeView, __StepTreeView_Event
    {
    }
}
