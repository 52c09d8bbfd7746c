/*
 * Declares the node opened, closed and selected handler types, and ties __StepTreeView to the
 * provider that advises one sink per handler.
 */
using Dortevan.Steps;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    /// <summary>
    /// Each handler gets the IComposite in and out by reference, so a replacement it assigns is
    /// passed back to the control.
    /// </summary>
    [ComVisible(false)]
    public delegate void __StepTreeView_NodeOpenedEventHandler([In][Out][MarshalAs(UnmanagedType.Interface)] ref IComposite comp);

    [ComVisible(false)]
    public delegate void __StepTreeView_NodeClosedEventHandler([In][Out][MarshalAs(UnmanagedType.Interface)] ref IComposite comp);

    [ComVisible(false)]
    public delegate void __StepTreeView_NodeSelectedEventHandler([In][Out][MarshalAs(UnmanagedType.Interface)] ref IComposite comp);

    [ComEventInterface(typeof(__StepTreeView), typeof(__StepTreeView_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface __StepTreeView_Event
    {
    }
}
