/*
 * Lets an operator pick one of 1024 I/O points and an interval in milliseconds, then start and
 * stop a repeating trigger on that point through the owning IOTriggerView's IOConnection. The
 * fields triggerId, ioNum and bOn hold all the state. The properties derive from them which inputs
 * are enabled and how the start/stop button looks, and Update applies that after every change. The
 * owner calls ConnectEvents so transitions on the chosen point recolour the button, and
 * EnableTransitions so the connection raises them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using Dortevan.Communications;

namespace Dortevan.Display.Reporting
{
    [ToolboxItem(false)]
    public class IOTriggerControl : UserControl
    {
        /// <summary>
        /// Id returned by StartTrigger. 0 means no trigger is running, and both IsTriggering and
        /// the click handler rely on that.
        /// </summary>
        int triggerId = 0;
        /// <summary>
        /// Holds the combo index of the chosen point, so point text N is stored as N-1. -1 means no
        /// point is chosen, which keeps IsAssigned false.
        /// </summary>
        int ioNum = -1;   // default value
        bool bOn = false; // default value so that the button is not lit

        private IOTriggerView panel;
        private Font defaultFont = new Font("Microsoft Sans Serif", 8);

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox comboIONum;
        private System.Windows.Forms.TextBox textInterval;
        private System.Windows.Forms.Button cmdStartStop;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;

        public IOTriggerControl(IOTriggerView p)
        {
            InitializeComponent();
            panel = p;
            // Item i-1 holds the text i, so SelectedIndex maps straight to the zero-based ioNum,
            // and StateText adds 1 back.
            for (int i = 1; i <= 1024; i++)
            {
                comboIONum.Items.Add(i.ToString());
            }

            textInterval.Text = (500).ToString();  // 0.5 second default

            cmdStartStop.UseVisualStyleBackColor = false;  // to allow a custom button color

            // Sets the initial enabled states and button look. panel must already be assigned,
            // because the state properties read it.
            Update();
        }

        public void ConnectEvents()
        {
            // Connect IO transition events
            IOConnection c = panel.IOConnection;
            if(c != null)
                c.IOTransition += IOTriggerGenerator_IOTransition;
        }

        public void EnableTransitions()
        {
            // We need to enable IO transition events if we want them
            IOConnection c = panel.IOConnection;
            if (c != null)
                c.EnableTransitions(ioNum, 1);
        }

        public bool IsTriggering
        {
            get
            {
                return (triggerId != 0);
            }
        }

        public bool IsAssigned
        {
            get
            {
                return (ioNum >= 0);
            }
        }

        public bool IsConnected
        {
            get
            {
                return (panel.IsConnected());
            }

        }

        public bool CanTrigger
        {
            get
            {
                return (IsConnected && IsAssigned);
            }
        }

        public void StopTriggers()
        {
            if (IsTriggering)
            {
                // Stop the periodic trigger
                panel.IOConnection.StopTrigger(triggerId);
                triggerId = 0;
                Update();
            }
        }

        private void IOTriggerGenerator_IOTransition(object sender, IOConnectionEventArgs e)
        {
            // Transitions for other points are ignored. bOn is kept so that StateColor shows the
            // last known state when Update runs while triggering.
            if (e.IoNum == ioNum)
            {
                bOn = e.On;
                cmdStartStop.BackColor = bOn ? panel.ColorOn : panel.ColorOff;
                cmdStartStop.ForeColor = bOn ? panel.ColorFontOn : panel.ColorFontOff;
                cmdStartStop.Refresh();
            }
        }

        private Color StateColor
        {
            get
            {
                // Order matters: a disconnected or unassigned control shows the disabled colour
                // even while a trigger id is still held.
                if (!CanTrigger)
                    return panel.ColorDisabled;

                if (IsTriggering)
                    return (bOn ? panel.ColorOn : panel.ColorOff);

                return panel.ColorStandby;
            }
        }

        private Font StateFont
        {
            get
            {
                if (IsTriggering)
                    return panel.ButtonFontTriggering;
                else
                    return panel.ButtonFont;
            }
        }

        private string StateText
        {
            get
            {
                if (IsTriggering)
                    return (ioNum + 1).ToString();

                if (IsAssigned)
                    return panel.CanStartText;

                return panel.NeedPointText;
            }
        }

        public void Update()
        {
            // Enable/disable
            comboIONum.Enabled = IsConnected && !IsTriggering;
            textInterval.Enabled = CanTrigger && !IsTriggering;

            cmdStartStop.Enabled = CanTrigger;

            // Set look
            cmdStartStop.BackColor = StateColor;
            cmdStartStop.Font = StateFont;
            cmdStartStop.Text = StateText;
        }

        private void IOTriggerPanel_Resize(object sender, EventArgs e)
        {
            // As none of these controls will be docked in the group box, we have to resize ourselves to the max height and width 
            // of the controls within the group

            int newWidth = 0;
            int newHeight = 0;
            // With the designer layout, the button ends at 106+68 plus a right margin of 3, giving
            // 177. The interval box ends at 30+20 plus a bottom margin of 6, giving 56. Setting
            // the size raises Resize again, but the child positions are unchanged, so the second
            // pass gives the same size.
            foreach (Control ctrl in Controls)
            {
                if ((ctrl.Right + ctrl.Margin.Right) > newWidth)
                    newWidth = ctrl.Right + ctrl.Margin.Right;

                if ((ctrl.Bottom + ctrl.Margin.Bottom) > newHeight)
                    newHeight = ctrl.Bottom + ctrl.Margin.Bottom;
            }
            Width = newWidth;
            Height = newHeight;
        }

        private void comboIONum_SelectedValueChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, which leaves the control unassigned.
            ioNum = comboIONum.SelectedIndex;
            Update();
        }

        private void cmdStartStop_Click(object sender, EventArgs e)
        {
            if(triggerId == 0)
            {
                // Use the repetitive trigger to send our ION repetitively
                int interval;
                if (int.TryParse(textInterval.Text, out interval))
                    triggerId = panel.IOConnection.StartTrigger(ioNum, interval);
            }
            else
            {
                // Stop the periodic triggers
                panel.IOConnection.StopTrigger(triggerId);
                triggerId = 0;
            }
            Update();
        }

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
            this.comboIONum = new System.Windows.Forms.ComboBox();
            this.textInterval = new System.Windows.Forms.TextBox();
            this.cmdStartStop = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // comboIONum
            //
            this.comboIONum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboIONum.FormattingEnabled = true;
            this.comboIONum.Location = new System.Drawing.Point(42, 3);
            this.comboIONum.Name = "comboIONum";
            this.comboIONum.Size = new System.Drawing.Size(58, 21);
            this.comboIONum.TabIndex = 0;
            this.comboIONum.SelectedValueChanged += new System.EventHandler(this.comboIONum_SelectedValueChanged);
            //
            // textInterval
            //
            this.textInterval.Location = new System.Drawing.Point(44, 30);
            this.textInterval.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
            this.textInterval.Name = "textInterval";
            this.textInterval.Size = new System.Drawing.Size(58, 20);
            this.textInterval.TabIndex = 1;
            this.textInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // cmdStartStop
            //
            this.cmdStartStop.Location = new System.Drawing.Point(106, 4);
            this.cmdStartStop.Name = "cmdStartStop";
            this.cmdStartStop.Size = new System.Drawing.Size(68, 46);
            this.cmdStartStop.TabIndex = 2;
            this.cmdStartStop.Text = "Start Triggers";
            this.cmdStartStop.UseVisualStyleBackColor = false;
            this.cmdStartStop.Click += new System.EventHandler(this.cmdStartStop_Click);
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "point";
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "msec";
            //
            // IOTriggerControl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmdStartStop);
            this.Controls.Add(this.textInterval);
            this.Controls.Add(this.comboIONum);
            this.Name = "IOTriggerGenerator";
            this.Size = new System.Drawing.Size(185, 52);
            this.Resize += new System.EventHandler(this.IOTriggerPanel_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
