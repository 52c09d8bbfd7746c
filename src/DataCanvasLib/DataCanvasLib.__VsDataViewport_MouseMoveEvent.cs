/*
 * Mouse-move event data with the same four writable fields as the press and release classes.
 */
using System.Windows.Forms;

namespace DataCanvasLib
{
public class __VsDataViewport_MouseMoveEvent
{
    public __VsDataViewport_MouseMoveEvent(short button, short shift, double x, double y)
    {
        this.button = button;
        this.shift = shift;
        this.x = x;
        this.y = y;
    }
    public short button;
    public short shift;
    public double x;
    public double y;
}
}
