/*
 * Forwards each event notification of the combo tree event interface to a delegate that the owner
 * may have stored in a matching public field. The caller invokes one interface method per event.
 * That method checks its own field and, if a handler is set, calls it with the same arguments in
 * the same order. Ref parameters stay by reference, so values a handler writes reach the caller.
 * The fields are independent, so handlers can be set or cleared one at a time, in any order.
 */
namespace Dortevan.Internals {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// ClassInterfaceType.None stops COM interop from generating a class interface, so COM clients
    /// reach this object only through _DGTComboTreeEvents. FHidden marks the type as hidden in type
    /// library browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)] 
    sealed public class _DGTComboTreeEvents_SinkHelper : _DGTComboTreeEvents
    {
        /// <summary>
        /// Each field holds one delegate reference, but a multicast delegate built with += or
        /// Delegate.Combine counts as one, and all of its targets run in order on each event. A
        /// null field means that event is dropped without error.
        /// </summary>
        public _DGTComboTreeEvents_ChangeEventHandler m_ChangeDelegate;
        public _DGTComboTreeEvents_ExtendTipBeginEventHandler m_ExtendTipBeginDelegate;
        public _DGTComboTreeEvents_ExtendTipEndEventHandler m_ExtendTipEndDelegate;
        public _DGTComboTreeEvents_NodeSelectedEventHandler m_NodeSelectedDelegate;
        public _DGTComboTreeEvents_NodeDragBeginEventHandler m_NodeDragBeginDelegate;
        public _DGTComboTreeEvents_ClickEventHandler m_ClickDelegate;
        public _DGTComboTreeEvents_ClickColumnEventHandler m_ClickColumnDelegate;
        public _DGTComboTreeEvents_ClickNodeEventHandler m_ClickNodeDelegate;
        public _DGTComboTreeEvents_ColumnAfterMoveEventHandler m_ColumnAfterMoveDelegate;
        public _DGTComboTreeEvents_ColumnBeforeMoveEventHandler m_ColumnBeforeMoveDelegate;
        public _DGTComboTreeEvents_DropDownEventHandler m_DropDownDelegate;
        public _DGTComboTreeEvents_HorzScrollEventHandler m_HorzScrollDelegate;
        public _DGTComboTreeEvents_KeyDownEventHandler m_KeyDownDelegate;
        public _DGTComboTreeEvents_KeyPressEventHandler m_KeyPressDelegate;
        public _DGTComboTreeEvents_KeyUpEventHandler m_KeyUpDelegate;
        public _DGTComboTreeEvents_NodeDataRequestEventHandler m_NodeDataRequestDelegate;
        public _DGTComboTreeEvents_MouseDownEventHandler m_MouseDownDelegate;
        public _DGTComboTreeEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public _DGTComboTreeEvents_MouseUpEventHandler m_MouseUpDelegate;
        public _DGTComboTreeEvents_PositionTreeEventHandler m_PositionTreeDelegate;
        public _DGTComboTreeEvents_ScrollTipBeginEventHandler m_ScrollTipBeginDelegate;
        public _DGTComboTreeEvents_ScrollTipEndEventHandler m_ScrollTipEndDelegate;
        public _DGTComboTreeEvents_VertScrollEventHandler m_VertScrollDelegate;
        public _DGTComboTreeEvents_ColumnResizeEventHandler m_ColumnResizeDelegate;
        public _DGTComboTreeEvents_NodeDragDropEventHandler m_NodeDragDropDelegate;
        public _DGTComboTreeEvents_NodeDragOverEventHandler m_NodeDragOverDelegate;
        public _DGTComboTreeEvents_ExpandEventHandler m_ExpandDelegate;
        public _DGTComboTreeEvents_CollapseEventHandler m_CollapseDelegate;
        /// <summary>
        /// The constructor sets this to zero, and no method here reads or changes it.
        /// </summary>
        public int m_dwCookie;

        public void Change()
        {
            // Invokes the delegate.
            if (m_ChangeDelegate != null)
            {
                // The null check above lets the source raise an event nobody subscribed to without
                // throwing a NullReferenceException. Change carries no arguments, so the handler
                // learns only that the event occurred.
                m_ChangeDelegate();
            }
        }

