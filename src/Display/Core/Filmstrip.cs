/*
 * An empty UserControl, kept off the toolbox but given a toolbox bitmap.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Dortevan;
using Dortevan.Utility;

namespace Dortevan.Display.Core
{
	[ToolboxItem(false), ToolboxBitmap(typeof(ResFinder), "Dortevan.Display.Core.Filmstrip.bmp")]
	public class Filmstrip : System.Windows.Forms.UserControl
	{
		public Filmstrip() {}
	}
}
