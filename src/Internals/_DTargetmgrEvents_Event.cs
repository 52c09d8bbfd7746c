/*
 * Ties the _DTargetmgrEvents source interface to its event provider, so the runtime can wire
 * managed handlers to those COM events.
 */
using Dortevan.Communications.Core;
using Dortevan.Steps;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComEventInterface(typeof(_DTargetmgrEvents), typeof(_DTargetmgrEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _DTargetmgrEvents_Event
    {
    }
}
