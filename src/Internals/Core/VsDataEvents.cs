/*
 * Adds nothing to _VsDataEvents; the CoClass attribute maps new VsDataEvents() onto
 * VsDataEventsClass.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals.Core
{
    [ComImport]
    [Guid("7F01A8DA-7803-4B1E-B804-6201EC6F06A2")]
    [CoClass(typeof(VsDataEventsClass))]
    public interface VsDataEvents : _VsDataEvents
    {
    }
}