        public void ExtendTipBegin(ref short param0)
        {
            // Invokes the delegate.
            if (m_ExtendTipBeginDelegate != null)
            {
                // param0 is by ref at both levels. If it arrives as 0 and the handler stores 5,
                // ExtendTipBegin's caller reads 5 after return.
                m_ExtendTipBeginDelegate(ref param0);
            }
        }

        public void ExtendTipEnd()
        {
            // Invokes the delegate.
            if (m_ExtendTipEndDelegate != null)
            {
                m_ExtendTipEndDelegate();
            }
        }

        public void NodeSelected(object param0, ref string param1)
        {
            // Invokes the delegate.
            if (m_NodeSelectedDelegate != null)
            {
                // Only param1 is by ref, so a replacement string from the handler reaches the
                // caller, while reassigning param0 inside the handler does not.
                m_NodeSelectedDelegate(param0, ref param1);
            }
        }

        public void NodeDragBegin(ref object param0)
        {
            // Invokes the delegate.
            if (m_NodeDragBeginDelegate != null)
            {
                m_NodeDragBeginDelegate(ref param0);
            }
        }

        public void Click()
        {
            // Invokes the delegate.
            if (m_ClickDelegate != null)
            {
                m_ClickDelegate();
            }
        }

        public void ClickColumn(ref object param0)
        {
            // Invokes the delegate.
            if (m_ClickColumnDelegate != null)
            {
                m_ClickColumnDelegate(ref param0);
            }
        }

        public void ClickNode(ref object param0, ref object param1)
        {
            // Invokes the delegate.
            if (m_ClickNodeDelegate != null)
            {
                // Both objects are by ref. If several handlers are combined in this field, each
                // sees the values left by the previous one, and the caller ends up with the last
                // handler's values.
                m_ClickNodeDelegate(ref param0, ref param1);
            }
        }

        public void ColumnAfterMove(object param0)
        {
            // Invokes the delegate.
            if (m_ColumnAfterMoveDelegate != null)
            {
                m_ColumnAfterMoveDelegate(param0);
            }
        }

        public void ColumnBeforeMove(object param0, ref short param1)
        {
            // Invokes the delegate.
            if (m_ColumnBeforeMoveDelegate != null)
            {
                // param0 goes by value and param1 by ref, so only a short written into param1
                // comes back.
                m_ColumnBeforeMoveDelegate(param0, ref param1);
            }
        }

        public void DropDown()
        {
            // Invokes the delegate.
            if (m_DropDownDelegate != null)
            {
                m_DropDownDelegate();
            }
        }

        public void HorzScroll()
        {
            // Invokes the delegate.
            if (m_HorzScrollDelegate != null)
            {
                m_HorzScrollDelegate();
            }
        }

        public void KeyDown(ref short param0, short param1)
        {
            // Invokes the delegate.
            if (m_KeyDownDelegate != null)
            {
                // The first short is by ref and the second by value. A handler that sets param0 to
                // 0 makes the caller read 0, while changes to param1 stay inside the handler.
                // KeyUp has the same shape.
                m_KeyDownDelegate(ref param0, param1);
            }
        }

        public void KeyPress(ref short param0)
        {
            // Invokes the delegate.
            if (m_KeyPressDelegate != null)
            {
                m_KeyPressDelegate(ref param0);
            }
        }

        public void KeyUp(ref short param0, short param1)
        {
            // Invokes the delegate.
            if (m_KeyUpDelegate != null)
            {
                m_KeyUpDelegate(ref param0, param1);
            }
        }

        public void NodeDataRequest(ref object param0, int param1)
        {
            // Invokes the delegate.
            if (m_NodeDataRequestDelegate != null)
            {
                // The object is by ref and the int by value, so the handler can replace param0 for
                // the caller but cannot alter param1 as the caller sees it.
                m_NodeDataRequestDelegate(ref param0, param1);
            }
        }

        public void MouseDown(short param0, short param1, int param2, int param3)
        {
            // Invokes the delegate.
            if (m_MouseDownDelegate != null)
            {
                // All four mouse values pass by value, so nothing the handler does to them reaches
                // the caller. MouseMove and MouseUp forward theirs the same way.
                m_MouseDownDelegate(param0, param1, param2, param3);
            }
        }

