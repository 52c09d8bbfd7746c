/*
 * A push button for one numbered I/O point inside an IOView. It paints itself from the panel's
 * colour, size and font settings according to whether it is enabled and on, and it shows its point
 * number. When clicked, it asks the panel to write the opposite state for its point.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace Dortevan.Display.Reporting
{
    [ToolboxItem(false)]
    public class IOButton : Button
    {
        /// <summary>
        /// The owning view. Refresh and the click handler read settings and write points through
        /// it, so it must be non-null from construction onwards.
        /// </summary>
        private IOView panel;
        private int _ioNumber;

        public IOButton(IOView p)
        {
            panel = p;
            // Enabled is redeclared below, so this assignment also repaints the button with the
            // panel's disabled colours.
            Enabled = false;
            FlatStyle = FlatStyle.Standard;
            Click += new EventHandler(IOButton_Click);

            Refresh();
        }

        public int IONumber
        {
            get { return _ioNumber; }
            set
            {
                _ioNumber = value;
                Refresh();
            }
        }

        private bool bOn = false;
        public bool On
        {
            get
            {
                return bOn;
            }
            set
            {
                bOn = value;
                Refresh();
            }
        }

        /// <summary>
        /// The base property is hidden with new, so only assignments made through an IOButton
        /// reference trigger Refresh; setting Enabled through a Control reference skips the
        /// repaint.
        /// </summary>
        new public bool Enabled
        {
            get { return base.Enabled; }
            set
            {
                base.Enabled = value;
                Refresh();
            }
        }

        /// <summary>
        /// This only requests the flipped value. On changes later, when the view's transition
        /// handler reports the new state, and nothing is written while the view has no connection.
        /// </summary>
        private void IOButton_Click(object sender, EventArgs e)
        {
            //
            // Flip the point state
            //
            this.panel.SetIOPoint(IONumber, !On);
        }
        /// <summary>
        /// This hides Control.Refresh. The disabled check wins over on/off, so a button whose On is
        /// true still shows ColorDisabled until it is enabled.
        /// </summary>
        public void Refresh()
        {
            if (!Enabled)
            {
                //
                // Unknown state (e.g. no device attached)
                //
                BackColor = panel.ColorDisabled;
                ForeColor = panel.ColorFontDisabled;
            }
            else
            {
                if (bOn)
                {
                    BackColor = panel.ColorOn;
                    ForeColor = panel.ColorFontOn;
                }
                else
                {
                    BackColor = panel.ColorOff;
                    ForeColor = panel.ColorFontOff;
                }
            }
            //
            // Text
            //
            Text = _ioNumber.ToString();
            //
            // Appearance
            //
            Margin = panel.ButtonMargin;
            Height = panel.ButtonHeight;
            Width = panel.ButtonWidth;
            Font = panel.ButtonFont;
        }
        private System.ComponentModel.IContainer components;

        private ContextMenuStrip contextMenu;
        private ToolStripComboBox toolStripComboBox1;
        private ToolStripComboBox toolStripComboBox2;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripComboBox2 = new System.Windows.Forms.ToolStripComboBox();
            this.contextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripComboBox1,
            this.toolStripComboBox2});
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.Size = new System.Drawing.Size(182, 58);
            // 
            // toolStripComboBox1
            // 
            this.toolStripComboBox1.Name = "toolStripComboBox1";
            this.toolStripComboBox1.Size = new System.Drawing.Size(121, 23);
            // 
            // toolStripComboBox2
            // 
            this.toolStripComboBox2.Name = "toolStripComboBox2";
            this.toolStripComboBox2.Size = new System.Drawing.Size(121, 21);
            this.contextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
