using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComEventInterface(typeof(_DGTComboTreeEvents), typeof(_DGTComboTreeEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _DGTComboTreeEvents_Event
    {
        event _DGTComboTreeEvents_ChangeEventHandler Change;
        event _DGTComboTreeEvents_ExtendTipBeginEventHandler ExtendTipBegin;
        event _DGTComboTreeEvents_ExtendTipEndEventHandler ExtendTipEnd;
        event _DGTComboTreeEvents_NodeSelectedEventHandler NodeSelected;
        event _DGTComboTreeEvents_NodeDragBeginEventHandler NodeDragBegin;
        event _DGTComboTreeEvents_ClickEventHandler Click;
        event _DGTComboTreeEvents_ClickColumnEventHandler ClickColumn;
        event _DGTComboTreeEvents_ClickNodeEventHandler ClickNode;
        event _DGTComboTreeEvents_ColumnAfterMoveEventHandler ColumnAfterMove;
        event _DGTComboTreeEvents_ColumnBeforeMoveEventHandler ColumnBeforeMove;
        event _DGTComboTreeEvents_DropDownEventHandler DropDown;
        event _DGTComboTreeEvents_HorzScrollEventHandler HorzScroll;
        event _DGTComboTreeEvents_KeyDownEventHandler KeyDown;
        event _DGTComboTreeEvents_KeyPressEventHandler KeyPress;
        event _DGTComboTreeEvents_KeyUpEventHandler KeyUp;
        event _DGTComboTreeEvents_NodeDataRequestEventHandler NodeDataRequest;
        event _DGTComboTreeEvents_MouseDownEventHandler MouseDown;
        event _DGTComboTreeEvents_MouseMoveEventHandler MouseMove;
        event _DGTComboTreeEvents_MouseUpEventHandler MouseUp;
        event _DGTComboTreeEvents_PositionTreeEventHandler PositionTree;
        event _DGTComboTreeEvents_ScrollTipBeginEventHandler ScrollTipBegin;
        event _DGTComboTreeEvents_ScrollTipEndEventHandler ScrollTipEnd;
        event _DGTComboTreeEvents_VertScrollEventHandler VertScroll;
        event _DGTComboTreeEvents_ColumnResizeEventHandler ColumnResize;
        event _DGTComboTreeEvents_NodeDragDropEventHandler NodeDragDrop;
        event _DGTComboTreeEvents_NodeDragOverEventHandler NodeDragOver;
        event _DGTComboTreeEvents_ExpandEventHandler Expand;
        event _DGTComboTreeEvents_CollapseEventHandler Collapse;
    }
}
