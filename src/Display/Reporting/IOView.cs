/*
 * Lays out IOButtons, one per point from IOFirst to IOFirst+IOCount-1, and binds them to an
 * IOConnection for a VsDevice. Each appearance or range setter funnels into UpdateAll. UpdateAll
 * either repaints the buttons or, when the count or first point changed, drops the connection,
 * adds or removes buttons, renumbers them and reconnects to the same device. Connect loads the
 * current point states into the buttons, subscribes to transitions and only then enables the
 * buttons. Clicks go back out through SetIOPoint.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Dortevan.Devices;
using Dortevan.Communications;

namespace Dortevan.Display.Reporting
{
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(IOView), "ioview.png")]
    public class IOView : FlowLayoutPanel
    {
        /// <summary>
        /// UpdateAll starts here with no buttons, so the 10 default buttons are created now and
        /// left disabled, because there is no device to connect.
        /// </summary>
        public IOView()
        {
            this.BackColor = Color.DarkGray;
            UpdateAll();
        }

        ~IOView()
        {
            DisconnectNoDisable();
        }

        private VsDevice device;
        private IOConnection ioClient;

        int ioCount = 10;
        int ioFirst = 1;
        /// <summary>
        /// Holds ioFirst as it was before the last IOFirst assignment; UpdateAll compares the two
        /// to decide whether to rebuild.
        /// </summary>
        int ioFirstPrev = 1;

        Color colorOff = Color.Gainsboro;
        Color colorOn = Color.LightGreen;
        Color colorDisabled = Color.WhiteSmoke;

        Padding buttonMargin = new Padding(0);
        int buttonWidth = 40;
        int buttonHeight = 40;
        Font buttonFont = new Font("Microsoft Sans Serif", 8);

        Color colorFontOn = Color.Black;
        Color colorFontOff = Color.Black;
        Color colorFontDisabled = Color.Gray;

        public int IOCount
        {
            get { return ioCount; }
            // Negative counts are clamped to 0, which makes UpdateAll remove every button.
            set { ioCount = value >= 0 ? value : 0; UpdateAll(); }
        }
        public int IOFirst
        {
            get { return ioFirst; }
            // Values below 1 become 1. The old value is saved first so UpdateAll sees the change.
            set { ioFirstPrev = ioFirst; ioFirst = value > 0 ? value : 1; UpdateAll(); }
        }

        public Color ColorOff
        {
            get { return colorOff; }
            set { colorOff = value; UpdateAll(); }
        }
        public Color ColorOn
        {
            get { return colorOn; }
            set { colorOn = value; UpdateAll(); }
        }
        public Color ColorDisabled
        {
            get { return colorDisabled; }
            set { colorDisabled = value; UpdateAll(); }
        }

        public Padding ButtonMargin
        {
            get { return buttonMargin; }
            set { buttonMargin = value; UpdateAll(); }
        }
        public int ButtonWidth
        {
            get { return buttonWidth; }
            set { buttonWidth = value; UpdateAll(); }
        }
        public int ButtonHeight
        {
            get { return buttonHeight; }
            set { buttonHeight = value; UpdateAll(); }
        }
        public Font ButtonFont
        {
            get { return buttonFont; }
            set { buttonFont = value; UpdateAll(); }
        }
        public Color ColorFontOn
        {
            get { return colorFontOn; }
            set { colorFontOn = value; UpdateAll(); }
        }
        public Color ColorFontOff
        {
            get { return colorFontOff; }
            set { colorFontOff = value; UpdateAll(); }
        }
        public Color ColorFontDisabled
        {
            get { return colorFontDisabled; }
            set { colorFontDisabled = value; UpdateAll(); }
        }

        private IOButton NewIOButton(int ioNum)
        {
            IOButton b = new IOButton(this);
            b.IONumber = ioNum;
            // Buttons are appended at the end of Controls, so a button's index there is its offset
            // from the first point.
            this.Controls.Add(b);

            return b;
        }

        public IOConnection IOConnection
        {
            get { return ioClient; }
        }

        public bool IsConnected
        {
            get
            {
                return device != null &&
                       ioClient != null && ioClient.IsConnected();
            }
        }

        public void SetIOPoint(int ioNum, bool bOn)
        {
            if (ioClient != null)
            {
                // Buttons number points from 1, while the connection is addressed with ZeroBased,
                // which subtracts one.
                ioClient.PointWrite(ZeroBased(ioNum), bOn);
            }
        }
        private void UpdateAll()
        {
            if (IOCount != Controls.Count ||
                IOFirst != ioFirstPrev)
            {
                //
                // Disconnect and remember the device
                // to reconnect later
                //
                VsDevice devTmp = device;
                // Disconnecting first stops transitions from arriving while buttons are added,
                // removed or renumbered. devTmp keeps the device because DisconnectNoDisable
                // clears the field.
                DisconnectNoDisable();

                int ctrlCnt = this.Controls.Count;
                int newCnt = IOCount - ctrlCnt;

                // Adds IOCount minus the current count of buttons; when the count shrinks, newCnt
                // is negative and the loop does not run. With 10 buttons and IOCount 12, i takes
                // the values 10 and 11.
                for (int i = ctrlCnt; i <= ctrlCnt + newCnt - 1; i++)
                {
                    NewIOButton(i + 1);
                }
                if (IOCount < ctrlCnt)
                {
                    for (int i = IOCount; i < ctrlCnt; i++)
                    {
                        // Always removes at index IOCount so later buttons shift into that slot.
                        // With 10 buttons and IOCount 6, index 6 is removed four times, and each
                        // removed button is disposed.
                        Control c = this.Controls[IOCount];
                        this.Controls.RemoveAt(IOCount);
                        c.Dispose();
                    }
                }
                for (int i = 0; i < this.Controls.Count; i++)
                {
                    IOButton b = this.Controls[i] as IOButton;
                    // Renumbers every button from IOFirst, replacing the numbers given when they
                    // were created; IOFirst 5 gives 5, 6, 7 and so on.
                    b.IONumber = IOFirst + i;
                }

                Connect(devTmp);
            }
            else
            {
                // Only appearance changed, so each button repaints from the current settings.
                foreach (IOButton b in this.Controls)
                {
                    b.Refresh();
                }
            }
        }
        private int ZeroBased(int i)
        {
            return i - 1;
        }

        /// <summary>
        /// Returns true only when the new connection reports success. Any earlier connection is
        /// closed without disabling buttons, so on failure the buttons keep their previous Enabled
        /// state.
        /// </summary>
        public bool Connect(VsDevice dev)
        {
            bool bConnected = false;

            DisconnectNoDisable();
            device = dev;

            if (device != null)
            {
                ioClient = new IOConnection();
                ioClient.IOTransition +=
                    new EventHandler<IOConnectionEventArgs>(ioClient_IOTransition);
                bConnected = ioClient.Connect(device);
                if (bConnected)
                {
                    //
                    // Load the control array
                    //
                    bool[] state = ioClient.BlockRead(ZeroBased(IOFirst), IOCount);
                    for (int i = 0; i < IOCount; i++)
                    {
                        IOButton b = this.Controls[i] as IOButton;
                        b.On = state[i];
                    }
                    //
                    // Enable the transitions
                    //
                    ioClient.EnableTransitions(this.ZeroBased(this.IOFirst), this.IOCount);

                    //
                    // Control can be used now
                    //
                    foreach (IOButton b in this.Controls)
                    {
                        // Enabling last keeps the buttons unclickable until they show the device's
                        // state.
                        b.Enabled = true;
                    }
                }
            }

            return bConnected;
        }
        void ioClient_IOTransition(object sender, IOConnectionEventArgs e)
        {
            //
            // Update the control
            //
            IOButton b = this.Controls[e.IoNum - this.IOFirst + 1] as IOButton;
            if (b != null)
            {
                b.On = e.On;
            }
        }

        private void DisconnectNoDisable()
        {
            // Calls Disconnect only when both a connection and a device are held, then forgets
            // both; the buttons' Enabled states are left unchanged.
            if (ioClient != null && device != null)
            {
                ioClient.Disconnect();
            }
            ioClient = null;
            device = null;
        }

        public void Disconnect()
        {
            // Disables every button first so they show the disabled colours, then closes the
            // connection.
            foreach (IOButton b in this.Controls)
            {
                b.Enabled = false;
            }
            DisconnectNoDisable();
        }
    }
}
