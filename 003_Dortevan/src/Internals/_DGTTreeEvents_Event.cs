using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComEventInterface(typeof(_DGTTreeEvents), typeof(_DGTTreeEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _DGTTreeEvents_Event
    {
        event _DGTTreeEvents_ClickEventHandler Click;
        event _DGTTreeEvents_ExtendTipBeginEventHandler ExtendTipBegin;
        event _DGTTreeEvents_ExtendTipEndEventHandler ExtendTipEnd;
        event _DGTTreeEvents_DblClickEventHandler DblClick;
        event _DGTTreeEvents_KeyDownEventHandler KeyDown;
        event _DGTTreeEvents_KeyPressEventHandler KeyPress;
        event _DGTTreeEvents_KeyUpEventHandler KeyUp;
        event _DGTTreeEvents_MouseDownEventHandler MouseDown;
        event _DGTTreeEvents_MouseMoveEventHandler MouseMove;
        event _DGTTreeEvents_MouseUpEventHandler MouseUp;
        event _DGTTreeEvents_NodeDragBeginEventHandler NodeDragBegin;
        event _DGTTreeEvents_ClickColumnEventHandler ClickColumn;
        event _DGTTreeEvents_ClickNodeEventHandler ClickNode;
        event _DGTTreeEvents_ColumnAfterMoveEventHandler ColumnAfterMove;
        event _DGTTreeEvents_ColumnBeforeMoveEventHandler ColumnBeforeMove;
        event _DGTTreeEvents_HorzScrollEventHandler HorzScroll;
        event _DGTTreeEvents_NodeDataRequestEventHandler NodeDataRequest;
        event _DGTTreeEvents_ScrollTipBeginEventHandler ScrollTipBegin;
        event _DGTTreeEvents_ScrollTipEndEventHandler ScrollTipEnd;
        event _DGTTreeEvents_VertScrollEventHandler VertScroll;
        event _DGTTreeEvents_ColumnResizeEventHandler ColumnResize;
        event _DGTTreeEvents_NodeDragDropEventHandler NodeDragDrop;
        event _DGTTreeEvents_NodeDragOverEventHandler NodeDragOver;
        event _DGTTreeEvents_ExpandEventHandler Expand;
        event _DGTTreeEvents_CollapseEventHandler Collapse;
    }
}
