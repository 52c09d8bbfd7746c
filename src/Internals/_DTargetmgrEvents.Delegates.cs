/*
 * Delegate types whose parameter lists match the _DTargetmgrEvents methods one for one, so a .NET
 * handler can be held for each event; if a method signature changes, its delegate has to change
 * with it.
 */
using System.Runtime.InteropServices;
using Dortevan.Communications.Core;

namespace Dortevan.Internals
{
	/// <summary>
	/// ComVisible(false) keeps these delegates out of any type library exported to COM.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DTargetmgrEvents_IOTransitionEventHandler(int IONumber, bool IOState);

	[ComVisible(false)]
	public delegate void _DTargetmgrEvents_ResultsUploadDoneEventHandler(int inspectionNo);

	[ComVisible(false)]
	public delegate void _DTargetmgrEvents_JobPreDownloadEventHandler();

	[ComVisible(false)]
	public delegate void _DTargetmgrEvents_JobPostDownloadEventHandler(bool bPassed);

	[ComVisible(false)]
	public delegate void _DTargetmgrEvents_SystemDisconnectedEventHandler();

	[ComVisible(false)]
	public delegate void _DTargetmgrEvents_StringResultsUploadDoneEventHandler(int inspNo, [MarshalAs(UnmanagedType.BStr)] string strData);

	[ComVisible(false)]
	public delegate void _DTargetmgrEvents_ResultsUploadDoneExEventHandler(int inspIndex, [MarshalAs(UnmanagedType.Interface)] AvpInspReport reportObj);
}
