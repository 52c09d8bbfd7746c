/*
 * Declares the Progress handler type and links __CStepBoxCache to its event provider.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    /// <summary>
    /// Receives stepsCompleted and maxSteps as ints plus a BSTR message converted to a managed
    /// string.
    /// </summary>
    [ComVisible(false)]
    public delegate void __CStepBoxCache_ProgressEventHandler([In] int stepsCompleted, [In] int maxSteps, [In][MarshalAs(UnmanagedType.BStr)] string msg);

    [ComEventInterface(typeof(__CStepBoxCache), typeof(__CStepBoxCache_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface __CStepBoxCache_Event
    {
    }
}
