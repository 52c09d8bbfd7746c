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

    [ComEventInterface(typeof(_DSetupmgrEvents), typeof(_DSetupmgrEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _DSetupmgrEvents_Event
    {
        event _DSetupmgrEvents_TryoutStartEventEventHandler TryoutStartEvent;
        event _DSetupmgrEvents_TryoutPauseEventEventHandler TryoutPauseEvent;
        event _DSetupmgrEvents_TryoutStopEventEventHandler TryoutStopEvent;
        event _DSetupmgrEvents_ItemSelectedEventEventHandler ItemSelectedEvent;
        event _DSetupmgrEvents_UpdateItemEventEventHandler UpdateItemEvent;
        event _DSetupmgrEvents_WizardDoneEventEventHandler WizardDoneEvent;
        event _DSetupmgrEvents_ToolTrainedEventHandler ToolTrained;
        event _DSetupmgrEvents_ToolMovedEventHandler ToolMoved;
        event _DSetupmgrEvents_MouseDownEventHandler MouseDown;
        event _DSetupmgrEvents_MouseMoveEventHandler MouseMove;
        event _DSetupmgrEvents_MouseUpEventHandler MouseUp;
        event _DSetupmgrEvents_KeyDownEventHandler KeyDown;
        event _DSetupmgrEvents_KeyPressEventHandler KeyPress;
        event _DSetupmgrEvents_KeyUpEventHandler KeyUp;
        event _DSetupmgrEvents_ShapeSelectedEventEventHandler ShapeSelectedEvent;
        event _DSetupmgrEvents_ToolToBeDeletedEventHandler ToolToBeDeleted;
        event _DSetupmgrEvents_DatumsChangedEventHandler DatumsChanged;
        event _DSetupmgrEvents_TryoutFlagsChangedEventHandler TryoutFlagsChanged;
        event _DSetupmgrEvents_LiveModeChangedEventHandler LiveModeChanged;
        event _DSetupmgrEvents_AcquireDoneEventHandler AcquireDone;
        event _DSetupmgrEvents_AcquireStartedEventHandler AcquireStarted;
        event _DSetupmgrEvents_ItemOrShapeSelectedEventHandler ItemOrShapeSelected;
        event _DSetupmgrEvents_TryoutIterationDoneEventHandler TryoutIterationDone;
        event _DSetupmgrEvents_ToolInsertedEventHandler ToolInserted;
        event _DSetupmgrEvents_ToolRegeneratedEventHandler ToolRegenerated;
        event _DSetupmgrEvents_DatumGotFocusEventHandler DatumGotFocus;
    }
}
