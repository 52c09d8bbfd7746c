/*
 * Shows the most recent inspection images as a filmstrip drawn through a Dortevan viewport.
 * Each call to NewBufferDm puts a buffer and its pass/fail flag at the front of listPictures and
 * repaints the control. The Paint handler sizes the viewport to the control and renders it, and
 * the viewport draws by calling back into Render. Render lays the images out from the first
 * image's size, and GetBufferPicture turns each buffer into a picture with a green or red border.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using Dortevan.Internals;

namespace Dortevan.Display.Image
{
    /// <summary>
    /// A double-buffered control that acts as its own IMiGraphic. The viewport draws it by calling
    /// Render, and its markers come from GraphicState.
    /// </summary>
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(Filmstrip), "filmstrip.png")]
    public class Filmstrip : UserControl, IMiGraphic
    {
        // Masks to provide relevant coloured bounding lines for images
        private const uint COLOR_RED = 0x00FF;  // a bounding box colour that indicates failure
        /// <summary>
        /// Pen colour for the border of a passed record.
        /// </summary>
        private const uint COLOR_GREEN = 0xFF00;// a bounding box colour that indicates success

        // The define the max number of records ...we display 30 in a ribbon and one on the right with a border
        private const int MAX_RECORDS = 30;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Graphic state handed out through GraphicState. Its centre marker is hidden in the
        /// constructor.
        /// </summary>
        private MiGraphicState m_gs;
        /// <summary>
        /// Viewport whose World is this control. It is resized and rendered on every paint.
        /// </summary>
        private MiViewport m_vp;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Filmstrip
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 0, 64);
            this.DoubleBuffered = true;
            this.Name = "Filmstrip";
            this.Load += new System.EventHandler(this.Filmstrip_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Filmstrip_Paint);
            this.Resize += new System.EventHandler(this.Filmstrip_Resize);
            this.ResumeLayout(false);
        }

        //New members to enable mode switching.
        bool m_bFilmstripMode = true;

        /// <summary>
        /// Newest record first. Index 0 sets the scale for every slot and is always drawn at full
        /// size.
        /// </summary>
        protected List<BufferDmPicture> listPictures = new List<BufferDmPicture>();

        /// <summary>
        /// The designer setup runs first, so the control exists before it is handed to the viewport
        /// as the world it renders.
        /// </summary>
        public Filmstrip()
        {
            InitializeComponent();
            m_gs = new MiGraphicStateClass();
            m_vp = new MiViewportClass();
            m_gs.Center.Visible = false;
            m_vp.World = this;
        }

        /// <summary>
        /// The viewport gets the control's current size before rendering, so Render sees the size
        /// that is actually on screen. It does nothing when no viewport exists.
        /// </summary>
        private void RefreshViewport(System.IntPtr hdc)
        {
            if (m_vp != null)
            {
                m_vp.width = this.Width;
                m_vp.Height = this.Height;
                m_vp.Render((int)hdc);
            }
        }

        private void Filmstrip_Paint(object sender, PaintEventArgs e)
        {
            // The device context from GetHdc is released right after rendering, because the
            // Graphics object cannot be used for anything else while the context is held.
            RefreshViewport(e.Graphics.GetHdc());
            e.Graphics.ReleaseHdc();
        }


        /// <summary>
        /// One filmstrip record: the buffer, whether it passed, and a picture with the size it was
        /// drawn at. The constructor leaves pic null and both sizes 0, which makes a new record
        /// fail the cache test in GetBufferPicture.
        /// </summary>
        public struct BufferDmPicture
        {
            public Dortevan.Steps.BufferDm buffer;
            public stdole.IPictureDisp pic;
            public long picHeight;
            public long picWidth;
            public bool bPassed;

            public BufferDmPicture(Dortevan.Steps.BufferDm b, bool pass)
            {
                buffer = b;
                bPassed = pass;
                picHeight = 0;
                picWidth = 0;
                pic = null;
            }
        }


        /// <summary>
        /// Draws the buffer scaled to width×height into a temporary stage, adds a 2-pixel pass/fail
        /// border, and returns the stage as a picture. The picture is redrawn only when none is
        /// stored or the requested size differs from the stored one.
        /// </summary>
        private stdole.IPictureDisp GetBufferPicture(MiRenderContext context, BufferDmPicture bufpic, int width, int height)
        {
            // Stays null unless a picture is drawn below, so a null buffer yields null.
            stdole.IPictureDisp retval = null;

            Dortevan.Steps.BufferDm buffer = bufpic.buffer;

            //2.0.9 - Improve rendering performance by keeping a Picture cache.
            // We need to render to the stage if:
            // - The stage wasn't initialized.
            // - The stage width has been modified.
            // - The stage height has been modified.
            if (bufpic.pic == null || bufpic.picWidth != width || bufpic.picHeight != height)
            {
                //2.0.10 - Make the stage the same as the BufferDmImage6.Width/Height for better performance.
                context.CreateStage(width, height);

                bool bHasImage = false;

                if (buffer != null)
                {
                    // The buffer is copied into the stage only when both of its dimensions are
                    // positive.
                    if (buffer.BufferWidth > 0 && buffer.BufferHeight > 0)
                    {
                        //Copy the buffer to the stage area.
                        buffer.Render(context.hDC, 0, 0, width, height, true, 100, Dortevan.Steps.EnumChannelFormat.CH_RAW_DATA);

                        bHasImage = true;
                    }
                    // A buffer with no pixels still takes up its slot. It is marked with a red
                    // cross from corner to corner.
                    if (!bHasImage)
                    {
                        //draw 'X' on the missing image slot
                        context.SetPen(EPENSTYLE.SOLID, 2, COLOR_RED);
                        context.MoveTo(0, 0);
                        context.LineTo(width, height);
                        context.MoveTo(width, 0);
                        context.LineTo(0, height);
                    }

                    //Draw a border around the stage area.
                    //2.0.10 - Make the border pass/fail colour depending on the record passed => green/red border.
                    context.SetPen(EPENSTYLE.SOLID, 2, bufpic.bPassed ? COLOR_GREEN : COLOR_RED);
                    // The null brush keeps the rectangle from filling over the image, so only its
                    // outline is drawn.
                    context.SetNullBrush();
                    context.Rectangle(0, 0, width, height);

                    //Save the stage image to bufpic.pic.
                    bufpic.pic = context.StageAsPicture();
                    //2.0.10 - Save the width and height to make sure that we re-render the stage buffer when the image size changes.
                    bufpic.picHeight = height;
                    bufpic.picWidth = width;

                    // The stage is destroyed only after StageAsPicture has copied it, so that the
                    // next call can create a stage again.
                    context.DestroyStage();

                    retval = bufpic.pic;
                }
            }

            return retval;
        }

        public MiGraphicState GraphicState
        {
            get
            {
                return m_gs;
            }
        }

        /// <summary>
        /// Lays out the pictures using the size of listPictures[0]. The first picture is scaled to
        /// fill the dimension that limits it. The leftover strip then holds either more full-size
        /// copies in a row, or a second row of smaller thumbnails when the strip is narrower than
        /// one image but at least 30 pixels.
        /// </summary>
        public void Render(MiRenderContext context)
        {
            if (listPictures.Count == 0)
                return;

            // A leftover strip narrower than this many pixels is too thin for thumbnails, so the
            // single-row layout is used instead.
            long MINIMUM_DISPLAYED_PHOTO_HEIGHT = MAX_RECORDS;

            //Our output positionning information.
            stdole.IPictureDisp retval;
            Dortevan.Steps.BufferDm recentBM;
            long ViewportWidth, ViewportHeight, newh, neww, oldw, oldh, oldx, oldy, displ;
            bool first = false;

            // Retrieve our first photo.
            BufferDmPicture bufpic = listPictures[0];
            recentBM = bufpic.buffer;
            // Nothing is drawn when the newest record has no buffer.
            if (recentBM == null) return;

            // Determine our viewport size.
            ViewportWidth = context.Viewport.width;
            ViewportHeight = context.Viewport.Height;

            // Actual image Width.
            long actW, actH;
            actW = recentBM.BufferWidth;
            actH = recentBM.BufferHeight;

            // A zero-size buffer is laid out as 640×480, so the ratios below never divide by zero.
            if (actW == 0) actW = 640;
            if (actH == 0) actH = 480;

            //Aspect ratio of our image.
            double nat = (double)actW / actH;
            //Calculate our destination aspect ratio.
            double dest = (double)ViewportWidth / ViewportHeight;
            // Our horizontal view limited ?
            bool HLimited = dest >= nat;

            // Filmstrip mode tiles the records. The other mode draws only the newest record.
            if (m_bFilmstripMode)
            {   //FILMSTRIP MODE CODE :
                //Padding around pictures
                long padding = 4;
                //Padding around thumbnails.
                long thpadding = 4;

                //IMAGE INDEPENDANT CODE (ALWAYS)
                if (HLimited)
                {
                    // We scale 1st picture to the ribbon height
                    double factor = (double)(ViewportHeight - 2 * padding) / (double)actH;
                    newh = (long)(factor * actH);
                    neww = (long)(factor * actW);
                    // We then proceed to calculate remainder length horizontally
                    displ = ViewportWidth - (neww + 2 * padding);

                    // Example: an 800×200 viewport with a 640×480 image gives factor 0.4, so each
                    // image is 256×192 and displ is 800−264=536. Since 536 > 256, images go at
                    // x=4, 264, 524 and 784, and the loop stops after the fourth because oldw
                    // reaches 1024 > 800.
                    if (displ > neww || displ < MINIMUM_DISPLAYED_PHOTO_HEIGHT)
                    {   // Case where we have enough width remaining to draw everything !
                        oldw = 0;
                        oldx = padding;
                        foreach (BufferDmPicture bpic in listPictures)
                        {
                            retval = GetBufferPicture(context, bpic, (int)neww, (int)newh);
                            context.RenderImage(retval, oldx, padding, neww, newh, 100);

                            oldx += neww + padding;
                            oldw += neww;
                            // The last image drawn may be clipped at the right edge, but nothing
                            // after it is requested.
                            if (oldw > context.Viewport.width)
                            {
                                // If we overlap, drop out
                                break;
                            }
                        }
                    }
                    else
                    {   //We have less space remaining. We then proceed to lay out a second row !
                        //Our factors for displaying thumbnails will be different...

                        factor = (double)(displ - 2 * thpadding) / (double)actW;
                        // Example: a 400×200 viewport gives displ=136. factor=(136−8)/640=0.2, so
                        // thumbnails are 128×96 and stacked at x=268, y=4, 104, 204. The loop
                        // stops once oldh reaches 300 > 200.
                        long thnewh = (long)(factor * actH);
                        long thneww = (long)(factor * actW);

                        oldh = 0;
                        oldy = padding;
                        oldx = padding;
                        first = true;
                        foreach (BufferDmPicture bpic in listPictures)
                        {
                            if (first)
                            {
                                retval = GetBufferPicture(context, bpic, (int)neww, (int)newh);
                                context.RenderImage(retval, oldx, oldy, neww, newh, 100);
                                // The thumbnail column starts after the large image plus both
                                // paddings.
                                oldx += neww + padding + thpadding;
                                first = false;
                            }
                            else
                            {
                                retval = GetBufferPicture(context, bpic, (int)thneww, (int)thnewh);
                                context.RenderImage(retval, oldx, oldy, thneww, thnewh, 100);
                                oldy += thnewh + thpadding;
                                oldh += thnewh + thpadding;
                                if (oldh > context.Viewport.Height)
                                {
                                    break;
                                }
                            }
                        }

                    }
                }
                else
                {
                    //VLIMITED CODE.
                    double factor = (double)(ViewportWidth - 2 * padding) / (double)actW;
                    // The image's width is the limiting dimension here, so the image fills the
                    // width and the strip below it holds the others.
                    newh = (long)(factor * (actH));
                    neww = (long)(factor * actW);
                    displ = context.Viewport.Height - (newh + 2 * padding);

                    if (displ > newh || displ < MINIMUM_DISPLAYED_PHOTO_HEIGHT)
                    {
                        oldw = 0;
                        oldh = padding;
                        foreach (BufferDmPicture bpic in listPictures)
                        {
                            retval = GetBufferPicture(context, bpic, (int)neww, (int)newh);
                            context.RenderImage(retval, padding, oldh, neww, newh, 100);
                            oldh += newh + padding;
                            oldw += newh;

                            // In this branch oldw adds up image heights and is compared with the
                            // viewport height.
                            if (oldw > context.Viewport.Height)
                            {
                                break;
                            }
                        }
                    }
                    else
                    {
                        // Thumbnails are scaled by height so they fit in the leftover strip below
                        // the large image, and they run left to right.
                        double factor2 = (double)(displ - 2 * thpadding) / (double)actH;
                        long thnewh = (long)(factor2 * actH);
                        long thneww = (long)(factor2 * actW);

                        oldh = padding;
                        oldx = padding;
                        oldw = 0;
                        first = true;
                        foreach (BufferDmPicture bpic in listPictures)
                        {
                            if (first)
                            {
                                retval = GetBufferPicture(context, bpic, (int)neww, (int)newh);
                                context.RenderImage(retval, oldx, oldh, neww, newh, 100);
                                // The thumbnail row starts below the large image plus both
                                // paddings.
                                oldh += newh + padding + thpadding;
                                first = false;
                            }
                            else
                            {
                                retval = GetBufferPicture(context, bpic, (int)thneww, (int)thnewh);
                                context.RenderImage(retval, oldx, oldh, thneww, thnewh, 100);
                                oldx += thneww + thpadding;
                                oldw += thneww + thpadding;
                                if (oldw > context.Viewport.width)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                //IMAGE INDEPENDANT CODE (ALWAYS)
                if (HLimited)
                {
                    // Single-image mode scales the newest record to the full limiting dimension,
                    // without padding or thumbnails.
                    double factor = (double)(ViewportHeight) / (double)actH;
                    newh = (long)(factor * actH);
                    neww = (long)(factor * actW);
                }
                else
                {
                    double factor = (double)(ViewportWidth) / (double)actW;
                    newh = (long)(factor * actH);
                    neww = (long)(factor * actW);
                }

                BufferDmPicture bpCur = listPictures[0];
                retval = GetBufferPicture(context, bpCur, (int)neww, (int)newh);
                // Drawn 4 pixels down from the top-left corner.
                context.RenderImage(retval, 0, 4, neww, newh, 100);
            }
        }

        private void Filmstrip_Load(object sender, EventArgs e)
        {
        }

        private void DoRefresh()
        {
        }

        /// <summary>
        /// Records that don't give a result are shown with the green passed border.
        /// </summary>
        public void NewBufferDm(Dortevan.Steps.BufferDm buf)
        {
            //Delegate call
            NewBufferDm(buf, true);
        }

        //2.0.10 - Support for red/green border.
        public void NewBufferDm(Dortevan.Steps.BufferDm buf, bool bPassed)
        {
            if (buf != null)
            {
                // Null buffers and buffers with no pixels are ignored and cause no repaint.
                if (buf.BufferHeight > 0 && buf.BufferWidth > 0)
                {
                    // Once more than MAX_RECORDS entries are held, the oldest (the last) is
                    // removed before the insert, so the list never grows past MAX_RECORDS+1
                    // entries.
                    if (listPictures.Count > MAX_RECORDS)
                    {
                        listPictures.RemoveAt(listPictures.Count - 1);
                    }

                    listPictures.Insert(0, new BufferDmPicture(buf, bPassed));

                    // Refresh repaints at once, which sends the new record through the viewport
                    // into Render.
                    Refresh();
                }
            }
        }

        private void Filmstrip_Resize(object sender, EventArgs e)
        {
            // The layout depends on the control's size, so every resize triggers a full repaint.
            Refresh();
        }
    }
}
