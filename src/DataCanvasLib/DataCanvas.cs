/*
 * Wraps the ActiveX data canvas in an AxHost. CreateSink advises a DataCanvasEventMulticaster on
 * the control's __VsDataCanvas connection point; RenderOverlay reaches the public event through
 * RaiseOnRenderOverlay.
 */
using System;
using System.Windows.Forms;
using Dortevan.Internals.Core;

namespace DataCanvasLib
{
    [AxHost.ClsidAttribute("{34044158-6817-425f-bc51-777b109ce587}")]
    public class DataCanvas : AxHost
    {
        /// <summary>
        /// Set by AttachInterfaces and read by CreateSink. It stays null if the cast to
        /// _VsDataCanvas throws, because the exception is dropped.
        /// </summary>
        private _VsDataCanvas ocx = null;
        DataCanvasEventMulticaster eventMulticaster = null;
        AxHost.ConnectionPointCookie cookie = null;

        /// <summary>
        /// The base constructor gets the ClsidAttribute GUID without braces.
        /// </summary>
        public DataCanvas()
            : base("34044158-6817-425f-bc51-777b109ce587")
        {
        }

        public event __VsDataCanvas_RenderOverlayEventHandler RenderOverlay;

        /// <summary>
        /// Depends on ocx from AttachInterfaces. A failure while advising is dropped, and
        /// RenderOverlay then never fires.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new DataCanvasEventMulticaster(this);
                cookie = new AxHost.ConnectionPointCookie(this.ocx, eventMulticaster, typeof(__VsDataCanvas));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Also catches the exception raised when cookie was never set.
        /// </summary>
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
                ocx = (_VsDataCanvas)GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Forwards sender and e unchanged, and does nothing when RenderOverlay has no subscriber.
        /// </summary>
        internal void RaiseOnRenderOverlay(object sender, __VsDataCanvas_RenderOverlayEvent e)
        {
            if (RenderOverlay != null)
                RenderOverlay(sender, e);
        }
    }
}
