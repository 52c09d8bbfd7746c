/*
 * Joins IStatusDm members and _IAvpComponentEvents_Event events in one COM interface for calls and
 * subscriptions.
 */
using Dortevan.Internals;
using MSXML2;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    /// <summary>
    /// The Guid must match the registered COM interface identifier, and CoClass makes new
    /// StatusDm() build a StatusDmClass.
    /// </summary>
    [ComImport]
    [Guid("90DDAD50-0D19-11D2-894D-006097C3ED04")]
    [CoClass(typeof(StatusDmClass))]
    public interface StatusDm : IStatusDm, _IAvpComponentEvents_Event
    {
    }
}
