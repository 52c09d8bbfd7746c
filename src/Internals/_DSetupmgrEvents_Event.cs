/*
 * Declares handler delegate types for setup-manager events, most with no arguments and three
 * taking one int, plus an empty event interface tied by attribute to _DSetupmgrEvents and a
 * provider type. The sink helper keeps one field per delegate type and invokes it when the
 * matching call arrives.
 */
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComVisible(false)]
    public delegate void _DSetupmgrEvents_TryoutStartEventEventHandler();

    [ComVisible(false)]
    public delegate void _DSetupmgrEvents_TryoutPauseEventEventHandler();

    [ComVisible(false)]
    public delegate void _DSetupmgrEvents_TryoutStopEventEventHandler();

    [ComVisible(false)]
    public delegate void _DSetupmgrEvents_UpdateItemEventEventHandler();

    [ComVisible(false)]
    public delegate void _DSetupmgrEvents_WizardDoneEventEventHandler();

    /// <summary>
    /// The sink helper passes its int argument into hStep unchanged, as do the other int-taking
    /// delegates below.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DSetupmgrEvents_ToolTrainedEventHandler(int hStep);

    [ComVisible(false)]
    public delegate void _DSetupmgrEvents_ToolToBeDeletedEventHandler(int hStep);

    [ComVisible(false)]
    public delegate void _DSetupmgrEvents_TryoutFlagsChangedEventHandler();

    [ComVisible(false)]
    public delegate void _DSetupmgrEvents_TryoutIterationDoneEventHandler();

    [ComVisible(false)]
    public delegate void _DSetupmgrEvents_ToolRegeneratedEventHandler(int hStep);

    /// <summary>
    /// ComEventInterface links this interface to its source interface and the provider type that
    /// implements it.
    /// </summary>
    [ComEventInterface(typeof(_DSetupmgrEvents), typeof(_DSetupmgrEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _DSetupmgrEvents_Event
    {
    }
}
