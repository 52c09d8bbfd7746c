/*
 * Tests the zoom helper, which steps a buffer manager's zoom factor by whole-number steps, and the
 * filmstrip control that shows recent images. The zoom test traces the step-to-factor mapping:
 * step 1 gives 1.25, -1 gives 0.8, -4 gives 0.5 and -5 gives 4/9, with 17 as the top step. It also
 * checks when ZoomEvent fires. The filmstrip test shows a real form on screen, reads screen pixels
 * to check the pass and fail borders, and counts how many pictures the strip keeps.
 */
using System.Collections.Generic;
using Dortevan.Display;
using Dortevan.Internals;
using Dortevan.StandIn;
using Xunit;

namespace Dortevan.Tests
{
    public class DisplayTests
    {
        [Fact]
        public void ZoomHelperZoomsInOutOneToOneAndToFit()
        {
            // DisplayTests has no constructor, so the engine is started here before the buffer
            // manager is made.
            Engine.Start(DeviceTests.Here("devices.txt"));
            BufMgr bufmgr = new BufMgrClass();
            var zoom = new ZoomHelper(bufmgr);
            var events = new List<int>();
            // Records the whole-number step carried by each event, not the buffer manager's
            // factor.
            zoom.ZoomEvent += (s, e) => events.Add(e.ZoomFactor);
            Assert.True(zoom.ZoomIn());
            Assert.Equal(1.25, bufmgr.ZoomFactor);
            zoom.ZoomOut();
            zoom.ZoomOut();
            Assert.Equal(0.8, bufmgr.ZoomFactor);
            zoom.ZoomOne();
            Assert.Equal(1.0, bufmgr.ZoomFactor);
            // With the buffer manager's starting sizes, fit lands exactly on step -4 and turns
            // AutoZoom on.
            zoom.ZoomFit();
            Assert.True(zoom.AutoZoom);
            Assert.Equal(0.5, bufmgr.ZoomFactor);
            Assert.Equal(-4, zoom.ZoomFactor);
            // Each zoom raises ZoomEvent from the setter and again from the manager's ZoomChanged.
            Assert.Equal(new[] { 1, 1, 0, 0, -1, -1, 0, 0, -4, -4 }, events);
            // A fit between two factors (0.457, nearest -5 at 4/9): ZoomOut zooms to that factor.
            bufmgr.BufferWidth = 700;
            zoom.ZoomFit();
            zoom.ZoomOut();
            Assert.Equal(4.0 / 9, bufmgr.ZoomFactor);
            // Steps past the top are clamped to 17, and at the top CanZoomIn reads false.
            zoom.ZoomFactor = 40;
            Assert.Equal(17, zoom.ZoomFactor);
            Assert.False(zoom.CanZoomIn);
        }
    }
}

namespace Dortevan.Tests
{
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Dortevan.Devices;
    using Dortevan.Display.Image;
    using Dortevan.Steps;
    using Xunit;

    public class FilmstripTests
    {
        class Strip : Filmstrip
        {
            /// <summary>
            /// Exposes the protected listPictures so the test can count the kept pictures and read
            /// their pass flags.
            /// </summary>
            public List<BufferDmPicture> Pictures { get { return listPictures; } }
        }

        /// <summary>
        /// Copies one screen pixel into a 1x1 bitmap at a point given in the control's client
        /// coordinates. The form must be shown and uncovered, or another window's pixel is read.
        /// </summary>
        static Color At(Control control, int x, int y)
        {
            Point p = control.PointToScreen(new Point(x, y));
            using (var bmp = new Bitmap(1, 1))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                    g.CopyFromScreen(p, Point.Empty, new Size(1, 1));
                return bmp.GetPixel(0, 0);
            }
        }

        [Fact]
        public void ShowsTheNewestImagesWithTheirPassOrFailBorderAndDropsTheOldest()
        {
            StandIn.Engine.Start(DeviceTests.Here("devices.txt"));
            VsDevice cam1 = DeviceFinder.FindDeviceByName("Camera1");
            cam1.DownloadAVP(DeviceTests.Here("jobs/Inspect.job"), true);
            JobStep job = new JobStepClass();
            cam1.Upload(job);
            var image = (BufferDm)job.VisionSystemStep().FindByName("Top view").Datum("Image");
            // The form is placed at the screen's top-left so the pixels read back belong to the
            // strip.
            var form = new Form { Width = 440, Height = 160, StartPosition = FormStartPosition.Manual, Location = new Point(0, 0) };
            var strip = new Strip { Dock = DockStyle.Fill };
            form.Controls.Add(strip);
            form.Show();
            // Pumps messages so the form lays out and paints before images arrive.
            Application.DoEvents();
            strip.NewBufferDm(image, false);
            strip.NewBufferDm(image, true);
            Application.DoEvents();
            // The newest image is drawn first: the passing image added last shows green at x 5.
            // The failing one added before it sits one tile to the right, a tile being 4/3 of the
            // strip's height wide.
            Assert.Equal(Color.FromArgb(0, 255, 0), At(strip, 5, 5));
            Assert.Equal(Color.FromArgb(255, 0, 0), At(strip, 5 + strip.Height * 4 / 3, 5));
            // There are 33 images in all, 31 remain, and all pass, so the oldest two, including
            // the failing one, were dropped.
            for (int i = 0; i < 31; i++)
                strip.NewBufferDm(image, true);
            Assert.Equal(31, strip.Pictures.Count);
            Assert.All(strip.Pictures, p => Assert.True(p.bPassed));
            form.Close();
        }
    }
}
