/*
 * Forwards each call of the _DGTTreeEvents interface to the managed handler stored in the field of
 * the same name, doing nothing for an event that has no handler. Handlers are attached by
 * assigning the public delegate fields, and each interface method reads only its own field, so
 * events are independent of one another. Parameters passed by ref are handed through unchanged to
 * the handler, and whatever the handler writes into them goes back to the caller. Exceptions
 * thrown by a handler are not caught here and reach the caller.
 */
namespace Dortevan.Internals {
    /// <summary>
    /// ClassInterfaceType.None keeps COM interop from generating a class interface, so only the
    /// implemented _DGTTreeEvents interface is exposed; FHidden flags the type as hidden in
    /// type-library browsers.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _DGTTreeEvents_SinkHelper : _DGTTreeEvents {

        /// <summary>
        /// Each handler field holds at most one delegate value: assigning replaces any earlier
        /// handler, while combining with += makes one invocation run every combined handler in
        /// order.
        /// </summary>
        public _DGTTreeEvents_ClickEventHandler m_ClickDelegate;

        /// <summary>
        /// The handler receives iBranding by reference, so a value it writes is what the caller
        /// sees after the call.
        /// </summary>
        public _DGTTreeEvents_ExtendTipBeginEventHandler m_ExtendTipBeginDelegate;

        public _DGTTreeEvents_ExtendTipEndEventHandler m_ExtendTipEndDelegate;

        public _DGTTreeEvents_DblClickEventHandler m_DblClickDelegate;

        public _DGTTreeEvents_KeyDownEventHandler m_KeyDownDelegate;

        public _DGTTreeEvents_KeyPressEventHandler m_KeyPressDelegate;

        public _DGTTreeEvents_KeyUpEventHandler m_KeyUpDelegate;

        public _DGTTreeEvents_MouseDownEventHandler m_MouseDownDelegate;

        public _DGTTreeEvents_MouseMoveEventHandler m_MouseMoveDelegate;

        public _DGTTreeEvents_MouseUpEventHandler m_MouseUpDelegate;

        public _DGTTreeEvents_NodeDragBeginEventHandler m_NodeDragBeginDelegate;

        public _DGTTreeEvents_ClickColumnEventHandler m_ClickColumnDelegate;

        public _DGTTreeEvents_ClickNodeEventHandler m_ClickNodeDelegate;

        public _DGTTreeEvents_ColumnAfterMoveEventHandler m_ColumnAfterMoveDelegate;

        public _DGTTreeEvents_ColumnBeforeMoveEventHandler m_ColumnBeforeMoveDelegate;

        public _DGTTreeEvents_HorzScrollEventHandler m_HorzScrollDelegate;

        public _DGTTreeEvents_NodeDataRequestEventHandler m_NodeDataRequestDelegate;

        public _DGTTreeEvents_ScrollTipBeginEventHandler m_ScrollTipBeginDelegate;

        public _DGTTreeEvents_ScrollTipEndEventHandler m_ScrollTipEndDelegate;

        public _DGTTreeEvents_VertScrollEventHandler m_VertScrollDelegate;

        public _DGTTreeEvents_ColumnResizeEventHandler m_ColumnResizeDelegate;

        public _DGTTreeEvents_NodeDragDropEventHandler m_NodeDragDropDelegate;

        public _DGTTreeEvents_NodeDragOverEventHandler m_NodeDragOverDelegate;

        public _DGTTreeEvents_ExpandEventHandler m_ExpandDelegate;

        public _DGTTreeEvents_CollapseEventHandler m_CollapseDelegate;

        /// <summary>
        /// Starts at 0 in the constructor; no other code in this class reads or changes it.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Handlers with no arguments, like this one, report only that the event happened; when no
        /// handler is set the call returns at once.
        /// </summary>
        public void Click() {
            if ((null != this.m_ClickDelegate)) {
                this.m_ClickDelegate();
            }
        }

