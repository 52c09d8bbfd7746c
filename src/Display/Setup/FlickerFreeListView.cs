/*
 * A ListView that turns on double buffering at construction, so repaints draw off-screen first.
 */
#region Using directives

using System.Windows.Forms;

#endregion

namespace Dortevan.Display.Setup {
    class FlickerFreeListView : System.Windows.Forms.ListView {
        public FlickerFreeListView()
            : base() {
            this.DoubleBuffered = true;
        }
    }
}
