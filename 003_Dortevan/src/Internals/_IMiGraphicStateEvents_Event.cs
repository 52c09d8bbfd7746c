using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComEventInterface(typeof(_IMiGraphicStateEvents), typeof(_IMiGraphicStateEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IMiGraphicStateEvents_Event
    {
        event _IMiGraphicStateEvents_OnMoveHandleRelativeEventHandler OnMoveHandleRelative;
        event _IMiGraphicStateEvents_OnDrawHandleEventHandler OnDrawHandle;
        event _IMiGraphicStateEvents_OnApplyChangesEventHandler OnApplyChanges;
        event _IMiGraphicStateEvents_OnRefreshDataEventHandler OnRefreshData;
        event _IMiGraphicStateEvents_OnMoveEventHandler OnMove;
    }
}
