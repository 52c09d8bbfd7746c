namespace Dortevan.Display.Setup
{
	partial class SetupManager
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( SetupManager ) );
			this._toolbar = new System.Windows.Forms.ToolStrip();
			this.cmdWizardNext = new System.Windows.Forms.ToolStripButton();
			this.cmdWizardPrev = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.cmdTryout = new System.Windows.Forms.ToolStripButton();
			this.cmdTryoutStop = new System.Windows.Forms.ToolStripButton();
			this.cmdTryoutCurrent = new System.Windows.Forms.ToolStripButton();
			this.cmdTryoutLoop = new System.Windows.Forms.ToolStripButton();
			this.cmdProperties = new System.Windows.Forms.ToolStripSplitButton();
			this.tsMenuDoAcq = new System.Windows.Forms.ToolStripMenuItem();
			this.tsMenuUseTriggers = new System.Windows.Forms.ToolStripMenuItem();
			this.tsMenuUseIO = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.tsMenuRunOnModify = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.cmdTrain = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.cmdSnap = new System.Windows.Forms.ToolStripButton();
			this.cmdLive = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.cmdZoomIn = new System.Windows.Forms.ToolStripButton();
			this.cmdZoomOut = new System.Windows.Forms.ToolStripButton();
			this.cmdZoomAuto = new System.Windows.Forms.ToolStripButton();
			this.cmdZoom1 = new System.Windows.Forms.ToolStripButton();
			this.imlMain = new System.Windows.Forms.ImageList( this.components );
			this.tmrWaitForTrig = new System.Windows.Forms.Timer( this.components );
			this.tmrDelete = new System.Windows.Forms.Timer( this.components );
			this.statusBot = new System.Windows.Forms.StatusStrip();
			this.statusLabelBot = new System.Windows.Forms.ToolStripStatusLabel();
			this.statusTop = new System.Windows.Forms.StatusStrip();
			this.statusLabelTop = new System.Windows.Forms.ToolStripStatusLabel();
			this.tmrAcq = new System.Windows.Forms.Timer( this.components );
			this.jobSplit = new System.Windows.Forms.SplitContainer();
			this.listSplit = new System.Windows.Forms.SplitContainer();
			this.rightSplit = new System.Windows.Forms.SplitContainer();
			this.pnlWaitForTrig = new System.Windows.Forms.Panel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.butCancelTrig = new System.Windows.Forms.Button();
			this.ctlBufMgr = new Dortevan.Display.Core.BufMgrCtrl();
			this._datumGrid = new Dortevan.Display.Core.DatumGrid();
			this.ctlStepTree = new StepTreeEditor();
			this.lstSteps = new FlickerFreeListView();
			this._toolbar.SuspendLayout();
			this.statusBot.SuspendLayout();
			this.statusTop.SuspendLayout();
			this.jobSplit.Panel1.SuspendLayout();
			this.jobSplit.Panel2.SuspendLayout();
			this.jobSplit.SuspendLayout();
			this.listSplit.Panel1.SuspendLayout();
			this.listSplit.Panel2.SuspendLayout();
			this.listSplit.SuspendLayout();
			this.rightSplit.Panel1.SuspendLayout();
			this.rightSplit.Panel2.SuspendLayout();
			this.rightSplit.SuspendLayout();
			this.pnlWaitForTrig.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.pictureBox1 ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.ctlBufMgr ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this._datumGrid ) ).BeginInit();
			this.SuspendLayout();
			// 
			// _toolbar
			// 
			this._toolbar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this._toolbar.ImageScalingSize = new System.Drawing.Size( 24, 24 );
			this._toolbar.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
				this.cmdWizardNext,
				this.cmdWizardPrev,
				this.toolStripSeparator1,
				this.cmdTryout,
				this.cmdTryoutStop,
				this.cmdTryoutCurrent,
				this.cmdTryoutLoop,
				this.cmdProperties,
				this.toolStripSeparator3,
				this.cmdTrain,
				this.toolStripSeparator2,
				this.cmdSnap,
				this.cmdLive,
				this.toolStripSeparator4,
				this.cmdZoomIn,
				this.cmdZoomOut,
				this.cmdZoomAuto,
				this.cmdZoom1} );
			this._toolbar.Location = new System.Drawing.Point( 0, 0 );
			this._toolbar.Name = "_toolbar";
			this._toolbar.Size = new System.Drawing.Size( 1003, 31 );
			this._toolbar.TabIndex = 3;
			this._toolbar.Text = "toolbar";
			// 
			// cmdWizardNext
			// 
			this.cmdWizardNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.cmdWizardNext.Image = ( (System.Drawing.Image)( resources.GetObject( "cmdWizardNext.Image" ) ) );
			this.cmdWizardNext.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmdWizardNext.Name = "cmdWizardNext";
			this.cmdWizardNext.Size = new System.Drawing.Size( 28, 28 );
			this.cmdWizardNext.Text = "toolStripButton1";
			this.cmdWizardNext.ToolTipText = "Run this Step, then move to Next";
			this.cmdWizardNext.Click += new System.EventHandler( this.cmdWizardNext_Click );
			// 
			// cmdWizardPrev
			// 
			this.cmdWizardPrev.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.cmdWizardPrev.Image = ( (System.Drawing.Image)( resources.GetObject( "cmdWizardPrev.Image" ) ) );
			this.cmdWizardPrev.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmdWizardPrev.Name = "cmdWizardPrev";
			this.cmdWizardPrev.Size = new System.Drawing.Size( 28, 28 );
			this.cmdWizardPrev.Text = "toolStripButton2";
			this.cmdWizardPrev.ToolTipText = "Move to the Previous Step in the List";
			this.cmdWizardPrev.Click += new System.EventHandler( this.cmdWizardPrev_Click );
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size( 6, 31 );
			// 
			// cmdTryout
			// 
			this.cmdTryout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.cmdTryout.Image = ( (System.Drawing.Image)( resources.GetObject( "cmdTryout.Image" ) ) );
			this.cmdTryout.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmdTryout.Name = "cmdTryout";
			this.cmdTryout.Size = new System.Drawing.Size( 28, 28 );
			this.cmdTryout.Text = "toolStripButton1";
			this.cmdTryout.ToolTipText = "Tryout Inspection Once";
			this.cmdTryout.Click += new System.EventHandler( this.cmdTryout_Click );
			// 
			// cmdTryoutStop
			// 
			this.cmdTryoutStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.cmdTryoutStop.Image = ( (System.Drawing.Image)( resources.GetObject( "cmdTryoutStop.Image" ) ) );
			this.cmdTryoutStop.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmdTryoutStop.Name = "cmdTryoutStop";
			this.cmdTryoutStop.Size = new System.Drawing.Size( 28, 28 );
			this.cmdTryoutStop.Text = "toolStripButton3";
			this.cmdTryoutStop.ToolTipText = "Stop Tryout";
			this.cmdTryoutStop.Click += new System.EventHandler( this.cmdTryoutStop_Click );
			// 
			// cmdTryoutCurrent
			// 
			this.cmdTryoutCurrent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.cmdTryoutCurrent.Image = ( (System.Drawing.Image)( resources.GetObject( "cmdTryoutCurrent.Image" ) ) );
			this.cmdTryoutCurrent.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmdTryoutCurrent.Name = "cmdTryoutCurrent";
			this.cmdTryoutCurrent.Size = new System.Drawing.Size( 28, 28 );
			this.cmdTryoutCurrent.Text = "toolStripButton1";
			this.cmdTryoutCurrent.ToolTipText = "Tryout Current Step";
			this.cmdTryoutCurrent.Click += new System.EventHandler( this.cmdTryoutCurrent_Click );
			// 
			// cmdTryoutLoop
			// 
			this.cmdTryoutLoop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.cmdTryoutLoop.Image = ( (System.Drawing.Image)( resources.GetObject( "cmdTryoutLoop.Image" ) ) );
			this.cmdTryoutLoop.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmdTryoutLoop.Name = "cmdTryoutLoop";
			this.cmdTryoutLoop.Size = new System.Drawing.Size( 28, 28 );
			this.cmdTryoutLoop.Text = "toolStripButton5";
			this.cmdTryoutLoop.ToolTipText = "Tryout in Loop";
			this.cmdTryoutLoop.Click += new System.EventHandler( this.cmdTryoutLoop_Click );
			// 
			// cmdProperties
			// 
			this.cmdProperties.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.cmdProperties.DropDownItems.AddRange( new System.Windows.Forms.ToolStripItem[] {
				this.tsMenuDoAcq,
				this.tsMenuUseTriggers,
				this.tsMenuUseIO,
				this.toolStripMenuItem1,
				this.tsMenuRunOnModify} );
			this.cmdProperties.Image = ( (System.Drawing.Image)( resources.GetObject( "cmdProperties.Image" ) ) );
			this.cmdProperties.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmdProperties.Name = "cmdProperties";
			this.cmdProperties.Size = new System.Drawing.Size( 40, 28 );
			this.cmdProperties.Text = "Properties";
			this.cmdProperties.ToolTipText = "Tryout and Acquisition options";
			this.cmdProperties.DropDownOpening += new System.EventHandler( this.cmdProperties_DropDownOpening );
			// 
			// tsMenuDoAcq
			// 
			this.tsMenuDoAcq.Checked = true;
			this.tsMenuDoAcq.CheckState = System.Windows.Forms.CheckState.Checked;
			this.tsMenuDoAcq.Name = "tsMenuDoAcq";
			this.tsMenuDoAcq.Size = new System.Drawing.Size( 228, 22 );
			this.tsMenuDoAcq.Text = "Acquire Images During Tryout";
			this.tsMenuDoAcq.ToolTipText = "When running a tryout, always acquire a new image. If disabled, tryout always runs on current image.";
			this.tsMenuDoAcq.Click += new System.EventHandler( this.tsMenuDoAcq_Click );
			// 
			// tsMenuUseTriggers
			// 
			this.tsMenuUseTriggers.Checked = true;
			this.tsMenuUseTriggers.CheckState = System.Windows.Forms.CheckState.Checked;
			this.tsMenuUseTriggers.Name = "tsMenuUseTriggers";
			this.tsMenuUseTriggers.Size = new System.Drawing.Size( 228, 22 );
			this.tsMenuUseTriggers.Text = "Use Triggers";
			this.tsMenuUseTriggers.ToolTipText = "If trigger is assigned, wait for trigger before acquiring images.  Applies to tryout, acquire and live video.  Turn Off to never wait for triggers.";
			this.tsMenuUseTriggers.Click += new System.EventHandler( this.tsMenuUseTriggers_Click );
			// 
			// tsMenuUseIO
			// 
			this.tsMenuUseIO.Checked = true;
			this.tsMenuUseIO.CheckState = System.Windows.Forms.CheckState.Checked;
			this.tsMenuUseIO.Name = "tsMenuUseIO";
			this.tsMenuUseIO.Size = new System.Drawing.Size( 228, 22 );
			this.tsMenuUseIO.Text = "Use IO";
			this.tsMenuUseIO.ToolTipText = "Block on Digital Input Steps that have the \"Data Valid Signal IO\" datum assigned, until the input is pulsed.  Turn off to never block on Digital Input Steps.";
			this.tsMenuUseIO.Click += new System.EventHandler( this.tsMenuUseIO_Click );
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size( 225, 6 );
			// 
			// tsMenuRunOnModify
			// 
			this.tsMenuRunOnModify.Checked = true;
			this.tsMenuRunOnModify.CheckState = System.Windows.Forms.CheckState.Checked;
			this.tsMenuRunOnModify.Name = "tsMenuRunOnModify";
			this.tsMenuRunOnModify.Size = new System.Drawing.Size( 228, 22 );
			this.tsMenuRunOnModify.Text = "Run Step after it is Modified";
			this.tsMenuRunOnModify.ToolTipText = "The selected Step should automatically run whenever the ROI is moved, or a datum value is modified.";
			this.tsMenuRunOnModify.Click += new System.EventHandler( this.tsMenuRunOnModify_Click );
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Margin = new System.Windows.Forms.Padding( 10, 0, 10, 0 );
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Padding = new System.Windows.Forms.Padding( 10, 0, 10, 0 );
			this.toolStripSeparator3.Size = new System.Drawing.Size( 6, 31 );
			// 
			// cmdTrain
			// 
			this.cmdTrain.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.cmdTrain.Image = ( (System.Drawing.Image)( resources.GetObject( "cmdTrain.Image" ) ) );
			this.cmdTrain.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmdTrain.Name = "cmdTrain";
			this.cmdTrain.Size = new System.Drawing.Size( 28, 28 );
			this.cmdTrain.Text = "toolStripButton1";
			this.cmdTrain.ToolTipText = "Train the current Step";
			this.cmdTrain.Click += new System.EventHandler( this.cmdTrain_Click );
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding( 10, 0, 10, 0 );
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size( 6, 31 );
			// 
			// cmdSnap
			// 
			this.cmdSnap.CheckOnClick = true;
			this.cmdSnap.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.cmdSnap.Image = ( (System.Drawing.Image)( resources.GetObject( "cmdSnap.Image" ) ) );
			this.cmdSnap.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmdSnap.Name = "cmdSnap";
			this.cmdSnap.Size = new System.Drawing.Size( 28, 28 );
			this.cmdSnap.Text = "toolStripButton3";
			this.cmdSnap.ToolTipText = "Acquire New Image";
			this.cmdSnap.Click += new System.EventHandler( this.cmdSnap_Click );
			// 
			// cmdLive
			// 
			this.cmdLive.CheckOnClick = true;
			this.cmdLive.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.cmdLive.Image = ( (System.Drawing.Image)( resources.GetObject( "cmdLive.Image" ) ) );
			this.cmdLive.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmdLive.Name = "cmdLive";
			this.cmdLive.Size = new System.Drawing.Size( 28, 28 );
			this.cmdLive.Text = "toolStripButton2";
			this.cmdLive.ToolTipText = "Live Video";
			this.cmdLive.Click += new System.EventHandler( this.cmdLive_Click );
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Margin = new System.Windows.Forms.Padding( 10, 0, 10, 0 );
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size( 6, 31 );
			// 
			// cmdZoomIn
			// 
			this.cmdZoomIn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.cmdZoomIn.Image = ( (System.Drawing.Image)( resources.GetObject( "cmdZoomIn.Image" ) ) );
			this.cmdZoomIn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmdZoomIn.Name = "cmdZoomIn";
			this.cmdZoomIn.Size = new System.Drawing.Size( 28, 28 );
			this.cmdZoomIn.Text = "toolStripButton1";
			this.cmdZoomIn.ToolTipText = "Zoom In";
			this.cmdZoomIn.Click += new System.EventHandler( this.cmdZoomIn_Click );
			// 
			// cmdZoomOut
			// 
			this.cmdZoomOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.cmdZoomOut.Image = ( (System.Drawing.Image)( resources.GetObject( "cmdZoomOut.Image" ) ) );
			this.cmdZoomOut.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmdZoomOut.Name = "cmdZoomOut";
			this.cmdZoomOut.Size = new System.Drawing.Size( 28, 28 );
			this.cmdZoomOut.Text = "toolStripButton1";
			this.cmdZoomOut.ToolTipText = "Zoom Out";
			this.cmdZoomOut.Click += new System.EventHandler( this.cmdZoomOut_Click );
			// 
			// cmdZoomAuto
			// 
			this.cmdZoomAuto.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.cmdZoomAuto.Image = ( (System.Drawing.Image)( resources.GetObject( "cmdZoomAuto.Image" ) ) );
			this.cmdZoomAuto.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmdZoomAuto.Name = "cmdZoomAuto";
			this.cmdZoomAuto.Size = new System.Drawing.Size( 28, 28 );
			this.cmdZoomAuto.Text = "toolStripButton1";
			this.cmdZoomAuto.ToolTipText = "AutoZoom image to fit on the screen";
			this.cmdZoomAuto.Click += new System.EventHandler( this.cmdZoomAuto_Click );
			// 
			// cmdZoom1
			// 
			this.cmdZoom1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.cmdZoom1.Image = ( (System.Drawing.Image)( resources.GetObject( "cmdZoom1.Image" ) ) );
			this.cmdZoom1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmdZoom1.Name = "cmdZoom1";
			this.cmdZoom1.Size = new System.Drawing.Size( 28, 28 );
			this.cmdZoom1.Text = "toolStripButton1";
			this.cmdZoom1.ToolTipText = "Zoom Image to 1:1 ratio";
			this.cmdZoom1.Click += new System.EventHandler( this.cmdZoom1_Click );
			// 
			// imlMain
			// 
			this.imlMain.ImageStream = ( (System.Windows.Forms.ImageListStreamer)( resources.GetObject( "imlMain.ImageStream" ) ) );
			this.imlMain.TransparentColor = System.Drawing.Color.Transparent;
			this.imlMain.Images.SetKeyName( 0, "nada0" );
			this.imlMain.Images.SetKeyName( 1, "fail0" );
			this.imlMain.Images.SetKeyName( 2, "pass0" );
			this.imlMain.Images.SetKeyName( 3, "norun" );
			this.imlMain.Images.SetKeyName( 4, "pass" );
			this.imlMain.Images.SetKeyName( 5, "fail" );
			this.imlMain.Images.SetKeyName( 6, "nada" );
			// 
			// tmrWaitForTrig
			// 
			this.tmrWaitForTrig.Tick += new System.EventHandler( this.tmrWaitForTrig_Tick );
			// 
			// tmrDelete
			// 
			this.tmrDelete.Interval = 1;
			this.tmrDelete.Tick += new System.EventHandler( this.tmrDelete_Tick );
			// 
			// statusBot
			// 
			this.statusBot.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
				this.statusLabelBot} );
			this.statusBot.Location = new System.Drawing.Point( 0, 641 );
			this.statusBot.Name = "statusBot";
			this.statusBot.Size = new System.Drawing.Size( 1003, 22 );
			this.statusBot.SizingGrip = false;
			this.statusBot.TabIndex = 5;
			this.statusBot.Text = "statusStrip1";
			// 
			// statusLabelBot
			// 
			this.statusLabelBot.Name = "statusLabelBot";
			this.statusLabelBot.Size = new System.Drawing.Size( 50, 17 );
			this.statusLabelBot.Text = "Outputs:";
			// 
			// statusTop
			// 
			this.statusTop.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
				this.statusLabelTop} );
			this.statusTop.Location = new System.Drawing.Point( 0, 619 );
			this.statusTop.Name = "statusTop";
			this.statusTop.Size = new System.Drawing.Size( 1003, 22 );
			this.statusTop.SizingGrip = false;
			this.statusTop.TabIndex = 8;
			this.statusTop.Text = "Inputs:";
			// 
			// statusLabelTop
			// 
			this.statusLabelTop.Name = "statusLabelTop";
			this.statusLabelTop.Size = new System.Drawing.Size( 42, 17 );
			this.statusLabelTop.Text = "Inputs:";
			// 
			// tmrAcq
			// 
			this.tmrAcq.Interval = 10;
			this.tmrAcq.Tick += new System.EventHandler( this.tmrAcq_Tick );
			// 
			// jobSplit
			// 
			this.jobSplit.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.jobSplit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.jobSplit.Location = new System.Drawing.Point( 0, 31 );
			this.jobSplit.Name = "jobSplit";
			this.jobSplit.Panel1.Controls.Add( this.ctlStepTree );
			this.jobSplit.Panel2.Controls.Add( this.listSplit );
			this.jobSplit.Size = new System.Drawing.Size( 1003, 588 );
			this.jobSplit.SplitterDistance = 160;
			this.jobSplit.TabIndex = 10;
			// 
			// listSplit
			// 
			this.listSplit.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.listSplit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listSplit.Location = new System.Drawing.Point( 0, 0 );
			this.listSplit.Name = "listSplit";
			this.listSplit.Panel1.Controls.Add( this.lstSteps );
			this.listSplit.Panel2.Controls.Add( this.rightSplit );
			this.listSplit.Size = new System.Drawing.Size( 839, 588 );
			this.listSplit.SplitterDistance = 112;
			this.listSplit.SplitterWidth = 6;
			this.listSplit.TabIndex = 11;
			// 
			// rightSplit
			// 
			this.rightSplit.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.rightSplit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rightSplit.Location = new System.Drawing.Point( 0, 0 );
			this.rightSplit.Name = "rightSplit";
			this.rightSplit.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.rightSplit.Panel1.Controls.Add( this.pnlWaitForTrig );
			this.rightSplit.Panel1.Controls.Add( this.ctlBufMgr );
			this.rightSplit.Panel2.Controls.Add( this._datumGrid );
			this.rightSplit.Size = new System.Drawing.Size( 721, 588 );
			this.rightSplit.SplitterDistance = 349;
			this.rightSplit.SplitterWidth = 6;
			this.rightSplit.TabIndex = 2;
			// 
			// pnlWaitForTrig
			// 
			this.pnlWaitForTrig.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.pnlWaitForTrig.BackColor = System.Drawing.SystemColors.Info;
			this.pnlWaitForTrig.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlWaitForTrig.Controls.Add( this.pictureBox1 );
			this.pnlWaitForTrig.Controls.Add( this.label2 );
			this.pnlWaitForTrig.Controls.Add( this.label1 );
			this.pnlWaitForTrig.Controls.Add( this.butCancelTrig );
			this.pnlWaitForTrig.Location = new System.Drawing.Point( 513, 34 );
			this.pnlWaitForTrig.Name = "pnlWaitForTrig";
			this.pnlWaitForTrig.Size = new System.Drawing.Size( 213, 82 );
			this.pnlWaitForTrig.TabIndex = 3;
			this.pnlWaitForTrig.Visible = false;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ( (System.Drawing.Image)( resources.GetObject( "pictureBox1.Image" ) ) );
			this.pictureBox1.Location = new System.Drawing.Point( 6, 22 );
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size( 52, 46 );
			this.pictureBox1.TabIndex = 4;
			this.pictureBox1.TabStop = false;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point( 64, 35 );
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size( 92, 13 );
			this.label2.TabIndex = 3;
			this.label2.Text = "Hit Cancel to Skip";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font( "Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.label1.Location = new System.Drawing.Point( 54, 13 );
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size( 139, 14 );
			this.label1.TabIndex = 2;
			this.label1.Text = "Waiting for Trigger....";
			// 
			// butCancelTrig
			// 
			this.butCancelTrig.Location = new System.Drawing.Point( 67, 51 );
			this.butCancelTrig.Name = "butCancelTrig";
			this.butCancelTrig.Size = new System.Drawing.Size( 89, 26 );
			this.butCancelTrig.TabIndex = 1;
			this.butCancelTrig.Text = "Cancel";
			this.butCancelTrig.UseVisualStyleBackColor = true;
			this.butCancelTrig.Click += new System.EventHandler( this.butCancelTrig_Click_1 );
			// 
			// ctlBufMgr
			// 
			this.ctlBufMgr.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ctlBufMgr.Enabled = true;
			this.ctlBufMgr.Location = new System.Drawing.Point( 0, 0 );
			this.ctlBufMgr.Name = "ctlBufMgr";
			this.ctlBufMgr.OcxState = ( (System.Windows.Forms.AxHost.State)( resources.GetObject( "ctlBufMgr.OcxState" ) ) );
			this.ctlBufMgr.Size = new System.Drawing.Size( 721, 349 );
			this.ctlBufMgr.TabIndex = 0;
			// 
			// _datumGrid
			// 
			this._datumGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this._datumGrid.Enabled = true;
			this._datumGrid.Location = new System.Drawing.Point( 0, 0 );
			this._datumGrid.Name = "_datumGrid";
			this._datumGrid.OcxState = ( (System.Windows.Forms.AxHost.State)( resources.GetObject( "_datumGrid.OcxState" ) ) );
			this._datumGrid.Size = new System.Drawing.Size( 721, 233 );
			this._datumGrid.TabIndex = 0;
			// 
			// ctlStepTree
			// 
			this.ctlStepTree.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.ctlStepTree.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ctlStepTree.Location = new System.Drawing.Point( 0, 0 );
			this.ctlStepTree.Name = "ctlStepTree";
			this.ctlStepTree.RootStep = null;
			this.ctlStepTree.SelectedStep = null;
			this.ctlStepTree.ShowDatums = false;
			this.ctlStepTree.ShowDatumsInTree = false;
			this.ctlStepTree.Size = new System.Drawing.Size( 160, 588 );
			this.ctlStepTree.SplitterDistance = 260;
			this.ctlStepTree.TabIndex = 0;
			// 
			// lstSteps
			// 
			this.lstSteps.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lstSteps.HideSelection = false;
			this.lstSteps.Location = new System.Drawing.Point( 0, 0 );
			this.lstSteps.MultiSelect = false;
			this.lstSteps.Name = "lstSteps";
			this.lstSteps.Size = new System.Drawing.Size( 112, 588 );
			this.lstSteps.SmallImageList = this.imlMain;
			this.lstSteps.TabIndex = 1;
			this.lstSteps.UseCompatibleStateImageBehavior = false;
			this.lstSteps.View = System.Windows.Forms.View.List;
			this.lstSteps.SelectedIndexChanged += new System.EventHandler( this.lstSteps_SelectedIndexChanged );
			// 
			// SetupManager
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add( this.jobSplit );
			this.Controls.Add( this._toolbar );
			this.Controls.Add( this.statusTop );
			this.Controls.Add( this.statusBot );
			this.Name = "SetupManager";
			this.Size = new System.Drawing.Size( 1003, 663 );
			this.Load += new System.EventHandler( this.SetupManager_Load );
			this._toolbar.ResumeLayout( false );
			this._toolbar.PerformLayout();
			this.statusBot.ResumeLayout( false );
			this.statusBot.PerformLayout();
			this.statusTop.ResumeLayout( false );
			this.statusTop.PerformLayout();
			this.jobSplit.Panel1.ResumeLayout( false );
			this.jobSplit.Panel2.ResumeLayout( false );
			this.jobSplit.ResumeLayout( false );
			this.listSplit.Panel1.ResumeLayout( false );
			this.listSplit.Panel2.ResumeLayout( false );
			this.listSplit.ResumeLayout( false );
			this.rightSplit.Panel1.ResumeLayout( false );
			this.rightSplit.Panel2.ResumeLayout( false );
			this.rightSplit.ResumeLayout( false );
			this.pnlWaitForTrig.ResumeLayout( false );
			this.pnlWaitForTrig.PerformLayout();
			( (System.ComponentModel.ISupportInitialize)( this.pictureBox1 ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.ctlBufMgr ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this._datumGrid ) ).EndInit();
			this.ResumeLayout( false );
			this.PerformLayout();
		}

		private System.Windows.Forms.ToolStrip _toolbar;
		private System.Windows.Forms.ToolStripButton cmdTryout;
		private System.Windows.Forms.ToolStripButton cmdTryoutStop;
		private System.Windows.Forms.ToolStripButton cmdTryoutLoop;
		private System.Windows.Forms.ToolStripButton cmdTryoutCurrent;
		private System.Windows.Forms.ToolStripButton cmdLive;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton cmdSnap;
		private System.Windows.Forms.ToolStripButton cmdWizardNext;
		private System.Windows.Forms.ToolStripButton cmdWizardPrev;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton cmdZoomIn;
		private System.Windows.Forms.ToolStripButton cmdZoomOut;
		private System.Windows.Forms.ToolStripButton cmdZoomAuto;
		private System.Windows.Forms.ToolStripButton cmdZoom1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ImageList imlMain;
		private System.Windows.Forms.ToolStripButton cmdTrain;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.Timer tmrWaitForTrig;
		private System.Windows.Forms.Timer tmrDelete;
		private System.Windows.Forms.StatusStrip statusBot;
		private System.Windows.Forms.ToolStripStatusLabel statusLabelBot;
		private System.Windows.Forms.StatusStrip statusTop;
		private System.Windows.Forms.ToolStripStatusLabel statusLabelTop;
		private System.Windows.Forms.Timer tmrAcq;
		private System.Windows.Forms.SplitContainer jobSplit;
		private System.Windows.Forms.SplitContainer listSplit;
		private FlickerFreeListView lstSteps;
		private System.Windows.Forms.SplitContainer rightSplit;
		private System.Windows.Forms.Panel pnlWaitForTrig;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button butCancelTrig;
		private Dortevan.Display.Core.BufMgrCtrl ctlBufMgr;
		private Dortevan.Display.Core.DatumGrid _datumGrid;
		private StepTreeEditor ctlStepTree;
		private System.Windows.Forms.ToolStripSplitButton cmdProperties;
		private System.Windows.Forms.ToolStripMenuItem tsMenuDoAcq;
		private System.Windows.Forms.ToolStripMenuItem tsMenuUseTriggers;
		private System.Windows.Forms.ToolStripMenuItem tsMenuUseIO;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem tsMenuRunOnModify;
	}
}
