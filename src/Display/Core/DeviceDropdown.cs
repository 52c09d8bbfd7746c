/*
 * An empty UserControl with only a parameterless constructor, kept off the toolbox.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dortevan;
using Dortevan.Display;
using Dortevan.Utility;

namespace Dortevan.Display.Core
{
	[ToolboxItem(false), ToolboxBitmap(typeof(ResFinder), "Dortevan.Displa.Corey.DeviceDropdown.bmp")]
	public class DeviceDropdown : System.Windows.Forms.UserControl
	{
		public DeviceDropdown()
		{
		}
	}
}
