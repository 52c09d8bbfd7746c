using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComEventInterface(typeof(_DBufMgrEvents), typeof(_DBufMgrEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _DBufMgrEvents_Event
    {
        event _DBufMgrEvents_ToolTrainedEventHandler ToolTrained;
        event _DBufMgrEvents_ToolSelectedEventHandler ToolSelected;
        event _DBufMgrEvents_LiveModeChangedEventHandler LiveModeChanged;
        event _DBufMgrEvents_ToolMovedEventHandler ToolMoved;
        event _DBufMgrEvents_AcquireDoneEventHandler AcquireDone;
        event _DBufMgrEvents_KeyDownEventHandler KeyDown;
        event _DBufMgrEvents_KeyPressEventHandler KeyPress;
        event _DBufMgrEvents_KeyUpEventHandler KeyUp;
        event _DBufMgrEvents_ToolToBeDeletedEventHandler ToolToBeDeleted;
        event _DBufMgrEvents_MouseDownEventHandler MouseDown;
        event _DBufMgrEvents_MouseUpEventHandler MouseUp;
        event _DBufMgrEvents_MouseMoveEventHandler MouseMove;
        event _DBufMgrEvents_ToolInsertedEventHandler ToolInserted;
        event _DBufMgrEvents_ToolRegeneratedEventHandler ToolRegenerated;
        event _DBufMgrEvents_ZoomChangedEventHandler ZoomChanged;
    }
}
