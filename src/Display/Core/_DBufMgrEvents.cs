/*
 * Declares the handler delegate types for the buffer manager's key, mouse, live mode, zoom and
 * tool events. Every delegate has the same shape: the sender first, then an event object whose
 * type name is the delegate's name without the Handler suffix. The delegates differ only in that
 * event type, so each event needs a handler of its own exact type.
 */
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Dortevan.Messaging;

namespace Dortevan.Display.Core
{
    public delegate void _DBufMgrEvents_KeyDownEventHandler(
        object sender, _DBufMgrEvents_KeyDownEvent e);

    public delegate void _DBufMgrEvents_KeyPressEventHandler(
        object sender, _DBufMgrEvents_KeyPressEvent e);

    public delegate void _DBufMgrEvents_KeyUpEventHandler(
        object sender, _DBufMgrEvents_KeyUpEvent e);

    public delegate void _DBufMgrEvents_LiveModeChangedEventHandler(
        object sender, _DBufMgrEvents_LiveModeChangedEvent e);

    public delegate void _DBufMgrEvents_MouseDownEventHandler(
        object sender, _DBufMgrEvents_MouseDownEvent e);

    public delegate void _DBufMgrEvents_MouseMoveEventHandler(
        object sender, _DBufMgrEvents_MouseMoveEvent e);

    public delegate void _DBufMgrEvents_MouseUpEventHandler(
        object sender, _DBufMgrEvents_MouseUpEvent e);

    /// <summary>
    /// The tool handlers below each take a distinct event type, so a handler for one tool event
    /// cannot be attached to another.
    /// </summary>
    public delegate void _DBufMgrEvents_ToolInsertedEventHandler(
        object sender, _DBufMgrEvents_ToolInsertedEvent e);

    public delegate void _DBufMgrEvents_ToolMovedEventHandler(
        object sender, _DBufMgrEvents_ToolMovedEvent e);

    public delegate void _DBufMgrEvents_ToolRegeneratedEventHandler(
        object sender, _DBufMgrEvents_ToolRegeneratedEvent e);

    public delegate void _DBufMgrEvents_ToolSelectedEventHandler(
        object sender, _DBufMgrEvents_ToolSelectedEvent e);

    public delegate void _DBufMgrEvents_ToolToBeDeletedEventHandler(
        object sender, _DBufMgrEvents_ToolToBeDeletedEvent e);

    public delegate void _DBufMgrEvents_ToolTrainedEventHandler(
        object sender, _DBufMgrEvents_ToolTrainedEvent e);

    public delegate void _DBufMgrEvents_ZoomChangedEventHandler(
        object sender, _DBufMgrEvents_ZoomChangedEvent e);
}
