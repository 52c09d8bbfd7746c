/*
 * Wraps the Dortevan buffer-manager ActiveX control so a buffer can be shown with zoom,
 * scrolling, a status bar and click events. Setting Buffer passes the buffer's handle to the
 * embedded control in vision-display mode, and most properties and methods forward straight to it.
 * The embedded control's mouse events are raised again as this control's own mouse events. A press
 * followed by a release, with no move outside the control in between, also raises Click.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Dortevan.Display.Core;
using Dortevan.Internals;
using Dortevan.Steps;

namespace Dortevan.Display.Image
{
    /// <summary>
    /// A control displaying a buffer
    /// </summary>
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(BufferView), "bufferview.png")]
    public class BufferView : UserControl
    {
        #region Members
        /// <summary>
        /// The buffer set last. The embedded control is told about it only through its handle.
        /// </summary>
        private Dortevan.Steps.BufferDm m_buffer;
        /// <summary>
        /// Set by a press on the image and cleared on release or when the pointer leaves the
        /// control. It decides whether mouse-up raises Click.
        /// </summary>
        private bool m_mousedown;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Hosted ActiveX control that fills this control. Its state is loaded from resources in
        /// InitializeComponent.
        /// </summary>
        private Dortevan.Display.Core.BufMgrCtrl ctlBufMgr;
        #endregion

        #region Members only meant for events
        [Description("Sent when the control is clicked on")]
        [Category("Dortevan")]
        public delegate void ClickDelegate(object sender, EventArgs e);
        /// <summary>
        /// Declared with new-style hiding over Control.Click. Handlers attached through a Control
        /// reference subscribe to the base event, which this class does not raise.
        /// </summary>
        public event ClickDelegate Click;
        #endregion

        #region Constructor

        public BufferView()
        {
            InitializeComponent();
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Get or set the buffer to display
        /// </summary>
        public BufferDm Buffer
        {
            get
            {
                return m_buffer;
            }
            set
            {
                // The field is stored before the embedded control is updated, so the getter
                // returns the new value even if Edit fails.
                m_buffer = value;
                if (m_buffer != null)
                {
                    ctlBufMgr.Edit(m_buffer.Handle, (short)EBUFVIEWMODE.ENUM_BUFVIEW_VISION_DISPLAY );
                }
                else
                {
                    // Handle 0 clears the display when the buffer is set to null.
                    ctlBufMgr.Edit(0, (short)EBUFVIEWMODE.ENUM_BUFVIEW_VISION_DISPLAY);
                }
            }
        }

        /// <summary>
        /// Provide access to the internal Buffer Manager
        /// </summary>
        public BufMgr EmbeddedBufMgr
        {
            get
            {
                // Casts the embedded control's object to BufMgr. The cast throws if the object is
                // of another type.
                return (BufMgr)ctlBufMgr.EmbeddedBufMgr;
            }
        }

        /// <summary>
        /// Get or set the auto-zoom switch, that reflects the content given to the EmbeddedBufMgr.
        /// </summary>
        public bool AutoZoom
        {
            get
            {
                return ctlBufMgr.AutoZoom;
            }
            set
            {
                ctlBufMgr.AutoZoom = value;
            }
        }

        /// <summary>
        /// Get or set the horizontal scrollbar position reflecting the content given to the EmbeddedBufMgr.
        /// </summary>
        public int ScrollPositionX
        {
            get
            {
                return ctlBufMgr.ScrollPositionX;
            }
            set
            {
                ctlBufMgr.ScrollPositionX = value;
            }
        }

        /// <summary>
        /// Get or set the vertical scrollbar position reflecting the content given to the EmbeddedBufMgr.
        /// </summary>
        public int ScrollPositionY
        {
            get
            {
                return ctlBufMgr.ScrollPositionY;
            }
            set
            {
                ctlBufMgr.ScrollPositionY = value;
            }
        }

        /// <summary>
        /// Get or set the display switch of the status bar displayed along the bufferdm
        /// </summary>
        public bool ShowStatusBar
        {
            get
            {
                return ctlBufMgr.ShowStatusbar;
            }
            set
            {
                ctlBufMgr.ShowStatusbar = value;
            }
        }

        /// <summary>
        /// Get or set the current zoom factor of the image beeing displayed 
        /// </summary>
        public double ZoomFactor
        {
            get
            {
                return ctlBufMgr.ZoomFactor;
            }
            set
            {
                ctlBufMgr.ZoomFactor = value;
            }
        }

        /// <summary>
        /// Hides UserControl.BackColor and forwards it to the embedded control. Code that sets
        /// BackColor through a Control reference changes the base colour instead.
        /// </summary>
        public new Color BackColor
        {
            get
            {
                return ctlBufMgr.BackColor;
            }
            set
            {
                ctlBufMgr.BackColor = value;
            }
        }
        #endregion
        #region Public methods

        /// <summary>
        /// Load a saved image 
        /// </summary>
        /// <param name="strFilename">Path to the file to be loaded</param>
        /// <returns>Returns FALSE if the specified path does not match a file, or a file with an unknown format. Returns TRUE otherwise. </returns>
        /// <remarks>
        /// <para>
        /// <b>OpenImage</b> creates a new image buffer and loads its pixel data <br />
        /// and attributes with the file values.<br />
        /// This function works with SVX, BMP, TIF, JPG and GIF files.<br />
        /// <b>As a saftey warning, please remember to reset the Image property of the BufferDbViewCtrl<br />
        /// control to nothing if you wish to "close" the file.  Otherwiuse, you may not be<br />
        /// able to delete the file from the system</b>
        /// </para>
        /// </remarks>
        /// <seealso cref="Dortevan.Display.Core.BufMgrCtrl.OpenImage"/>
        public long OpenImage(string strFilename)
        {
            // Returns whatever the embedded control returns, without interpreting it.
            return ctlBufMgr.OpenImage(strFilename);
        }
        
        /// <summary>
        /// Translate the image to position the given coordinates at the center of the view pane.
        /// </summary>
        /// <param name="x">The horizontal pixel coordinate</param>
        /// <param name="y">The vertical pixel coordinate</param>
        /// <remarks>
        /// <para>
        /// Call <b>ScrollTo</b> to translate the image to position the given coordinates at the center<br />
        /// of the view pane.<br />
        /// <b>ScrollTo</b> returns ENUM_RETURN_SUCCESS if successful, or ENUM_RETURN_FAILURE if unsuccessful.<br />
        /// </para>
        /// </remarks>
        /// <seealso cref="Dortevan.Display.Core.BufMgrCtrl.ScrollTo"/>
        public long ScrollTo(int x,int y)
        {
            // The coordinates are passed unchanged, and the embedded control's result is returned
            // as is.
            return ctlBufMgr.ScrollTo(x, y);
        }

        /// <summary>
        /// Zoom in on the image centered on the current zoom target.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Call <b>ZoomIn</b> to zoom in on the image and recenter it on the current zoom target.<br />
        /// To trigger the ZoomChange event, the user must set the value of the image's<br />
        /// Dortevan.Display.Core.BufMgrCtrl.EnableEvents property to ENUM_TRUE.
        /// <b>ZoomIn</b> is typically used to enable a keyboard short-cut to zoom in on the image.<br />
        /// <b>ZoomIn</b> returns ENUM_RETURN_SUCCESS if successful, or ENUM_RETURN_FAILURE if unsuccessful.
        /// </para>
        /// </remarks>
        /// <seealso cref="Dortevan.Display.Core.BufMgrCtrl.ZoomIn"/>
        public long ZoomIn()
        {
            return ctlBufMgr.ZoomIn();
        }
        
        /// <summary>
        /// Zoom out from the image centered on the current zoom target.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Call <b>ZoomOut</b> to zoom out from the image centered on the current zoom target.
        /// To trigger the ZoomChange event, the user must set the value of the image's<br />
        /// Dortevan.Display.Core.BufMgrCtrl.EnableEvents property to ENUM_TRUE.
        /// <b>ZoomOut</b> is typically used to enable a keyboard short-cut to zoom out on the image.<br />
        /// <b>ZoomOut</b> returns ENUM_RETURN_SUCCESS if successful, or ENUM_RETURN_FAILURE if unsuccessful.
        /// </para>
        /// </remarks>
        /// <seealso cref="Dortevan.Display.Core.BufMgrCtrl.ZoomOut"/>
        public long ZoomOut()
        {
            return ctlBufMgr.ZoomOut();
        }
        
        /// <summary>
        /// Zoom the image by the given ratio.
        /// </summary>
        /// <param name="scaleNumerator">Numerator of the ratio by which to scale the image.</param>
        /// <param name="scaleDenominator">Denominator of the ratio by which to scale the image.</param>
        /// <remarks>
        /// <para>
        /// Call <b>ZoomTo</b> to zoom the image onto the current zoom target by the given ratio. The zoom ratio is expressed as two integers: the numerator of the ratio, dnScaleNumerator, and the denominator of the ratio, <br />
        /// dnScaleDenominator.<br />
        /// To trigger the ZoomChange event, the user must set the value of the image's<br />
        /// Dortevan.Display.Core.BufMgrCtrl.EnableEvents property to ENUM_TRUE.
        /// <br />
        /// <b>ZoomTo</b> returns ENUM_RETURN_SUCCESS if successful, or ENUM_RETURN_FAILURE if unsuccessful.<br />
        /// </para>
        /// </remarks>
        /// <seealso cref="Dortevan.Display.Core.BufMgrCtrl.ZoomTo"/>
        public long ZoomTo(int scaleNumerator,int scaleDenominator)
        {
            // Both ints are narrowed to short, so values outside -32768..32767 do not reach the
            // embedded control unchanged.
            return ctlBufMgr.ZoomTo((short)scaleNumerator, (short)scaleDenominator);
        }
        

        #endregion

        /// <summary>
        /// Starts a possible click and captures the mouse, so the release is still seen while the
        /// button is held.
        /// </summary>
        private void ctlBufMgr_MouseDownEvent(object sender, _DBufMgrEvents_MouseDownEvent e)
        {
            m_mousedown = true;
            ctlBufMgr.Capture = true;
            // Raised again as this control's MouseDown, with a click count of 1 and a wheel delta
            // of 0.
            OnMouseDown(new MouseEventArgs((MouseButtons)(e.button << 20), 1, e.x, e.y, 0));
        }

        private void ctlBufMgr_MouseMoveEvent(object sender, _DBufMgrEvents_MouseMoveEvent e)
        {
            // Release the capture if mouse moves outside the control
            if (e.x < 0 || e.y < 0 || e.x > this.Size.Width || e.y > this.Size.Height)
            {
                // The embedded control fills this one, so a position outside this control's Size
                // is outside the image. Leaving cancels the pending Click.
                m_mousedown = false;
                ctlBufMgr.Capture = false;
            }
            // Every move is forwarded, including moves outside the control.
            OnMouseMove(new MouseEventArgs((MouseButtons)(e.button << 20), 1, e.x, e.y, 0));
        }

        private void ctlBufMgr_MouseUpEvent(object sender, _DBufMgrEvents_MouseUpEvent e)
        {
            // Click fires only if the press started on the image and the pointer never left the
            // control.
            if (m_mousedown && Click != null)
            {
                Click(this, new EventArgs());
            }
            // State is reset after Click and before MouseUp is raised, so handlers of either event
            // see no pending press.
            m_mousedown = false;
            ctlBufMgr.Capture = false;
            OnMouseUp(new MouseEventArgs((MouseButtons)(e.button << 20), 1, e.x, e.y, 0));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the ActiveX control and restores its saved OcxState between BeginInit and
        /// EndInit, then docks it to fill the control and hooks up the three mouse handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BufferView));
            this.ctlBufMgr = new Dortevan.Display.Core.BufMgrCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.ctlBufMgr)).BeginInit();
            this.SuspendLayout();
            // 
            // ctlBufMgr
            // 
            this.ctlBufMgr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlBufMgr.Enabled = true;
            this.ctlBufMgr.Location = new System.Drawing.Point(0, 0);
            this.ctlBufMgr.Name = "ctlBufMgr";
            this.ctlBufMgr.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("ctlBufMgr.OcxState")));
            this.ctlBufMgr.Size = new System.Drawing.Size(299, 229);
            this.ctlBufMgr.TabIndex = 0;
            this.ctlBufMgr.MouseDownEvent += new Dortevan.Display.Core._DBufMgrEvents_MouseDownEventHandler(this.ctlBufMgr_MouseDownEvent);
            this.ctlBufMgr.MouseUpEvent += new Dortevan.Display.Core._DBufMgrEvents_MouseUpEventHandler(this.ctlBufMgr_MouseUpEvent);
            this.ctlBufMgr.MouseMoveEvent += new Dortevan.Display.Core._DBufMgrEvents_MouseMoveEventHandler(this.ctlBufMgr_MouseMoveEvent);
            // 
            // BufferView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ctlBufMgr);
            this.Name = "BufferView";
            this.Size = new System.Drawing.Size(299, 229);
            ((System.ComponentModel.ISupportInitialize)(this.ctlBufMgr)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
