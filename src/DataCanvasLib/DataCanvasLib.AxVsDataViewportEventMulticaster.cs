/*
 * Implements the __VsDataViewport callback interface for one AxVsDataViewport and forwards each
 * callback to that parent. Each method wraps its arguments in an event-data object and passes it
 * to the parent's matching raise method. The mouse methods then write the object's fields back
 * into their ref parameters.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DataCanvasLib
{
/// <summary>
/// ClassInterfaceType.None stops COM interop from generating a class interface, so COM sees only
/// the implemented interface.
/// </summary>
[ClassInterface(ClassInterfaceType.None)]
public class AxVsDataViewportEventMulticaster : Dortevan.Internals.Core.__VsDataViewport
{
    private AxVsDataViewport parent;

    public AxVsDataViewportEventMulticaster(AxVsDataViewport parent)
    {
        this.parent = parent;
    }


    public virtual void Render(Dortevan.Internals.MiRenderContext context)
    {   
        __VsDataViewport_RenderEvent e = new __VsDataViewport_RenderEvent(context);
        parent.RaiseOnRender(this.parent, e);
    }

    public virtual void MouseDown(ref short button, ref short shift, ref double x, ref double y)
    {
        __VsDataViewport_MouseDownEvent e = new __VsDataViewport_MouseDownEvent(button, shift, x, y);
        parent.RaiseOnMouseDownEvent(parent, e);
        // These fields are read after raising, so a handler that sets e.x to 12.5 returns 12.5
        // through x, while an untouched object returns the original values.
        button = e.button;
        shift = e.shift;
        x = e.x;
        y = e.y;
    }

    public virtual void MouseUp(ref short button, ref short shift, ref double x, ref double y)
    {
        __VsDataViewport_MouseUpEvent e = new __VsDataViewport_MouseUpEvent(button, shift, x, y);
        parent.RaiseOnMouseUpEvent(parent, e);
        button = e.button;
        shift = e.shift;
        x = e.x;
        y = e.y;
    }

    public virtual void MouseMove(ref short button, ref short shift, ref double x, ref double y)
    {
        __VsDataViewport_MouseMoveEvent e = new __VsDataViewport_MouseMoveEvent(button, shift, x, y);
        parent.RaiseOnMouseMoveEvent(parent, e);
        button = e.button;
        shift = e.shift;
        x = e.x;
        y = e.y;
    }

    public virtual void Click()
    {
        EventArgs e = new EventArgs();
        parent.RaiseOnClickEvent(parent, e);
    }
}
}
