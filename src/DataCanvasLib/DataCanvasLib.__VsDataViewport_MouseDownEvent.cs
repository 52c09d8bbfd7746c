/*
 * Mouse-press event data with public, writable button, shift and coordinate fields, so the
 * multicaster can copy handler changes back to the caller.
 */
using System.Windows.Forms;

namespace DataCanvasLib
{
public class __VsDataViewport_MouseDownEvent
{
    public __VsDataViewport_MouseDownEvent (short button, short shift, double x, double y)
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
