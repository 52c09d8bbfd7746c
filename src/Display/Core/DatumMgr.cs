/*
 * Wraps the ActiveX datum manager in an AxHost. CreateSink advises a DatumMgrEventMulticaster on
 * the control's _DDatummgrEvents connection point; its callbacks reach the public events through
 * the Raise methods below.
 */
using System;
using System.Windows.Forms;
using Dortevan.Internals;

namespace Dortevan.Display.Core
{
    // The class identifier follows _DDatummgr and _DDatummgrEvents, as RuntimemgrClass follows its two.
    [AxHost.ClsidAttribute("{3eac8800-d7f8-11d0-aa2e-0020af63dbfe}")]
    public class DatumMgr : AxHost
    {
        private _DDatummgr ocx = null;
        DatumMgrEventMulticaster eventMulticaster = null;
        AxHost.ConnectionPointCookie cookie = null;

        public DatumMgr()
            : base("3eac8800-d7f8-11d0-aa2e-0020af63dbfe")
        {
        }

        public event _DDatummgrEvents_OnApplyEventHandler OnApply;
        public event _DDatummgrEvents_DatumGotFocusEventHandler DatumGotFocus;

        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new DatumMgrEventMulticaster(this);
                cookie = new AxHost.ConnectionPointCookie(this.ocx, eventMulticaster, typeof(_DDatummgrEvents));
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
                ocx = (_DDatummgr)GetOcx();
            }
            catch (Exception)
            {
            }
        }

        internal void RaiseOnOnApply(object sender, _DDatummgrEvents_OnApplyEvent e)
        {
            if (OnApply != null)
                OnApply(sender, e);
        }

        internal void RaiseOnDatumGotFocus(object sender, _DDatummgrEvents_DatumGotFocusEvent e)
        {
            if (DatumGotFocus != null)
                DatumGotFocus(sender, e);
        }
    }
}