        public void MouseMove(short param0, short param1, int param2, int param3)
        {
            // Invokes the delegate.
            if (m_MouseMoveDelegate != null)
            {
                m_MouseMoveDelegate(param0, param1, param2, param3);
            }
        }

        public void MouseUp(short param0, short param1, int param2, int param3)
        {
            // Invokes the delegate.
            if (m_MouseUpDelegate != null)
            {
                m_MouseUpDelegate(param0, param1, param2, param3);
            }
        }

        public void PositionTree()
        {
            // Invokes the delegate.
            if (m_PositionTreeDelegate != null)
            {
                m_PositionTreeDelegate();
            }
        }

        public void ScrollTipBegin(ref short param0)
        {
            // Invokes the delegate.
            if (m_ScrollTipBeginDelegate != null)
            {
                m_ScrollTipBeginDelegate(ref param0);
            }
        }

        public void ScrollTipEnd()
        {
            // Invokes the delegate.
            if (m_ScrollTipEndDelegate != null)
            {
                m_ScrollTipEndDelegate();
            }
        }

        public void VertScroll()
        {
            // Invokes the delegate.
            if (m_VertScrollDelegate != null)
            {
                m_VertScrollDelegate();
            }
        }

        public void ColumnResize(ref object param0, ref short param1)
        {
            // Invokes the delegate.
            if (m_ColumnResizeDelegate != null)
            {
                // Unlike ColumnBeforeMove, the object here is by ref too, so the handler can
                // change either argument for the caller.
                m_ColumnResizeDelegate(ref param0, ref param1);
            }
        }

        public void NodeDragDrop(ref object param0, ref object param1)
        {
            // Invokes the delegate.
            if (m_NodeDragDropDelegate != null)
            {
                // NodeDragDrop and NodeDragOver pass the same two by-ref objects, and assigning
                // either inside the handler changes what the caller holds after return.
                m_NodeDragDropDelegate(ref param0, ref param1);
            }
        }

        public void NodeDragOver(ref object param0, ref object param1)
        {
            // Invokes the delegate.
            if (m_NodeDragOverDelegate != null)
            {
                m_NodeDragOverDelegate(ref param0, ref param1);
            }
        }

        public void Expand(ref object param0)
        {
            // Invokes the delegate.
            if (m_ExpandDelegate != null)
            {
                m_ExpandDelegate(ref param0);
            }
        }

        public void Collapse(ref object param0)
        {
            // Invokes the delegate.
            if (m_CollapseDelegate != null)
            {
                m_CollapseDelegate(ref param0);
            }
        }

        /// <summary>
        /// Being internal, the constructor can only be called from code in this assembly. The
        /// explicit assignments match the field defaults, so every event method does nothing until
        /// the owner sets its field.
        /// </summary>
        internal _DGTComboTreeEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ChangeDelegate = null;
            m_ExtendTipBeginDelegate = null;
            m_ExtendTipEndDelegate = null;
            m_NodeSelectedDelegate = null;
            m_NodeDragBeginDelegate = null;
            m_ClickDelegate = null;
            m_ClickColumnDelegate = null;
            m_ClickNodeDelegate = null;
            m_ColumnAfterMoveDelegate = null;
            m_ColumnBeforeMoveDelegate = null;
            m_DropDownDelegate = null;
            m_HorzScrollDelegate = null;
            m_KeyDownDelegate = null;
            m_KeyPressDelegate = null;
            m_KeyUpDelegate = null;
            m_NodeDataRequestDelegate = null;
            m_MouseDownDelegate = null;
            m_MouseMoveDelegate = null;
            m_MouseUpDelegate = null;
            m_PositionTreeDelegate = null;
            m_ScrollTipBeginDelegate = null;
            m_ScrollTipEndDelegate = null;
            m_VertScrollDelegate = null;
            m_ColumnResizeDelegate = null;
            m_NodeDragDropDelegate = null;
            m_NodeDragOverDelegate = null;
            m_ExpandDelegate = null;
            m_CollapseDelegate = null;
        }
    }
}
