// Part of the engine stand-in (stubs/): not engine code.
// A stand-in for the buffer manager control's object: it keeps the zoom of a 640x480 buffer shown
// in a 320x240 window, and raises ZoomChanged through its connection point when the zoom changes.
using Dortevan.Internals;

namespace Dortevan.StandIn
{
    public class BufferManager : ConnectionPoints
    {
        public const short ViewWidth = 320, ViewHeight = 240;
        double zoom = 1;

        public virtual short BufferWidth { get; set; } = 640;
        public virtual short BufferHeight { get; set; } = 480;
        public virtual bool AutoZoom { get; set; }

        public virtual double ZoomFactor
        {
            get { return zoom; }
            set
            {
                if (value == zoom)
                    return;
                zoom = value;
                foreach (_DBufMgrEvents sink in Sinks<_DBufMgrEvents>())
                    sink.ZoomChanged(zoom);
            }
        }

        public virtual int ZoomTo(short scaleNumerator, short scaleDenominator)
        {
            ZoomFactor = (double)scaleNumerator / scaleDenominator;
            return 0;
        }

        /// <summary>With AutoZoom, fits the buffer into the window.</summary>
        public virtual void RefreshView()
        {
            if (AutoZoom)
                ZoomFactor = System.Math.Min((double)ViewWidth / BufferWidth, (double)ViewHeight / BufferHeight);
        }
    }
}
