/*
 * Declares the handler delegate types for the setup manager's datum, selection, key, mouse, live
 * mode and tool events. Every delegate takes the sender first, then an event object whose type
 * name is the delegate's name without the Handler suffix. Many of these names match buffer manager
 * handlers, but their event types differ, so handlers cannot be shared between the two managers.
 */
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Dortevan.Display.Core
{
    public delegate void _DSetupmgrEvents_DatumGotFocusEventHandler(
        object sender, _DSetupmgrEvents_DatumGotFocusEvent e);

    public delegate void _DSetupmgrEvents_DatumsChangedEventHandler(
        object sender, _DSetupmgrEvents_DatumsChangedEvent e);

    /// <summary>
    /// ItemOrShapeSelected and ShapeSelectedEvent are separate delegates with separate event types,
    /// so subscribing to one does not deliver the other.
    /// </summary>
    public delegate void _DSetupmgrEvents_ItemOrShapeSelectedEventHandler(
        object sender, _DSetupmgrEvents_ItemOrShapeSelectedEvent e);

    public delegate void _DSetupmgrEvents_KeyDownEventHandler(
        object sender, _DSetupmgrEvents_KeyDownEvent e);

    public delegate void _DSetupmgrEvents_KeyPressEventHandler(
        object sender, _DSetupmgrEvents_KeyPressEvent e);

    public delegate void _DSetupmgrEvents_KeyUpEventHandler(
        object sender, _DSetupmgrEvents_KeyUpEvent e);

    public delegate void _DSetupmgrEvents_LiveModeChangedEventHandler(
        object sender, _DSetupmgrEvents_LiveModeChangedEvent e);

    public delegate void _DSetupmgrEvents_MouseDownEventHandler(
        object sender, _DSetupmgrEvents_MouseDownEvent e);

    public delegate void _DSetupmgrEvents_MouseMoveEventHandler(
        object sender, _DSetupmgrEvents_MouseMoveEvent e);

    public delegate void _DSetupmgrEvents_MouseUpEventHandler(
        object sender, _DSetupmgrEvents_MouseUpEvent e);

    /// <summary>
    /// The doubled Event in this name is part of both the delegate and its event type, and
    /// subscribers must use it exactly as written.
    /// </summary>
    public delegate void _DSetupmgrEvents_ShapeSelectedEventEventHandler(
        object sender, _DSetupmgrEvents_ShapeSelectedEventEvent e);

    public delegate void _DSetupmgrEvents_ToolInsertedEventHandler(
        object sender, _DSetupmgrEvents_ToolInsertedEvent e);

    public delegate void _DSetupmgrEvents_ToolMovedEventHandler(
        object sender, _DSetupmgrEvents_ToolMovedEvent e);

    public delegate void _DSetupmgrEvents_ToolRegeneratedEventHandler(
        object sender, _DSetupmgrEvents_ToolRegeneratedEvent e);

    public delegate void _DSetupmgrEvents_ToolToBeDeletedEventHandler(
        object sender, _DSetupmgrEvents_ToolToBeDeletedEvent e);

    public delegate void _DSetupmgrEvents_ToolTrainedEventHandler(
        object sender, _DSetupmgrEvents_ToolTrainedEvent e);
}