        /// <summary>
        /// When no handler is assigned, iBranding comes back exactly as the caller passed it.
        /// </summary>
        public void ExtendTipBegin(ref short iBranding) {
            if ((null != this.m_ExtendTipBeginDelegate)) {
                this.m_ExtendTipBeginDelegate(ref iBranding);
            }
        }

        public void ExtendTipEnd() {
            if ((null != this.m_ExtendTipEndDelegate)) {
                this.m_ExtendTipEndDelegate();
            }
        }

        public void DblClick() {
            if ((null != this.m_DblClickDelegate)) {
                this.m_DblClickDelegate();
            }
        }

        /// <summary>
        /// The key code travels by ref while the shift state goes by value, so a handler can
        /// replace the key code but cannot change the shift value the caller holds.
        /// </summary>
        public void KeyDown(ref short iKeyCode, short iShift) {
            if ((null != this.m_KeyDownDelegate)) {
                this.m_KeyDownDelegate(ref iKeyCode, iShift);
            }
        }

        /// <summary>
        /// If the handler sets iKeyAscii to another value, the caller receives that value; without
        /// a handler it is returned unchanged.
        /// </summary>
        public void KeyPress(ref short iKeyAscii) {
            if ((null != this.m_KeyPressDelegate)) {
                this.m_KeyPressDelegate(ref iKeyAscii);
            }
        }

        public void KeyUp(ref short iKeyCode, short iShift) {
            if ((null != this.m_KeyUpDelegate)) {
                this.m_KeyUpDelegate(ref iKeyCode, iShift);
            }
        }

        /// <summary>
        /// All four values are copied to the handler by value, so nothing the handler does changes
        /// them for the caller.
        /// </summary>
        public void MouseDown(short iButton, short iShift, int iXPos, int iYPos) {
            if ((null != this.m_MouseDownDelegate)) {
                this.m_MouseDownDelegate(iButton, iShift, iXPos, iYPos);
            }
        }

        public void MouseMove(short iButton, short iShift, int iX, int iY) {
            if ((null != this.m_MouseMoveDelegate)) {
                this.m_MouseMoveDelegate(iButton, iShift, iX, iY);
            }
        }

        public void MouseUp(short iButton, short iShift, int iXPos, int iYPos) {
            if ((null != this.m_MouseUpDelegate)) {
                this.m_MouseUpDelegate(iButton, iShift, iXPos, iYPos);
            }
        }

        /// <summary>
        /// varilHit is passed as an object by ref, so a handler may replace the reference itself
        /// and the caller sees the new object.
        /// </summary>
        public void NodeDragBegin(ref object varilHit) {
            if ((null != this.m_NodeDragBeginDelegate)) {
                this.m_NodeDragBeginDelegate(ref varilHit);
            }
        }

        public void ClickColumn(ref object varColumn) {
            if ((null != this.m_ClickColumnDelegate)) {
                this.m_ClickColumnDelegate(ref varColumn);
            }
        }

        /// <summary>
        /// Both the node and the column arguments go by ref, so the handler can replace either or
        /// both for the caller.
        /// </summary>
        public void ClickNode(ref object varNode, ref object varColumn) {
            if ((null != this.m_ClickNodeDelegate)) {
                this.m_ClickNodeDelegate(ref varNode, ref varColumn);
            }
        }

        /// <summary>
        /// Unlike ColumnBeforeMove, the column arrives by value and there is no ref argument, so a
        /// handler here has no way to return anything to the caller.
        /// </summary>
        public void ColumnAfterMove(object varColumn) {
            if ((null != this.m_ColumnAfterMoveDelegate)) {
                this.m_ColumnAfterMoveDelegate(varColumn);
            }
        }

        /// <summary>
        /// iCancel is the only ref argument: if a handler sets it to 1 the caller gets 1 back, and
        /// with no handler the caller keeps its own value.
        /// </summary>
        public void ColumnBeforeMove(object varColumn, ref short iCancel) {
            if ((null != this.m_ColumnBeforeMoveDelegate)) {
                this.m_ColumnBeforeMoveDelegate(varColumn, ref iCancel);
            }
        }

