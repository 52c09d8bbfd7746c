/*
 * Wraps the ActiveX run view in an AxHost. CreateSink advises a RunViewEventMulticaster on the
 * control's __VsRunView connection point; its callbacks reach the public events through the
 * Raise methods below.
 */
using System;
using System.Windows.Forms;
using Dortevan.Internals;

namespace Dortevan.Display.Core
{
    /// <summary>
    /// The attribute's class id matches the string passed to AxHost in the constructor, which uses
    /// it to create the control.
    /// </summary>
    [AxHost.ClsidAttribute("{73b8e77c-cb75-49f2-9122-0abb38c793b6}")]
    public class RunView : AxHost
    {
        /// <summary>
        /// This stays null until AttachInterfaces casts the control to _VsRunView. CreateSink
        /// builds the connection on it, so event delivery depends on that step having succeeded.
        /// </summary>
        private _VsRunView ocx = null;
        RunViewEventMulticaster eventMulticaster = null;
        /// <summary>
        /// Holds the advise connection made in CreateSink; DetachSink disconnects through it.
        /// </summary>
        AxHost.ConnectionPointCookie cookie = null;

        public RunView()
            : base("73b8e77c-cb75-49f2-9122-0abb38c793b6")
        {
        }

        public event __VsRunView_OnFilterDeviceButtonEventHandler OnFilterDeviceButton;
        public event __VsRunView_OnNewReportEventHandler OnNewReport;
        public event __VsRunView_OnShowProgressEventHandler OnShowProgress;

        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new RunViewEventMulticaster(this);
                // The cookie advises the multicaster on the control's __VsRunView connection
                // point, after which the control calls the multicaster's methods.
                cookie = new AxHost.ConnectionPointCookie(this.ocx, eventMulticaster, typeof(__VsRunView));
            }
            catch (Exception)
            {
            }
        }

        protected override void DetachSink()
        {
            try
            {
                cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        protected override void AttachInterfaces()
        {
            try
            {
                ocx = (_VsRunView)GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Handlers run synchronously in the order they subscribed; with no subscriber the call
        /// does nothing.
        /// </summary>
        internal void RaiseOnOnFilterDeviceButton(object sender, __VsRunView_OnFilterDeviceButtonEvent e)
        {
            if (OnFilterDeviceButton != null)
                OnFilterDeviceButton(sender, e);
        }

        internal void RaiseOnOnNewReport(object sender, __VsRunView_OnNewReportEvent e)
        {
            if (OnNewReport != null)
                OnNewReport(sender, e);
        }

        internal void RaiseOnOnShowProgress(object sender, __VsRunView_OnShowProgressEvent e)
        {
            // OnShowProgress follows the same rule, and the sender is whatever the caller
            // supplies.
            if (OnShowProgress != null)
                OnShowProgress(sender, e);
        }
    }
}
