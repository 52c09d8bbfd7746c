/*
 * Wraps the ActiveX data viewport in an AxHost. CreateSink advises an
 * AxVsDataViewportEventMulticaster on the control's __VsDataViewport connection point; its
 * callbacks reach the public events through the Raise methods below. Mouse and click events take
 * the Event suffix because Control already has members of those names.
 */
using System;
using System.Windows.Forms;
using Dortevan.Internals.Core;

namespace DataCanvasLib
{
    [AxHost.ClsidAttribute("{11b741f5-d308-49da-b7c8-aab5099eaade}")]
    public class AxVsDataViewport : AxHost
    {
        /// <summary>
        /// Set by AttachInterfaces. It stays null if the control does not cast to _VsDataViewport,
        /// because that exception is dropped.
        /// </summary>
        private _VsDataViewport ocx = null;
        AxVsDataViewportEventMulticaster eventMulticaster = null;
        /// <summary>
        /// Created in CreateSink; DetachSink uses it to end the connection.
        /// </summary>
        AxHost.ConnectionPointCookie cookie = null;

        /// <summary>
        /// The string is the ClsidAttribute GUID without braces, and AxHost creates the control
        /// from it.
        /// </summary>
        public AxVsDataViewport()
            : base("11b741f5-d308-49da-b7c8-aab5099eaade")
        {
        }

        public event __VsDataViewport_RenderEventHandler Render;
        public event __VsDataViewport_MouseDownEventHandler MouseDownEvent;
        public event __VsDataViewport_MouseUpEventHandler MouseUpEvent;
        public event __VsDataViewport_MouseMoveEventHandler MouseMoveEvent;
        public event EventHandler ClickEvent;

        /// <summary>
        /// Reads ocx, so AttachInterfaces must already have run. If advising throws, the exception
        /// is dropped and no control events reach the public events.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxVsDataViewportEventMulticaster(this);
                cookie = new AxHost.ConnectionPointCookie(this.ocx, eventMulticaster, typeof(__VsDataViewport));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Any exception is caught, including the one from a null cookie when CreateSink did not
        /// finish.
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

        /// <summary>
        /// GetOcx returns the native control object, and the cast throws if that object does not
        /// implement _VsDataViewport.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                ocx = (_VsDataViewport)GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Passes sender and e through unchanged. With no subscriber the call does nothing.
        /// </summary>
        internal void RaiseOnRender(object sender, __VsDataViewport_RenderEvent e)
        {
            if (Render != null)
                Render(sender, e);
        }

        internal void RaiseOnMouseDownEvent(object sender, __VsDataViewport_MouseDownEvent e)
        {
            if (MouseDownEvent != null)
                MouseDownEvent(sender, e);
        }

        internal void RaiseOnMouseUpEvent(object sender, __VsDataViewport_MouseUpEvent e)
        {
            if (MouseUpEvent != null)
                MouseUpEvent(sender, e);
        }

        internal void RaiseOnMouseMoveEvent(object sender, __VsDataViewport_MouseMoveEvent e)
        {
            if (MouseMoveEvent != null)
                MouseMoveEvent(sender, e);
        }

        /// <summary>
        /// Takes plain EventArgs, unlike the other Raise methods, which take the control's own
        /// event types.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, EventArgs e)
        {
            if (ClickEvent != null)
                ClickEvent(sender, e);
        }
    }
}
