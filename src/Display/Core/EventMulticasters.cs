/*
 * Multicasters for the buffer manager, datum grid and complex datum view controls: each is the sink
 * that the control's wrapper advises on the control's event interface. Each callback wraps its
 * arguments in an event object, raises the wrapper's event with the wrapper as sender, and copies
 * the fields of ref parameters back, so the control sees what a handler changed.
 */
using System;
using Dortevan.Internals;
using Dortevan.Steps;

namespace Dortevan.Display.Core
{
    /// <summary>
    /// ClassInterfaceType.None stops COM interop from generating a class interface, so the control
    /// reaches this object only through _DBufMgrEvents, the interface it calls its events on.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class BufMgrCtrlEventMulticaster : _DBufMgrEvents
    {
        /// <summary>
        /// This is the wrapper whose Raise methods every callback calls. It is also passed as the
        /// sender, so handlers see the wrapper and never this multicaster.
        /// </summary>
        private BufMgrCtrl parent;

        public BufMgrCtrlEventMulticaster(BufMgrCtrl parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// hStep is passed by value, so nothing is copied back after the handlers run. The other
        /// tool callbacks below work the same way.
        /// </summary>
        public virtual void ToolTrained(int hStep)
        {
            _DBufMgrEvents_ToolTrainedEvent e = new _DBufMgrEvents_ToolTrainedEvent(hStep);
            parent.RaiseOnToolTrained(parent, e);
        }

        public virtual void ToolSelected(int hStep)
        {
            _DBufMgrEvents_ToolSelectedEvent e = new _DBufMgrEvents_ToolSelectedEvent(hStep);
            parent.RaiseOnToolSelected(parent, e);
        }

        public virtual void LiveModeChanged(bool bOn)
        {
            _DBufMgrEvents_LiveModeChangedEvent e = new _DBufMgrEvents_LiveModeChangedEvent(bOn);
            parent.RaiseOnLiveModeChanged(parent, e);
        }

        public virtual void ToolMoved(int hStep)
        {
            _DBufMgrEvents_ToolMovedEvent e = new _DBufMgrEvents_ToolMovedEvent(hStep);
            parent.RaiseOnToolMoved(parent, e);
        }

        /// <summary>
        /// With no arguments to carry, the callback raises EventArgs.Empty instead of building an
        /// event object.
        /// </summary>
        public virtual void AcquireDone()
        {
            parent.RaiseOnAcquireDone(parent, EventArgs.Empty);
        }

        public virtual void KeyDown(ref short KeyCode, short Shift)
        {
            _DBufMgrEvents_KeyDownEvent e = new _DBufMgrEvents_KeyDownEvent(KeyCode, Shift);
            parent.RaiseOnKeyDownEvent(parent, e);
            // Handlers may change e.keyCode, and the new value is written to the ref argument: if
            // a handler sets it to 0, the control receives 0. Shift is passed by value and is not
            // returned.
            KeyCode = e.keyCode;
        }

        public virtual void KeyPress(ref short KeyAscii)
        {
            _DBufMgrEvents_KeyPressEvent e = new _DBufMgrEvents_KeyPressEvent(KeyAscii);
            parent.RaiseOnKeyPressEvent(parent, e);
            // The character code gets the same write-back: a handler that sets e.keyAscii to 65
            // makes the control see 65 instead of the key typed.
            KeyAscii = e.keyAscii;
        }

        public virtual void KeyUp(ref short KeyCode, short Shift)
        {
            _DBufMgrEvents_KeyUpEvent e = new _DBufMgrEvents_KeyUpEvent(KeyCode, Shift);
            parent.RaiseOnKeyUpEvent(parent, e);
            // KeyUp copies keyCode back exactly as KeyDown does.
            KeyCode = e.keyCode;
        }

        public virtual void ToolToBeDeleted(int hStep)
        {
            _DBufMgrEvents_ToolToBeDeletedEvent e = new _DBufMgrEvents_ToolToBeDeletedEvent(hStep);
            parent.RaiseOnToolToBeDeleted(parent, e);
        }

        /// <summary>
        /// Button, shift state and coordinates are passed by value and only wrapped, so nothing
        /// returns to the control from the mouse callbacks.
        /// </summary>
        public virtual void MouseDown(short Button, short Shift, int x, int y)
        {
            _DBufMgrEvents_MouseDownEvent e = new _DBufMgrEvents_MouseDownEvent(Button, Shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, e);
        }

        public virtual void MouseUp(short Button, short Shift, int x, int y)
        {
            _DBufMgrEvents_MouseUpEvent e = new _DBufMgrEvents_MouseUpEvent(Button, Shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
        }

        public virtual void MouseMove(short Button, short Shift, int x, int y)
        {
            _DBufMgrEvents_MouseMoveEvent e = new _DBufMgrEvents_MouseMoveEvent(Button, Shift, x, y);
            parent.RaiseOnMouseMoveEvent(parent, e);
        }

        public virtual void ToolInserted(int hStep)
        {
            _DBufMgrEvents_ToolInsertedEvent e = new _DBufMgrEvents_ToolInsertedEvent(hStep);
            parent.RaiseOnToolInserted(parent, e);
        }

        public virtual void ToolRegenerated(int hStep)
        {
            _DBufMgrEvents_ToolRegeneratedEvent e = new _DBufMgrEvents_ToolRegeneratedEvent(hStep);
            parent.RaiseOnToolRegenerated(parent, e);
        }

        /// <summary>
        /// scale reaches handlers as the double the control sent, with no rounding or range check.
        /// </summary>
        public virtual void ZoomChanged(double scale)
        {
            _DBufMgrEvents_ZoomChangedEvent e = new _DBufMgrEvents_ZoomChangedEvent(scale);
            parent.RaiseOnZoomChanged(parent, e);
        }
    }

    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class DatumGridEventMulticaster : __DatumGrid
    {
        /// <summary>
        /// This field has the same role as the buffer manager's parent: it is the target of the
        /// Raise calls and the sender of every event.
        /// </summary>
        private DatumGrid parent;

        public DatumGridEventMulticaster(DatumGrid parent)
        {
            this.parent = parent;
        }

        public virtual void DatumChanged(ref IDatum d)
        {
            __DatumGrid_DatumChangedEvent e = new __DatumGrid_DatumChangedEvent(d);
            parent.RaiseOnDatumChanged(parent, e);
            // If a handler replaces e.d with another IDatum, the replacement is written to the ref
            // argument, so the control receives it rather than the datum it passed in.
            d = e.d;
        }

        public virtual void OnDatumEditorShown(ref IDatum d)
        {
            __DatumGrid_OnDatumEditorShownEvent e = new __DatumGrid_OnDatumEditorShownEvent(d);
            parent.RaiseOnOnDatumEditorShown(parent, e);
            // The editor-shown and editor-closed callbacks copy d back in the same way.
            d = e.d;
        }

        public virtual void OnDatumEditorClosed(ref IDatum d)
        {
            __DatumGrid_OnDatumEditorClosedEvent e = new __DatumGrid_OnDatumEditorClosedEvent(d);
            parent.RaiseOnOnDatumEditorClosed(parent, e);
            d = e.d;
        }
    }

    // The complex datum view's event interface names no callback, so its multicaster has none.
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ComplexDatumViewEventMulticaster : __ComplexDatumView
    {
        private ComplexDatumView parent;

        public ComplexDatumViewEventMulticaster(ComplexDatumView parent)
        {
            this.parent = parent;
        }
    }
}
