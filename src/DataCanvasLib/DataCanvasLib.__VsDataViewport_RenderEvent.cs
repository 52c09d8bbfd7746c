/*
 * Carries the render context from a Render callback to the parent control's render event.
 */
using System.Windows.Forms;

namespace DataCanvasLib
{
public class __VsDataViewport_RenderEvent
{
    public __VsDataViewport_RenderEvent(Dortevan.Internals.MiRenderContext context)
    {
        this.context = context;
    }
    public Dortevan.Internals.MiRenderContext context;
}
}
