/*
 * An empty UserControl with only a parameterless constructor; it is hidden from the toolbox and
 * names its bitmap resource.
 */
using Dortevan.Areas;
using Dortevan.Steps;

using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Dortevan.Utility;
using Step = Dortevan.Steps.Step;

namespace Dortevan.Display.Core
{
	[ToolboxItem(false), ToolboxBitmap(typeof(ResFinder), "Dortevan.Display.Core.StepView.bmp")]
	public class StepTree : System.Windows.Forms.UserControl
	{
		public StepTree(){}
	}
}
