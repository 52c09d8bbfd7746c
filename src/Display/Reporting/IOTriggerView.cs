/*
 * A Windows Forms flow panel that holds NumTriggers IOTriggerControl children, each built with a
 * reference to this panel, and keeps them in step with shared appearance settings and a single
 * IOConnection. Every public setter calls UpdateAll, which rebuilds the children only when their
 * count no longer matches NumTriggers, calls Update on each and then refits the panel height.
 * Connect replaces any earlier connection with a new IOConnection. Disconnect stops every child's
 * triggers before closing the client.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Dortevan.Communications;

namespace Dortevan.Display.Reporting {
    [ToolboxBitmap(typeof(IOTriggerView), "iotriggerview.png")]
    [ToolboxItem(true)]
    public class IOTriggerView : FlowLayoutPanel {

        private IContainer components;
        private Devices.VsDevice device;
        private IOConnection ioClient;

        /// <summary>
        /// Starts at two, so a freshly constructed panel shows two trigger controls.
        /// </summary>
        private int _numTriggers = 2;
        private Color _colorOff = Color.Gainsboro;
        private Color _colorOn = Color.LightGreen;
        private Color _colorDisabled = Color.WhiteSmoke;
        private Padding _buttonMargin = new Padding(0);
        private Font _buttonFont = new Font("Microsoft Sans Serif", 10);
        private Font _buttonFontTriggering = new Font("Ariel Bold", 10);
        private Color _colorFontOn = Color.Black;
        private Color _colorFontOff = Color.Black;
        private Color _colorFontDisabled = Color.Gray;
        private Color _colorStandby = Color.Gray;
        private string _canStartText = "Start Triggers";
        private string _needPointText = "Select Point";
        private string _notConnectedText = "Not Connected";

        protected override void Dispose(bool disposing) {
            if(disposing && components != null) { components.Dispose(); }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            this.SuspendLayout();
            this.Name = "IOTriggerPanel";
            this.Size = new Size(556, 86);
            this.ResumeLayout(false);
            this.Resize += new EventHandler(this.IOTriggerPanel_Resize);
        }

        /// <summary>
        /// UpdateAll runs after InitializeComponent, so the initial children exist before the
        /// constructor returns.
        /// </summary>
        public IOTriggerView() {
            this.InitializeComponent();
            this.BackColor = Color.DarkGray;
            this.UpdateAll();
        }
        public Color ColorOff { get { return _colorOff; } set { _colorOff = value; UpdateAll(); } }
        public Color ColorOn { get { return _colorOn; } set { _colorOn = value; UpdateAll(); } }
        public Color ColorDisabled { get { return _colorDisabled; } set { _colorDisabled = value; UpdateAll(); } }
        public Padding ButtonMargin { get { return _buttonMargin; } set { _buttonMargin = value; UpdateAll(); } }
        public Font ButtonFont { get { return _buttonFont; } set { _buttonFont = value; UpdateAll(); } }
        public Font ButtonFontTriggering { get { return _buttonFontTriggering; } set { _buttonFontTriggering = value; UpdateAll(); } }
        public Color ColorFontOn { get { return _colorFontOn; } set { _colorFontOn = value; UpdateAll(); } }
        public Color ColorFontOff { get { return _colorFontOff; } set { _colorFontOff = value; UpdateAll(); } }
        public Color ColorFontDisabled { get { return _colorFontDisabled; } set { _colorFontDisabled = value; UpdateAll(); } }
        public Color ColorStandby { get { return _colorStandby; } set { _colorStandby = value; UpdateAll(); } }
        public String CanStartText { get { return _canStartText; } set { _canStartText = value; UpdateAll(); } }
        public String NeedPointText { get { return _needPointText; } set { _needPointText = value; UpdateAll(); } }
        public String NotConnectedText { get { return _notConnectedText; } set { _notConnectedText = value; UpdateAll(); } }
        public IOConnection IOConnection { get { return ioClient; } }
        public int NumTriggers {
            get { return _numTriggers; }
            set {
                _numTriggers = value;
                UpdateAll();
            }
        }
        public void UpdateAll() {
            // Any change in count replaces all children, not just the difference: going from 2 to
            // 3 stops and removes both old controls, then adds three new ones. Stopping triggers
            // first keeps removed controls from continuing to trigger.
            if( Controls.Count != _numTriggers ) {
                foreach ( IOTriggerControl ctrl in Controls) { ctrl.StopTriggers(); }
                Controls.Clear();
                for(int i=0; i < _numTriggers; i++) {
                    Controls.Add(new IOTriggerControl(this));
                }
            }
            // The foreach casts every child to IOTriggerControl, so the panel must contain no
            // other control type.
            foreach(IOTriggerControl ctrl in Controls) {
                ctrl.Update();
            }
            FixSize();
        }
        public bool Connect(Devices.VsDevice dev) {
            bool b = false;
            // Disconnecting first stops the previous client's triggers even when the new device is
            // null. In that case the method just returns false, and the device field keeps its old
            // value.
            Disconnect();
            if(dev != null) {
                device = dev;
                ioClient = new IOConnection();
                // Children subscribe to the new client's events before it connects, and
                // transitions are enabled only after the connect call returns.
                foreach ( IOTriggerControl ctrl in Controls) { ctrl.ConnectEvents(); }
                ioClient.Connect(dev);
                foreach ( IOTriggerControl ctrl in Controls) { ctrl.EnableTransitions(); }
                // The result comes from the client's own state, so a non-null device can still
                // return false.
                b = ioClient.IsConnected();
            }
            UpdateAll();
            return b;
        }
        public void Disconnect() {
            foreach(IOTriggerControl ctrl in Controls) {
                ctrl.StopTriggers();
            }
            if(ioClient != null) { ioClient.Disconnect(); }
            UpdateAll();
        }
        /// <summary>
        /// Returns false before any Connect, when ioClient is still null.
        /// </summary>
        public bool IsConnected() {
            return ioClient != null && ioClient.IsConnected();
        }
        /// <summary>
        /// The panel height becomes the lowest child edge plus that child's bottom margin, with a
        /// floor of 20. For example, a child with Bottom 40 and a bottom margin of 3 gives a height
        /// of 43, and no children gives 20.
        /// </summary>
        private void FixSize() {
            int maxWidth = 0, maxHeight = 0;
            foreach(Control ctrl in this.Controls) {
                if(( ctrl.Right + ctrl.Margin.Right ) > maxWidth) { maxWidth = ctrl.Right + ctrl.Margin.Right; }
                if(( ctrl.Bottom + ctrl.Margin.Bottom ) > maxHeight) { maxHeight = ctrl.Bottom + ctrl.Margin.Bottom; }
            }
            if(maxWidth < 20) { maxWidth = 20; }
            if(maxHeight < 20) { maxHeight = 20; }
            this.Height = maxHeight;
        }
        /// <summary>
        /// A width change can rewrap the children into more or fewer rows, so the height is
        /// recomputed on every resize.
        /// </summary>
        private void IOTriggerPanel_Resize(object sender, EventArgs e) {
            FixSize();
        }
    }
}
