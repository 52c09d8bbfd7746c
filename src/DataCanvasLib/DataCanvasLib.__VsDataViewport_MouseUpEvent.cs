/*
 * Mouse-release event data whose fields stay writable, so handler changes to button, shift or
 * coordinates reach the caller.
 */
using System.Windows.Forms;

namespace DataCanvasLib
{
public class __VsDataViewport_MouseUpEvent
{
    public __VsDataViewport_MouseUpEvent (short button, short shift, double x, double y)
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
