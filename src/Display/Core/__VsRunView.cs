/*
 * Declares the handler delegate types for the run view's filter device button, new report and show
 * progress events. Each takes the sender and a matching event object.
 */
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.Layout;
using Microsoft.Win32;

namespace Dortevan.Display.Core
{
    public delegate void __VsRunView_OnFilterDeviceButtonEventHandler(
        object sender, __VsRunView_OnFilterDeviceButtonEvent e);

    public delegate void __VsRunView_OnNewReportEventHandler(
        object sender, __VsRunView_OnNewReportEvent e);

    public delegate void __VsRunView_OnShowProgressEventHandler(
        object sender, __VsRunView_OnShowProgressEvent e);
}
