/*
 * The run view's event objects, with a public field for each argument of its callbacks.
 */
using Dortevan.Communications.Core;
using Dortevan.Devices;
namespace Dortevan.Display.Core
{
	/// <summary>
	/// Both fields are set exactly as passed, and nothing stops dev from being null.
	/// </summary>
	public class __VsRunView_OnFilterDeviceButtonEvent
	{
		public VsDevice dev;
		public bool bShow;
		public __VsRunView_OnFilterDeviceButtonEvent(VsDevice dev, bool bShow)
		{
			this.dev = dev;
			this.bShow = bShow;
		}
	}
	/// <summary>
	/// nInspIndex is a short, while the report and name node are stored as given with no null
	/// check.
	/// </summary>
	public class __VsRunView_OnNewReportEvent
	{
		public short nInspIndex;
		public AvpInspReport rptObj;
		public VsNameNode inspNameNode;
		public __VsRunView_OnNewReportEvent(short nInspIndex, AvpInspReport rptObj, VsNameNode inspNameNode)
		{
			this.nInspIndex = nInspIndex;
			this.rptObj = rptObj;
			this.inspNameNode = inspNameNode;
		}
	}
	/// <summary>
	/// No check ties nStep to totSteps, so totSteps may be zero or smaller than nStep.
	/// </summary>
	public class __VsRunView_OnShowProgressEvent
	{
		public int nStep;
		public int totSteps;
		public string msg;
		public __VsRunView_OnShowProgressEvent(int nStep, int totSteps, string msg)
		{
			this.nStep = nStep;
			this.totSteps = totSteps;
			this.msg = msg;
		}
	}
}
