// Part of the engine stand-in (stubs/): not engine code, and no renderer of the engine's own.
// The viewport renders its world into a frame of its size with System.Drawing, through a render
// context whose drawing calls (pens, lines, rectangles, stages, pictures) draw on that frame or on
// the current stage; a stage becomes a picture. When the world is a control, the frame is then
// drawn in the control's window. A buffer renders as a grey field of its size with its size text.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Dortevan.Internals;

namespace Dortevan.StandIn
{
    public class Viewport
    {
        /// <summary>The frame that the last Render drew.</summary>
        public Bitmap Frame;

        public virtual int width { get; set; }
        public virtual int Height { get; set; }
        public virtual IMiGraphic World { get; set; }

        public virtual void Render(int hDC)
        {
            Frame = new Bitmap(Math.Max(1, width), Math.Max(1, Height));
            var context = (RenderContext)Implement.New(typeof(RenderContext), typeof(MiRenderContext), this);
            World?.Render((MiRenderContext)context);
            context.Done();
            // The device context of the call is out of reach (a 64-bit handle in an int), so the
            // frame goes to the world's window once the paint that asked for it is over.
            Bitmap frame = Frame;
            if (World is Control control && control.IsHandleCreated)
                control.BeginInvoke((Action)(() =>
                {
                    using (Graphics g = control.CreateGraphics())
                        g.DrawImage(frame, 0, 0);
                }));
        }
    }

    /// <summary>A graphic state: its center handle, which can be hidden.</summary>
    public class GraphicState
    {
        readonly MiHandle center = (MiHandle)Implement.New(typeof(Handle), typeof(MiHandle));

        public virtual MiHandle Center
        {
            get { return center; }
        }
    }

    public class Handle
    {
        public virtual bool Visible { get; set; } = true;
    }

    public class Picture
    {
        public readonly Bitmap Bitmap;

        public Picture(Bitmap bitmap)
        {
            Bitmap = bitmap;
        }
    }

    public class RenderContext
    {
        static readonly Dictionary<int, RenderContext> Contexts = new Dictionary<int, RenderContext>();
        static int nextHdc = 1;
        readonly Viewport viewport;
        Bitmap stage;
        Graphics graphics;
        Pen pen = new Pen(Color.Black);
        PointF at;

        public RenderContext(Viewport viewport)
        {
            this.viewport = viewport;
            graphics = Graphics.FromImage(viewport.Frame);
            lock (Contexts)
                Contexts[hDC = nextHdc++] = this;
        }

        public void Done()
        {
            graphics.Dispose();
            lock (Contexts)
                Contexts.Remove(hDC);
        }

        /// <summary>The surface that the device context hDC stands for: the stage, or else the frame.</summary>
        public static Graphics Surface(int hdc)
        {
            lock (Contexts)
                return Contexts.TryGetValue(hdc, out RenderContext context) ? context.graphics : null;
        }

        public virtual int hDC { get; }

        public virtual MiViewport Viewport
        {
            get { return (MiViewport)viewport; }
        }

        static Color FromOle(uint color)
        {
            return Color.FromArgb((int)(color & 0xFF), (int)((color >> 8) & 0xFF), (int)((color >> 16) & 0xFF));
        }

        public virtual void SetPen(EPENSTYLE style, int width, uint color)
        {
            pen = new Pen(FromOle(color), width);
        }

        public virtual void SetNullBrush()
        {
        }

        public virtual void MoveTo(double x, double y)
        {
            at = new PointF((float)x, (float)y);
        }

        public virtual void LineTo(double x, double y)
        {
            var to = new PointF((float)x, (float)y);
            graphics.DrawLine(pen, at, to);
            at = to;
        }

        public virtual void Rectangle(double left, double top, double right, double bottom)
        {
            float inset = pen.Width / 2;
            graphics.DrawRectangle(pen, (float)left + inset, (float)top + inset, (float)(right - left) - pen.Width, (float)(bottom - top) - pen.Width);
        }

        public virtual void CreateStage(int width, int Height)
        {
            stage = new Bitmap(Math.Max(1, width), Math.Max(1, Height));
            graphics.Dispose();
            graphics = Graphics.FromImage(stage);
        }

        public virtual stdole.IPictureDisp StageAsPicture()
        {
            return (stdole.IPictureDisp)Implement.New(typeof(Picture), typeof(stdole.IPictureDisp), (Bitmap)stage.Clone());
        }

        public virtual void DestroyStage()
        {
            stage = null;
            graphics.Dispose();
            graphics = Graphics.FromImage(viewport.Frame);
        }

        public virtual void RenderImage(stdole.IPictureDisp pPicture, double xdest, double ydest, double width, double Height, int transPerCent)
        {
            if (pPicture is Picture picture)
                graphics.DrawImage(picture.Bitmap, (float)xdest, (float)ydest, (float)width, (float)Height);
        }
    }
}
