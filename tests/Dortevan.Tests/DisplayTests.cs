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
            Engine.Start(DeviceTests.Here("devices.txt"));
            BufMgr bufmgr = new BufMgrClass();
            var zoom = new ZoomHelper(bufmgr);
            var events = new List<int>();
            zoom.ZoomEvent += (s, e) => events.Add(e.ZoomFactor);
            Assert.True(zoom.ZoomIn());
            Assert.Equal(1.25, bufmgr.ZoomFactor);
            zoom.ZoomOut();
            zoom.ZoomOut();
            Assert.Equal(0.8, bufmgr.ZoomFactor);
            zoom.ZoomOne();
            Assert.Equal(1.0, bufmgr.ZoomFactor);
            zoom.ZoomFit();
            Assert.True(zoom.AutoZoom);
            Assert.Equal(0.5, bufmgr.ZoomFactor);
            Assert.Equal(-4, zoom.ZoomFactor);
            // Each zoom raises ZoomEvent from the setter and again from the manager's ZoomChanged.
            Assert.Equal(new[] { 1, 1, 0, 0, -1, -1, 0, 0, -4, -4 }, events);
            zoom.ZoomFactor = 40;
            Assert.Equal(17, zoom.ZoomFactor);
            Assert.False(zoom.CanZoomIn);
        }
    }
}
