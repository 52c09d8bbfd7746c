/*
 * Gives handler shapes that match the two calls of __VsStepBox, each taking two strings by
 * reference. It also gives an empty hidden interface that links that source to its event provider.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComVisible(false)]
    public delegate void __VsStepBox_DblClickEventHandler(ref string param0, ref string param1);

    [ComVisible(false)]
    public delegate void __VsStepBox_ClickEventHandler(ref string param0, ref string param1);

    [ComEventInterface(typeof(__VsStepBox), typeof(__VsStepBox_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface __VsStepBox_Event
    {
    }
}
