/*
 * Declares the handler delegate types for the data canvas overlay render and for the data
 * viewport's mouse down, move, up and render events. Each takes the sender plus an event object
 * named to match its handler.
 */
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Dortevan.Shapes;
using Dortevan.Graphics;

namespace DataCanvasLib
{
    public delegate void __VsDataCanvas_RenderOverlayEventHandler(
        object sender, __VsDataCanvas_RenderOverlayEvent e);

    public delegate void __VsDataViewport_MouseDownEventHandler(
    object sender, __VsDataViewport_MouseDownEvent e);

    public delegate void __VsDataViewport_MouseMoveEventHandler(
        object sender, __VsDataViewport_MouseMoveEvent e);

    public delegate void __VsDataViewport_MouseUpEventHandler(
        object sender, __VsDataViewport_MouseUpEvent e);

    public delegate void __VsDataViewport_RenderEventHandler(
        object sender, __VsDataViewport_RenderEvent e);
 

}
