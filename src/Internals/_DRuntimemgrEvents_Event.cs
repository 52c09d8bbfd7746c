/*
 * Pairs the _DRuntimemgrEvents source interface with _DRuntimemgrEvents_EventProvider, whose add
 * and remove methods advise one sink helper per handler.
 */
using Dortevan.Communications.Core;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComEventInterface(typeof(_DRuntimemgrEvents), typeof(_DRuntimemgrEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _DRuntimemgrEvents_Event
    {
    }
}