        public void HorzScroll() {
            if ((null != this.m_HorzScrollDelegate)) {
                this.m_HorzScrollDelegate();
            }
        }

        /// <summary>
        /// The handler gets the index by value and the destination by ref; whatever object the
        /// handler assigns to varilDest is returned to the caller, and without a handler varilDest
        /// keeps its incoming value.
        /// </summary>
        public void NodeDataRequest(ref object varilDest, int iIndex) {
            if ((null != this.m_NodeDataRequestDelegate)) {
                this.m_NodeDataRequestDelegate(ref varilDest, iIndex);
            }
        }

        public void ScrollTipBegin(ref short iColumn) {
            if ((null != this.m_ScrollTipBeginDelegate)) {
                this.m_ScrollTipBeginDelegate(ref iColumn);
            }
        }

        public void ScrollTipEnd() {
            if ((null != this.m_ScrollTipEndDelegate)) {
                this.m_ScrollTipEndDelegate();
            }
        }

        public void VertScroll() {
            if ((null != this.m_VertScrollDelegate)) {
                this.m_VertScrollDelegate();
            }
        }

        /// <summary>
        /// The column object and the short value are both passed by ref, so the handler may rewrite
        /// either before the caller reads them again.
        /// </summary>
        public void ColumnResize(ref object varColDecr, ref short iColIncr) {
            if ((null != this.m_ColumnResizeDelegate)) {
                this.m_ColumnResizeDelegate(ref varColDecr, ref iColIncr);
            }
        }

        /// <summary>
        /// Drop and drag-over share the same argument shape; each has its own field, so they can
        /// have different handlers.
        /// </summary>
        public void NodeDragDrop(ref object varilSource, ref object varilHit) {
            if ((null != this.m_NodeDragDropDelegate)) {
                this.m_NodeDragDropDelegate(ref varilSource, ref varilHit);
            }
        }

        public void NodeDragOver(ref object varilSource, ref object varilHit) {
            if ((null != this.m_NodeDragOverDelegate)) {
                this.m_NodeDragOverDelegate(ref varilSource, ref varilHit);
            }
        }

        /// <summary>
        /// Expand and Collapse each forward one node object by ref and use separate fields, so
        /// setting one handler leaves the other event unhandled.
        /// </summary>
        public void Expand(ref object varilNodeExpand) {
            if ((null != this.m_ExpandDelegate)) {
                this.m_ExpandDelegate(ref varilNodeExpand);
            }
        }

        public void Collapse(ref object varilNodeCollapse) {
            if ((null != this.m_CollapseDelegate)) {
                this.m_CollapseDelegate(ref varilNodeCollapse);
            }
        }

        /// <summary>
        /// Being internal, only code in the same assembly can create a helper. The assignments
        /// restate the default values, so a new helper forwards nothing until its fields are set.
        /// </summary>
        internal _DGTTreeEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_ClickDelegate = null;
            this.m_ExtendTipBeginDelegate = null;
            this.m_ExtendTipEndDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_KeyPressDelegate = null;
            this.m_KeyUpDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_NodeDragBeginDelegate = null;
            this.m_ClickColumnDelegate = null;
            this.m_ClickNodeDelegate = null;
            this.m_ColumnAfterMoveDelegate = null;
            this.m_ColumnBeforeMoveDelegate = null;
            this.m_HorzScrollDelegate = null;
            this.m_NodeDataRequestDelegate = null;
            this.m_ScrollTipBeginDelegate = null;
            this.m_ScrollTipEndDelegate = null;
            this.m_VertScrollDelegate = null;
            this.m_ColumnResizeDelegate = null;
            this.m_NodeDragDropDelegate = null;
            this.m_NodeDragOverDelegate = null;
            this.m_ExpandDelegate = null;
            this.m_CollapseDelegate = null;
        }
    }
}
