namespace Dortevan.Display.Reporting
{
    partial class StatsView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grdStats = new System.Windows.Forms.DataGridView();
            this.grdOverruns = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.grdStats)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdOverruns)).BeginInit();
            this.SuspendLayout();
            //
            // grdStats
            //
            this.grdStats.AllowUserToAddRows = false;
            this.grdStats.AllowUserToDeleteRows = false;
            this.grdStats.AllowUserToResizeColumns = false;
            this.grdStats.AllowUserToResizeRows = false;
            this.grdStats.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grdStats.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdStats.ColumnHeadersVisible = false;
            this.grdStats.Dock = System.Windows.Forms.DockStyle.Top;
            this.grdStats.Enabled = false;
            this.grdStats.Location = new System.Drawing.Point(0, 0);
            this.grdStats.Name = "grdStats";
            this.grdStats.RowHeadersVisible = false;
            this.grdStats.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdStats.Size = new System.Drawing.Size(529, 36);
            this.grdStats.TabIndex = 6;
            //
            // grdOverruns
            //
            this.grdOverruns.AllowUserToAddRows = false;
            this.grdOverruns.AllowUserToDeleteRows = false;
            this.grdOverruns.AllowUserToResizeColumns = false;
            this.grdOverruns.AllowUserToResizeRows = false;
            this.grdOverruns.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grdOverruns.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdOverruns.ColumnHeadersVisible = false;
            this.grdOverruns.Dock = System.Windows.Forms.DockStyle.Top;
            this.grdOverruns.Enabled = false;
            this.grdOverruns.Location = new System.Drawing.Point(0, 36);
            this.grdOverruns.Name = "grdOverruns";
            this.grdOverruns.RowHeadersVisible = false;
            this.grdOverruns.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdOverruns.Size = new System.Drawing.Size(529, 15);
            this.grdOverruns.TabIndex = 7;
            //
            // StatsView
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grdOverruns);
            this.Controls.Add(this.grdStats);
            this.Name = "StatsView";
            this.Size = new System.Drawing.Size(529, 79);
            this.Load += new System.EventHandler(this.StatsView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdStats)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdOverruns)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView grdStats;
        private System.Windows.Forms.DataGridView grdOverruns;
    }
}
