/*
 * Runs a job-setup control that binds a step tree, a flat step list, an image editor and a
 * parameter grid to one Setup object holding the job's root step. Assigning RootStep goes through
 * EditStep, which stops any running work, rebuilds the list and selects the root. Selection from
 * the tree, the list or a clicked shape always ends in SelectItem, which keeps the tree, list row,
 * grid, status labels and the Setup and Tryout selections in line with each other. Acquire, live
 * video and tryout set flags that UpdateState and UpdateCan read to enable toolbar buttons and
 * fill Can. Tryout progress comes back through TryoutNotification, and hosts get events for log
 * lines, selection, job edits, state, options, layout and zoom.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Dortevan.Display.Core;
using Dortevan.Communications;
using Dortevan.Devices;
using Dortevan.Gui;
using Dortevan.Steps;

namespace Dortevan.Display.Setup
{
	[ToolboxBitmap( typeof( SetupManager ), "setupmanager.png" )]
	[ToolboxItem(true)]

	public partial class SetupManager : UserControl
	{
        // various constants
        private const int WAIT_FOR_TRIG_HEIGHT = 82;
        /// <summary>
        /// WAIT_FOR_TRIG_HEIGHT is where the trigger panel starts (Y = -82), and the panel moves
        /// down by this much on each timer tick. Traced: 10 ticks bring it to -2, the 11th to 6,
        /// and the 12th sees Y &gt;= 0 and stops the timer, so the slide takes about a third of a
        /// second at 30 ms per tick.
        /// </summary>
        private const int WAIT_FOR_TRIG_INC = 8;
        /// <summary>
        /// Step flags such as Trainable and Trained are compared against -1, the COM boolean true;
        /// any other value, including 1, counts as false here.
        /// </summary>
        private const int VARIANT_TRUE = -1;

        /// <summary>
        /// Layout masks for the splitter panels; OptionLayoutIsOn tests for any overlap, so a panel
        /// stays open while at least one flag in its mask is set, not only when all are set.
        /// </summary>
        private const SetupManagerLayoutOptions _showTopBottomSplit
            = SetupManagerLayoutOptions.ShowDatumGrid | SetupManagerLayoutOptions.ShowDatumGridOnRight |SetupManagerLayoutOptions.ShowView;

        private const SetupManagerLayoutOptions _showTopBottomSplitPanel1
            = SetupManagerLayoutOptions.ShowDatumGrid | SetupManagerLayoutOptions.ShowDatumGridOnRight | SetupManagerLayoutOptions.ShowView;
        private const SetupManagerLayoutOptions _showJobSplitPanel1
            = SetupManagerLayoutOptions.ShowStepTree;
        /// <summary>
        /// jobSplit panel 2 holds the list and the image/grid splitter, so it stays open while any
        /// of the list, view or grid flags is on and collapses only when all of them are off.
        /// </summary>
        private const SetupManagerLayoutOptions _showJobSplitPanel2
            = SetupManagerLayoutOptions.ShowDatumGrid | SetupManagerLayoutOptions.ShowDatumGridOnRight | SetupManagerLayoutOptions.ShowView | SetupManagerLayoutOptions.ShowItemList;

        private const SetupManagerLayoutOptions _showLeftRightSplitPanel1
            = SetupManagerLayoutOptions.ShowItemList;
        private const SetupManagerLayoutOptions _showLeftRightSplitPanel2
            = SetupManagerLayoutOptions.ShowDatumGrid | SetupManagerLayoutOptions.ShowDatumGridOnRight | SetupManagerLayoutOptions.ShowView;

        private const SetupManagerLayoutOptions _showRightSplitPanel1
            = SetupManagerLayoutOptions.ShowView;
        /// <summary>
        /// ShowDatumGridOnRight is part of this mask, so setting that flag alone, without
        /// ShowDatumGrid, still keeps the grid panel open.
        /// </summary>
        private const SetupManagerLayoutOptions _showRightSplitPanel2
            = SetupManagerLayoutOptions.ShowDatumGrid | SetupManagerLayoutOptions.ShowDatumGridOnRight;

        // member vars
        private Step _selectedStep = null;
        /// <summary>
        /// Row of lstSteps last matched to the selection by UpdateControlsForStep; EditStep and
        /// Disconnect reset it to null.
        /// </summary>
        private ListViewItem _selectedItem = null;
        /// <summary>
        /// Holds the job being edited: root step, flattened SetupSteps, current selection, buffers
        /// and device. Disconnect clears its root and EditStep sets a new one, and nearly every
        /// other method reads from it.
        /// </summary>
        private Dortevan.Gui.Setup _setup = new Dortevan.Gui.Setup();
        /// <summary>
        /// Runs single tries and multi-cycle tryouts and calls TryoutNotification from its hooks;
        /// its IsRunning flag gates most toolbar buttons and Can values.
        /// </summary>
        private Tryout _tryout;
        /// <summary>
        /// Bit flags for image-editor behaviour; every change is pushed to the child controls by
        /// UpdateOptions.
        /// </summary>
        private SetupManagerOptions _options = SetupManagerOptions.DefaultOptions;
        /// <summary>
        /// Bit flags for which panes, toolbar and status bar are shown; every change is applied by
        /// UpdateLayout.
        /// </summary>
        private SetupManagerLayoutOptions _layoutOptions = SetupManagerLayoutOptions.DefaultLayout;
        /// <summary>
        /// UpdateCan fills this on every read of Can and before each job, state, option,
        /// tryout-option and zoom event, so hosts always read values that match the latest change.
        /// </summary>
        private SetupManagerCan _can = new SetupManagerCan();
        private ZoomHelper _zoomHelper;
        /// <summary>
        /// True only while a non-null root step is loaded; every toolbar command in UpdateState
        /// requires it.
        /// </summary>
        private bool _inSetup = false;
        /// <summary>
        /// Set by DoAcquire and cleared by AcquireDone, AcquireStop or the end of the synchronous
        /// wait; the wait loop and tmrAcq poll it to see when the acquire ends.
        /// </summary>
        private bool _inAcquire = false;
        /// <summary>
        /// Set when live video is started and cleared when it is stopped; it blocks tryouts and a
        /// second live start.
        /// </summary>
        private bool _inLive = false;
        /// <summary>
        /// Set by WizardNext; UpdateCan then turns WizardStart off and WizardFinish on.
        /// </summary>
        private bool _inWizard = false;
        /// <summary>
        /// True when the current tryout was started for exactly one iteration, which makes
        /// HandleIterationDone keep the pass/fail icons instead of clearing them.
        /// </summary>
        private bool _bTryOneCycle = false;
        /// <summary>
        /// Set by TryoutStop before the run actually ends and cleared at run done; while set, the
        /// pre- and post-execute hooks stop moving the selection and stop setting step icons.
        /// </summary>
        private bool _bTryoutAborted = false;

        // CONSTRUCTOR
        public SetupManager()
		{
			// InitializeComponent must run first, because the event wiring and the ZoomHelper
			// below both use the child controls it creates.
			InitializeComponent();
            ConnectEmbeddedEvents();
            // The zoom helper works on the image control's inner buffer manager; its log and zoom
            // events are passed on as this control's own events.
            _zoomHelper = new ZoomHelper( (Dortevan.Internals.BufMgr)this.ctlBufMgr.EmbeddedBufMgr );
            _zoomHelper.LogEvent += new EventHandler<ZoomHelper.LogEventArgs>( _zoomHelper_LogEvent );
            _zoomHelper.ZoomEvent += new EventHandler<ZoomHelper.ZoomEventArgs> ( _zoomHelper_ZoomEvent );

            // create tryout object
            _tryout = new Tryout( this, new Tryout.StepNotificationDelegate( TryoutNotification ) );

            // update state
            UpdateState();
            // UpdateState ran just before this; layout and options are now applied so the
            // splitters and image control match the default flag values before any job is loaded.
            UpdateLayout();
            UpdateOptions();
        }

        void _zoomHelper_ZoomEvent( object sender, ZoomHelper.ZoomEventArgs e )
        {
            // OnZoomEvent recomputes Can before raising, so handlers see ZoomIn and ZoomOut for
            // the new zoom level.
            OnZoomEvent( new ZoomEventArgs() );
        }

        void _zoomHelper_LogEvent( object sender, ZoomHelper.LogEventArgs e )
        {
            // Zoom log lines get the same prefix as this control's own log lines.
            Log( e.msg );
        }

        // -- Things that Client Hosts can use
        public Step SelectedStep
        {
            get{ return _selectedStep; }
            // SelectStep ignores null, so assigning null leaves the previous step selected and the
            // getter still returns it.
            set{ SelectStep(value); }
        }
        public System.Collections.Generic.List<SetupItem> ItemList
        {
            // Entries come from Setup in the same order UpdateList shows them in lstSteps.
            get { return _setup.SetupSteps; }
        }
        public Step RootStep
        {
            get { return _setup.RootStep; }
            // Assigning runs the full EditStep sequence: it stops acquire, live and tryout,
            // reloads the list and raises JobChanged; assigning null unloads the job and raises
            // nothing.
            set { this.EditStep( value ); }
        }
        public DatumGrid EmbeddedDatumGrid
        {
            get { return _datumGrid; }
        }
        public BufMgrCtrl EmbeddedBufMgr
        {
            get { return ctlBufMgr; }
        }
        public SetupManagerCan Can
        {
            // Reading Can recomputes it first, so the result reflects the flags at the moment of
            // the read.
            get { UpdateCan(); return _can; }
        }

        public int ImageViewSize
        {
            get{ return rightSplit.SplitterDistance; }
            set
            {
                // SplitContainer throws when the distance does not fit its current size and
                // minimum panel sizes; such a value is dropped and the splitter keeps its old
                // position.
                try
                {
                    this.rightSplit.SplitterDistance = value;
                }
                catch(Exception){}
            }
        }
        public int ListViewSize
        {
            get { return listSplit.SplitterDistance; }
            set
            {
                // Same rule as ImageViewSize: a distance the list splitter cannot take is ignored.
                try
                {
                    this.listSplit.SplitterDistance = value;
                }
                catch (Exception) { }
            }
        }
        //

        // actions
        private void EditStep( Step step )
		{
            Log( "EditStep: " + ((step == null) ? "null" : step.Name) );

			// Tear down first so no acquire, live video or tryout keeps running against the
			// previous job; Disconnect also clears _setup.RootStep, which the next line sets
			// again.
			Disconnect();
			_setup.RootStep = step;
            this.ctlStepTree.RootStep = step;
            _inSetup = (step != null);
			_selectedItem = null;
			// Unloading with null stops here, leaving the list, grid and image empty, with no
			// selection and no JobChanged event.
			if( _setup.RootStep == null )
				return;

            // Tryout gets the same root and step list so the steps its hooks report can be found
            // in lstSteps.
            _tryout.RootStep = _setup.RootStep;
            _tryout.SetupSteps = this._setup.SetupSteps;

            try
            {
                // Show the first image buffer in the editor with tool dragging on; a job with no
                // buffer, or an edit call that throws, just leaves the image view as it is.
                if( _setup.FirstBuffer != null )
                {

                    ctlBufMgr.SetUIMode( (short)BufMgrUIMode.Normal );
                    this.ctlBufMgr.Edit( _setup.FirstBuffer.Handle, (short)0 );
                    this.ctlBufMgr.EnableToolMovement = true;
                }
            }
            catch (Exception)
            {
            }

		    //===> update list
			UpdateList();
			// Select the root so the grid and status labels show it; Disconnect nulled
			// _selectedStep, so SelectItem does not take its early return.
			SelectItem( _setup.RootStep );
			//
			UpdateState();
            // Raised last, after the list, selection and buttons are ready, so handlers see the
            // loaded job.
            OnJobChanged( new JobChangedEventArgs(JobChangedEvents.RootStepChanged, _setup.RootStep) );
        }

		private void UpdateList()
		{
			int count = 0;
            this.lstSteps.Items.Clear();
			// Rebuilds lstSteps from Setup's flat step list after any insert, delete or rename.
			foreach( SetupItem item in _setup.SetupSteps )
			{
                count++;
                Step s = item.StepCurrent;
                // Each row's key is the step handle as text, so GetItemForStep can find it with
                // Items.Find; the Tag holds the Step for list clicks, and "nada" is the blank
                // status icon.
                ListViewItem i = lstSteps.Items.Add( s.Handle.ToString(), s.Name, "nada" );
                i.Tag = s;
            }
            if (lstSteps.Items.Count > 0)
                lstSteps.Items[0].Checked = true;
        }

        private void Disconnect()
        {
            // Stop work in this order: tryout run, single try, acquire, live; each stop method
            // checks its own flag, so only the activities actually running are stopped.
            if (_tryout.IsRunning)
            {
                _tryout.Stop();
            }
            if (_tryout.IsInTry)
                _tryout.TryStop();
            if (_inAcquire)
            {
                AcquireStop();
            }
            if (_inLive)
            {
                LiveVideoStop();
            }
            // Device busy flags are cleared directly here rather than through UpdateState.
            if (this._setup.Device != null)
            {
                this._setup.Device.IsInTryout = false;
                this._setup.Device.IsInLive = false;
                this._setup.Device.IsInAcquire = false;
            }

            _selectedItem = null;
            _selectedStep = null;
            ctlStepTree.RootStep = null;

            // The image editor gets handle 0, the grid a null step and the list is emptied before
            // the root is dropped, so none of them still point at the unloaded job.
            this.ctlBufMgr.Edit( 0, (short)BufMgrUIMode.Normal );
            this._datumGrid.ShowDatumsForStep( (IStep)null );
            lstSteps.Items.Clear();

            _setup.RootStep = null;
            _inSetup = false;
        }

        // tryout event handler
        private bool CheckIfTrigDlgNeeded()
        {
            // Shows the trigger panel only when the UseTriggers tryout option is on and the job
            // reports UsesTrigger, and returns whether it was shown so the caller can hold back
            // selection until the trigger arrives.
            if (!this.OptionTryoutIsOn(SetupManagerTryoutOptions.UseTriggers))
            {
                return false;
            }

            if (_setup.UsesTrigger == true)
            {
                ShowWaitForTrig(true);
                return true;
            }
            return false;
        }
        private void TryoutNotification( object notifier, TryoutArgs e )
		{
			// Called by Tryout's hooks; each case updates the UI for one phase of a single try or
			// a tryout run.
			switch( e.Operation )
			{
				//-- PRE EXECUTE
                case EnumHook.HOOK_PRE_EXECUTE:
                    // During a tryout run, follow the executing step unless a stop was requested;
                    // for a snap step that shows the trigger panel, selection waits until
                    // post-execute, where the step is selected as the panel is hidden.
                    if ((_tryout.IsInTryout == true) && (!this._bTryoutAborted))
                    {
                        _setup.SelectedStep = e.TryoutStep;
                        bool bShowTrig = false;

                        if (_setup.IsSnap)
                        {
                            bShowTrig = CheckIfTrigDlgNeeded();
                        }
                        if (!bShowTrig)
                        {
                            SelectItem(e.TryoutStep);                        
                        }
                    }
                    break;
				//-- POST EXECUTE
                case EnumHook.HOOK_POST_EXECUTE:
                    // When IsInspection is false and no stop was requested, the finished step's
                    // row gets its pass or fail icon; the inspection's overall icon is set by
                    // UpdateInspectionState.
                    if (!_setup.IsInspection)
                    {
                        if(!_bTryoutAborted)
	                        UpdateTryoutState( e.TryoutStep, e.Passed );
                    }
			        // Snap steps repaint the image view so the newly acquired image is shown.
			        if( _setup.IsSnap )
				        ctlBufMgr.UpdateWindow();
                    // A visible panel here means the trigger came: select the step held back at
                    // pre-execute and hide the panel.
                    if (pnlWaitForTrig.Visible)
                    {
                        SelectItem( e.TryoutStep );  // select output of tool
                        ShowWaitForTrig(false);
                    }

			        break;
				//-- RUN ITER DONE
                case EnumHook.HOOK_RUN_ITER_DONE:
                    HandleIterationDone();
                    break;
				//-- TRY DONE
                case EnumHook.HOOK_TRY_DONE:
                    // A single try finished: the image editor goes back to normal mode, buttons
                    // are enabled again and hosts are told.
                    this.LogEventMsg("TryDoneEvent");
                    ctlBufMgr.SetUIMode( (short)BufMgrUIMode.Normal );
                    UpdateState();
                    OnStateChanged( new StateChangedEventArgs( StateChangedEvents.TryoutDone ) );
                    break;
				//-- RUN DONE
                case EnumHook.HOOK_RUN_DONE:
                    // A tryout run ended, normally or by stop. The abort flag is cleared for the
                    // next run, the inspection's overall icon is set, and the selected step's
                    // controls are refreshed with bEndOfTryout true, so the grid is rebound but no
                    // tool is selected in the image.
                    this.LogEventMsg("RunDoneEvent");
                    ctlBufMgr.SetUIMode( (short)BufMgrUIMode.Normal );
                    _bTryoutAborted = false;
			        UpdateInspectionState();
			        UpdateState();
                    UpdateControlsForStep(_selectedStep, true);
			        OnStateChanged( new StateChangedEventArgs( StateChangedEvents.TryoutDone ) );
			        break;
				//-- WAITING FOR TRIG
                case EnumHook.HOOK_WAITING_FOR_TRIG:
                    // Trigger waits reported by Tryout show and hide the same sliding panel used
                    // for acquire and live video.
                    ShowWaitForTrig(true);
                    break;
				//-- TRIG DONE
                case EnumHook.HOOK_TRIG_DONE:
                    ShowWaitForTrig(false);
                    break;
				default:
					break;
			}
		}
		private void HandleIterationDone()
		{
			// Set the inspection row's icon first; ResetStatus skips inspection rows, so that icon
			// survives while the other rows are cleared for the next loop iteration. One-cycle or
			// stopped runs keep all icons so the last result stays visible.
			UpdateInspectionState();
			if( (!_bTryOneCycle) && (!_bTryoutAborted) )
				ResetStatus();

			// A report is built only when a host listens and the job has an inspection step.
			if( ( TryoutIterationDone != null ) && ( _setup.Inspection != null ) )
			{
				InspectionReport report = new InspectionReport( _setup.Inspection as InspectionStep );
				TryoutIterationDone( this, new TryoutIterationDoneEventArgs( report ) );
			}

			UpdateState();
		}

        private void ShowWaitForTrig( bool bShow )
        {
            if( bShow )
            {
                // Start the panel a full panel height above its container (Y = -82) and let the 30
                // ms timer slide it down; hiding is immediate and stops the timer.
                Point pt = this.pnlWaitForTrig.Location;
                pt.Y = -WAIT_FOR_TRIG_HEIGHT;
                this.pnlWaitForTrig.Location = pt;
                this.pnlWaitForTrig.Visible = true;
                this.pnlWaitForTrig.BringToFront();
                this.tmrWaitForTrig.Interval = 30;
                this.tmrWaitForTrig.Enabled = true;
            }
            else
            {
                this.pnlWaitForTrig.Visible = false;
                this.tmrWaitForTrig.Enabled = false;
            }
        }

        private void tmrWaitForTrig_Tick( object sender, EventArgs e )
        {
            // Each tick moves the panel down 8 pixels until Y is no longer negative, then stops
            // the timer, so the panel settles at a Y between 0 and 7.
            if( this.pnlWaitForTrig.Location.Y < 0 )
            {
                Point pt = this.pnlWaitForTrig.Location;
                pt.Y += WAIT_FOR_TRIG_INC;
                this.pnlWaitForTrig.Location = pt;

            }
            else
            {
                this.tmrWaitForTrig.Enabled = false;
            }
        }

        private void UpdateInspectionState()
		{
			if( _setup.Inspection != null )
			{
				// A Status value that is not a bool, including null, counts as failed.
				bool? bPassed = StepHelper.Datum( _setup.Inspection, "Status" ).Value as bool?;
				bool bRunResult = false;
				if( bPassed.HasValue )
					bRunResult = bPassed.Value;
				UpdateTryoutState( _setup.Inspection, bRunResult );
			}
		}
		private void UpdateTryoutState( Step TryoutStep, bool Passed )
		{
			ListViewItem item = GetItemForStep( TryoutStep );
			if( item != null )
			{
                // "pass" and "fail" are image keys in imlMain; a step with no row in the list is
                // skipped.
                item.ImageKey = (Passed == true) ? "pass" : "fail";
                item.StateImageIndex = 0;
            }
        }
        private ListViewItem GetItemForStep( Step theStep )
        {
            if (theStep == null)
                return null;

            // Items.Find matches the row Name that UpdateList set to the handle text; when several
            // rows match, the first one is used.
            ListViewItem[] results = lstSteps.Items.Find(theStep.Handle.ToString(), true);
            if (results.Length > 0)
                return results[0];
            else
                return null;
        }

		private void SetupManager_Load(object sender, System.EventArgs e)
		{

		}

		[Category( "Dortevan" ), Description( "Event raised for debugging log info." )]
		public event EventHandler<LogEventArgs> LogEvent;
		protected virtual void OnLogEvent( LogEventArgs e )
		{
			if( LogEvent != null )
				LogEvent( this, e );
		}

		[Category( "Dortevan" ), Description( "Event raised when a tryout iteration is finished." )]
		public event EventHandler<TryoutIterationDoneEventArgs> TryoutIterationDone;

		[Category( "Dortevan" ), Description( "Event raised when layout has changed." )]
		public event EventHandler<LayoutChangedEventArgs> LayoutChanged;
		protected virtual void OnLayoutChanged( LayoutChangedEventArgs e )
		{
			if( LayoutChanged != null )
				LayoutChanged( this, e );
		}

		[Category( "Dortevan" ), Description( "Event raised when selected Step has changed." )]
		public event EventHandler<SelectionChangedEventArgs> StepSelected;
		protected virtual void OnStepSelected( SelectionChangedEventArgs e )
		{
			if( StepSelected != null )
				StepSelected( this, e );
		}

		[Category( "Dortevan" ), Description( "Event raised when a Datum Value has changed" )]
		public event EventHandler<DatumEventArgs> DatumChanged;
		protected virtual void OnDatumChanged( DatumEventArgs e )
		{
			if( DatumChanged != null )
				DatumChanged( this, e );
		}

		[Category( "Dortevan" ), Description( "Event raised when a Datum is selected in the DatumGrid" )]
		public event EventHandler<DatumEventArgs> DatumSelected;
		protected virtual void OnDatumSelected( DatumEventArgs e )
		{
			if( DatumSelected != null )
				DatumSelected( this, e );
		}

		[Category( "Dortevan" ), Description( "Event raised when job has changed." )]
		public event EventHandler<JobChangedEventArgs> JobChanged;
		protected virtual void OnJobChanged( JobChangedEventArgs e )
		{
			// Job, state, option, tryout-option and zoom events recompute Can before raising, so
			// handlers that read Can see values consistent with the change.
			UpdateCan();
			if( JobChanged != null )
				JobChanged( this, e );
		}

		[Category( "Dortevan" ), Description( "Event raised when state has changed." )]
		public event EventHandler<StateChangedEventArgs> StateChanged;
		protected virtual void OnStateChanged( StateChangedEventArgs e )
		{
			UpdateCan();
			if( StateChanged != null )
				StateChanged( this, e );
		}

		[Category( "Dortevan" ), Description( "Event raised when option has changed." )]
		public event EventHandler<OptionsChangedEventArgs> OptionsChanged;
		protected virtual void OnOptionsChanged( OptionsChangedEventArgs e )
		{
			UpdateCan();
			if( OptionsChanged != null )
				OptionsChanged( this, e );
		}

		[Category( "Dortevan" ), Description( "Event raised when tryout option has changed." )]
		public event EventHandler<TryoutOptionsChangedEventArgs> TryoutOptionsChanged;
		protected virtual void OnTryoutOptionsChanged( TryoutOptionsChangedEventArgs e )
		{
			UpdateCan();
			if( TryoutOptionsChanged != null )
				TryoutOptionsChanged( this, e );
		}

		[Category( "Dortevan" ), Description( "Event raised when option has changed." )]
		public event EventHandler<ZoomEventArgs> ZoomEvent;
		protected virtual void OnZoomEvent( ZoomEventArgs e )
		{
			UpdateCan();
			if( ZoomEvent != null )
				ZoomEvent( this, e );
		}

		private void ConnectEmbeddedEvents()
		{
			// Wires the child controls' events into this class: selections end in SelectItem, and
			// inserts, moves and deletes end in a list refresh plus JobChanged.
			ctlBufMgr.AcquireDone += new EventHandler( ctlBufMgr_AcquireDone );
			ctlBufMgr.ToolSelected += new _DBufMgrEvents_ToolSelectedEventHandler( ctlBufMgr_ToolSelected );
			ctlBufMgr.ToolInserted += new _DBufMgrEvents_ToolInsertedEventHandler( ctlBufMgr_ToolInserted );
			ctlBufMgr.ToolMoved += new _DBufMgrEvents_ToolMovedEventHandler( ctlBufMgr_ToolMoved );
			ctlBufMgr.ToolToBeDeleted += new _DBufMgrEvents_ToolToBeDeletedEventHandler( ctlBufMgr_ToolToBeDeleted );
			ctlStepTree.StepInserted += new StepEventHandler( ctlStepTree_StepInserted );
			ctlStepTree.StepRenamed += new StepEventHandler( ctlStepTree_StepRenamed );
			ctlStepTree.StepToBeDeleted += new StepEventHandler( ctlStepTree_StepToBeDeleted );
			ctlStepTree.StepSelected += new StepEventHandler( ctlStepTree_StepSelected );
			_datumGrid.DatumChanged += new __DatumGrid_DatumChangedEventHandler( _datumGrid_DatumChanged );
			_datumGrid.OnDatumEditorShown += new __DatumGrid_OnDatumEditorShownEventHandler( _datumGrid_OnDatumEditorShown );
		}

		private void ctlStepTree_StepSelected( Step step )
		{
			SelectStep( step );
		}

		private void ctlStepTree_StepToBeDeleted( Step step )
		{
			LogEventMsg( "ToolToBeDeleted" );
            // Deleting the root unloads the whole job before hosts are told.
            if (step == _setup.RootStep)
                Disconnect();
			// JobChanged is raised while the step still exists; the list and tree are rebuilt from
			// tmrDelete's tick, which the message loop delivers only after this handler and the
			// tree's delete have returned.
			OnJobChanged( new JobChangedEventArgs( JobChangedEvents.ToolToBeDeleted, step ) );
			// use timer instead of doing this directly.
			tmrDelete.Enabled = true;
		}

		private void ctlStepTree_StepRenamed( Step step )
		{
			// A rename changes the text of the list rows and the labels drawn in the image, so
			// both are redrawn.
			UpdateList();
			ctlBufMgr.Refresh();
		}

		private void ctlStepTree_StepInserted( Step step )
		{
			// Setup.Update rebuilds SetupSteps before UpdateList reads it; the new step is then
			// selected.
			_setup.Update();
			UpdateList();
			SelectItem( step );
			UpdateState();
			OnJobChanged( new JobChangedEventArgs( JobChangedEvents.ToolInserted, step ) );
		}

		private void _datumGrid_OnDatumEditorShown( object sender, __DatumGrid_OnDatumEditorShownEvent e )
		{
			LogEventMsg( "DatumSelected" );
			// If the object is not a Datum, the event carries null and ParentStep stays null.
			OnDatumSelected( new DatumEventArgs( e.d as Datum ) );
		}

		private void _datumGrid_DatumChanged( object sender, __DatumGrid_DatumChangedEvent e )
		{
			LogEventMsg( "DatumChanged" );
			OnDatumChanged( new DatumEventArgs( e.d as Datum ) );
		}

		private void ctlBufMgr_ToolToBeDeleted( object sender, _DBufMgrEvents_ToolToBeDeletedEvent e )
		{
			LogEventMsg( "ToolToBeDeleted" );
			// The handle is turned into a Step now, while the step still exists, before the
			// delayed refresh runs.
			OnJobChanged( new JobChangedEventArgs( JobChangedEvents.ToolToBeDeleted, StepHelper.StepFromHandle( e.hStep ) ) );
			// use timer instead of doing this directly.
			tmrDelete.Enabled = true;
		}

		private void ctlBufMgr_AcquireDone( object sender, EventArgs e )
		{
			LogEventMsg( "AcquireDone" );
			// Clearing the flag ends DoAcquire's wait loop or tmrAcq's polling, whichever is
			// waiting.
			_inAcquire = false;
            ShowWaitForTrig(false);
            UpdateState();
			OnStateChanged( new StateChangedEventArgs( StateChangedEvents.AcquireDone ) );
		}

		private void ctlBufMgr_ToolMoved( object sender, _DBufMgrEvents_ToolMovedEvent e )
		{
			LogEventMsg( "ToolMoved" );
			UpdateState();
			// Moving a tool changes the job, so hosts get JobChanged with the moved step.
			OnJobChanged( new JobChangedEventArgs( JobChangedEvents.ToolMoved, StepHelper.StepFromHandle( e.hStep ) ) );
		}

		private void ctlBufMgr_ToolInserted( object sender, _DBufMgrEvents_ToolInsertedEvent e )
		{
			HandleToolInserted( e.hStep );
			return;
        }

		private void ctlBufMgr_ToolSelected( object sender, _DBufMgrEvents_ToolSelectedEvent e )
		{
			Step step = StepHelper.StepFromHandle(e.hStep);
			// Tagged ShapeSelected so hosts can tell a click in the image from a tree or list
			// selection.
			SelectItem( step, SelectionChangedEvents.ShapeSelected );
		}

		private void HandleToolInserted( int hStep )
		{
			LogEventMsg( "ToolInserted" );
			// Unlike an insert from the tree, an insert from the image is not known to the tree,
			// so it is refreshed as well as the list.
			_setup.Update();
			UpdateList();
			this.ctlStepTree.RefreshTree();
			SelectItem( StepHelper.StepFromHandle( hStep ) );
			UpdateState();
			OnJobChanged( new JobChangedEventArgs( JobChangedEvents.ToolInserted, StepHelper.StepFromHandle( hStep ) ) );
		}

		private void HandleToolDeleted()
		{
			// Runs from tmrDelete after the delete has finished: Setup, list and tree are rebuilt
			// and the selection falls back to the root.
			_setup.Update();
			_selectedStep = null;
			UpdateList();
			this.ctlStepTree.RefreshTree();
			SelectItem( _setup.RootStep );
			UpdateState();
		}

		// public options
		public SetupManagerTryoutOptions OptionsTryout
		{
			get{ return _tryout.Options; }
			set
			{
				// The event is raised only when the mask really changed.
				SetupManagerTryoutOptions oldOps = _tryout.Options;
				_tryout.Options = value;
				if( oldOps != _tryout.Options )
					OnTryoutOptionsChanged( new TryoutOptionsChangedEventArgs( _tryout.Options ) );
			}
		}
		public bool OptionTryoutIsOn( SetupManagerTryoutOptions op )
		{
			// Any overlap counts: DoAcquire|UseTriggers tests true when only UseTriggers is on.
			return ((op & _tryout.Options) != 0);
		}
		public SetupManagerTryoutOptions OptionTryoutSet( SetupManagerTryoutOptions op, bool bSet )
		{
			SetupManagerTryoutOptions oldOps = _tryout.Options;
			// Sets or clears only op's bits and returns the resulting mask; the event fires only
			// if that mask differs from before.
			if( bSet == true )
				_tryout.Options |= op;
			else
				_tryout.Options &= ~op;
			if( oldOps != _tryout.Options )
				OnTryoutOptionsChanged( new TryoutOptionsChangedEventArgs( _tryout.Options ) );

			return _tryout.Options;
		}
		private void GetOptionsFromSetupMgr()
		{
			// Copies the image control's current settings into _options; each real change raises
			// OptionsChanged and pushes every option back to the control.
			OptionSet( SetupManagerOptions.AllowMouseToolInsertion, ctlBufMgr.AllowMouseToolInsertion );
			OptionSet( SetupManagerOptions.AutoRegenerate, ctlBufMgr.AutoRegenerate );
			OptionSet( SetupManagerOptions.AutoRetrain, ctlBufMgr.AutoRetrain );
			OptionSet( SetupManagerOptions.AllowContextMenu, ctlBufMgr.EnableContextMenu );
			OptionSet( SetupManagerOptions.EditGraphics, ctlBufMgr.EnableEditGraphics );
			OptionSet( SetupManagerOptions.RunGraphics, ctlBufMgr.EnableRunGraphics );
			OptionSet( SetupManagerOptions.AllowToolMovement, ctlBufMgr.EnableToolMovement );
		}
		private void UpdateOptions()
		{
			ctlBufMgr.AllowMouseToolInsertion = OptionIsOn( SetupManagerOptions.AllowMouseToolInsertion );
			ctlBufMgr.AutoRegenerate = OptionIsOn( SetupManagerOptions.AutoRegenerate );
			// The grid's AutoRegenerate always follows the image control's, so editing a datum and
			// moving a tool behave alike.
			this._datumGrid.AutoRegenerate = ctlBufMgr.AutoRegenerate;
			ctlBufMgr.AutoRetrain = OptionIsOn( SetupManagerOptions.AutoRetrain );
			ctlBufMgr.EnableContextMenu = OptionIsOn( SetupManagerOptions.AllowContextMenu );
			ctlBufMgr.EnableEditGraphics = OptionIsOn( SetupManagerOptions.EditGraphics );
			ctlBufMgr.EnableRunGraphics = OptionIsOn( SetupManagerOptions.RunGraphics );
			ctlBufMgr.EnableToolMovement = OptionIsOn( SetupManagerOptions.AllowToolMovement );
		}
		public SetupManagerOptions Options
		{
			get{ return _options; }
			set
			{
				// Assigning the same mask again does nothing; a new mask is pushed to the controls
				// before hosts are told.
				SetupManagerOptions oldOps = _options;
				_options = value;
				if( _options != oldOps )
				{
					UpdateOptions();
					OnOptionsChanged( new OptionsChangedEventArgs( _options ) );
				}
			}
		}
		public bool OptionIsOn( SetupManagerOptions op )
		{
			// True when any bit of op is set in the current options.
			return ((op & _options) != 0);
		}
		public void OptionSet( SetupManagerOptions op, bool bSet )
		{
			// Setting an option that is already on, or clearing one already off, is silent: no
			// push and no event.
			SetupManagerOptions oldOps = _options;
			if( bSet == true )
				_options |= op;
			else
				_options &= ~op;
			if( oldOps != _options )
			{
				UpdateOptions();
				OnOptionsChanged( new OptionsChangedEventArgs( _options ) );
			}
		}
		private void UpdateLayout()
		{
			// Each splitter panel collapses only when none of its mask's flags is on; the grid
			// sits beside the image (Vertical) when ShowDatumGridOnRight is on, otherwise below
			// it.
			jobSplit.Panel1Collapsed = !OptionLayoutIsOn( SetupManagerLayoutOptions.ShowStepTree );
			jobSplit.Panel2Collapsed = !OptionLayoutIsOn( _showJobSplitPanel2 );
			listSplit.Panel1Collapsed = !OptionLayoutIsOn( SetupManagerLayoutOptions.ShowItemList );
			listSplit.Panel2Collapsed = !OptionLayoutIsOn( _showLeftRightSplitPanel2 );
			rightSplit.Panel1Collapsed = !OptionLayoutIsOn( _showRightSplitPanel1 );
			rightSplit.Panel2Collapsed = !OptionLayoutIsOn( _showRightSplitPanel2 );
			lstSteps.Visible = OptionLayoutIsOn( SetupManagerLayoutOptions.ShowItemList );
			ctlBufMgr.ShowStatusbar = OptionLayoutIsOn( SetupManagerLayoutOptions.ShowBufStatusbar );
			_toolbar.Visible = OptionLayoutIsOn( SetupManagerLayoutOptions.ShowToolbar );
			rightSplit.Orientation = (OptionLayoutIsOn( SetupManagerLayoutOptions.ShowDatumGridOnRight )) ? Orientation.Vertical : Orientation.Horizontal;
		}
		private void UpdateCan()
		{
			// Acquire needs a loaded job and no acquire running; live also needs no live session
			// and no tryout; tryout needs a job with no tryout and no live. Example: during live
			// video, Acquire stays true while LiveVideoStart and every Tryout value are false.
			Log( "UpdateCan" );
			bool hasRootStep = _setup.RootStep != null;
			bool can_acquire = _inAcquire ? false : hasRootStep;
			bool can_live = can_acquire && !_inLive && !_tryout.IsRunning;
			_can.Acquire = can_acquire;
			_can.AcquireStart = can_acquire;
			_can.AcquireStop = _inAcquire;
			_can.AcquireWithTimeout = can_acquire;
			_can.LiveVideoStart = can_live;
			_can.LiveVideoStop = _inLive;
			_can.WizardStart = hasRootStep && !_inWizard;
			_can.WizardFinish = _inWizard;
			// List navigation depends on where Setup's selection sits in the flat list.
			_can.SelectNextItemInList = !_setup.AtListEnd;
			_can.SelectPrevItemInList = !_setup.AtListStart;
			bool okToTry = hasRootStep && !_tryout.IsRunning && !_inLive;
			_can.TryoutCurrentItem = okToTry;
			_can.TryoutOneCycle = okToTry;
			_can.TryoutStart = okToTry;
			_can.TryoutStop = _tryout.IsRunning;
			_can.TrainCurrentItem = this.IsCurrentItemTrainable;
			_can.UntrainCurrentItem = this.IsCurrentItemUntrainable;
			// Zoom limits come from the zoom helper, so they change after every zoom call.
			_can.ZoomIn = _zoomHelper.CanZoomIn;
			_can.ZoomOut = _zoomHelper.CanZoomOut;

            Log("_can.ZoomIn", _can.ZoomIn);
            Log("_can.ZoomOut", _can.ZoomOut);

        }
		private void UpdateState()
		{
			UpdateCan();
			// Toolbar buttons follow stricter rules than Can: all need _inSetup, and tryout,
			// wizard and train buttons are also off during an acquire. Snap stays enabled during
			// its own acquire so the checked button can be clicked again to stop it.
			cmdLive.Enabled = _inSetup && _setup.CanDoLiveVideo && !_tryout.IsRunning && !_inAcquire;
			cmdLive.Checked = _inLive;
			cmdSnap.Enabled = _inSetup && !_tryout.IsRunning && !_inLive;
			cmdSnap.Checked = _inAcquire;
			bool ok = _inSetup && !_tryout.IsRunning && !_inAcquire && !_inLive;
			cmdTryout.Enabled = ok;
			cmdTryoutCurrent.Enabled = ok;
			cmdTryoutLoop.Enabled = ok;
			cmdTryoutStop.Enabled = _inSetup && _tryout.IsRunning;
			cmdWizardNext.Enabled = ok;
			cmdWizardPrev.Enabled = ok;
			UpdateTrainButton( _selectedStep );

			// The device's busy flags are kept in line with the same state the buttons use.
			if( this._setup.Device != null )
			{
				this._setup.Device.IsInAcquire = _inAcquire;
				this._setup.Device.IsInLive = _inLive;
				this._setup.Device.IsInTryout = _tryout.IsRunning;
			}
		}
		private void UpdateTrainButton( Step theStep )
		{
			// A null step leaves the train button as it was. Otherwise: half-transparent green
			// when the step is trainable and trained, half-transparent red when it is trainable
			// but not trained, transparent when it is not trainable.
			if( theStep != null )
			{
				bool ok = _inSetup && !_tryout.IsRunning && !_inAcquire && !_inLive;
				cmdTrain.Enabled = ok && (_selectedStep.Trainable == VARIANT_TRUE);
				cmdTrain.BackColor = (_selectedStep.Trainable == VARIANT_TRUE)
					? (_selectedStep.Trained == VARIANT_TRUE)
						? Color.FromArgb( 128, Color.Green )
						: Color.FromArgb( 128, Color.Red )
					: Color.Transparent;
			}
		}
		public SetupManagerLayoutOptions OptionsLayout
		{
			get{ return _layoutOptions; }
			set
			{
				// Same pattern as Options: only a real change re-lays out the panes and raises
				// LayoutChanged.
				SetupManagerLayoutOptions oldOps = _layoutOptions;
				_layoutOptions = value;
				if( _layoutOptions != oldOps )
				{
					UpdateLayout();
					OnLayoutChanged( new LayoutChangedEventArgs( _layoutOptions ) );
				}
			}
		}
		public bool OptionLayoutIsOn( SetupManagerLayoutOptions lo )
		{
			// True when any bit of lo is set, the rule the splitter masks rely on.
			return ((lo & _layoutOptions) != 0);
		}
		public void OptionLayoutSet( SetupManagerLayoutOptions lo, bool bSet )
		{
			// Layout is redone and the event raised only when the mask actually changed.
			SetupManagerLayoutOptions oldOps = _layoutOptions;
			if( bSet == true )
				_layoutOptions |= lo;
			else
				_layoutOptions &= ~lo;
			if( oldOps != _layoutOptions )
			{
				UpdateLayout();
				OnLayoutChanged( new LayoutChangedEventArgs( _layoutOptions ) );
			}
		}
		public void SelectStep( Step step )
		{
			// Null is ignored, so the SelectedStep setter can never clear the selection.
			if( step != null )
				SelectItem( step );
		}
		public bool WizardNext()
		{
			// Runs the current step with Try, waits with TryWaitForComplete(0), then moves to
			// Setup's NextStep; it always returns true, whatever the run's result.
			_inWizard = true;
			OnStateChanged( new StateChangedEventArgs( StateChangedEvents.WizardNext ) );
			_tryout.Try();
			UpdateState();
			_tryout.TryWaitForComplete( 0 );
			SelectItem( _setup.NextStep );

			return true;
		}

		public bool WizardPrev()
		{
			// Only moves the selection back; unlike WizardNext it does not run any step.
			OnStateChanged( new StateChangedEventArgs( StateChangedEvents.WizardPrev ) );
			SelectItem( this._setup.PreviousStep );
			return true;
		}
		public bool SelectNextItemInList()
		{
			// Moves relative to Setup's SelectedItem, which SelectItem keeps in line with the
			// current selection.
			return SelectItem( _setup.SelectedItem.StepNext );
		}
		public bool SelectPrevItemInList()
		{
			return SelectItem( _setup.SelectedItem.StepPrev );
		}
		public bool Acquire()
		{
			// A timeout of 0 means the wait loop below never times out; it ends only when
			// _inAcquire is cleared.
			return DoAcquire( true, 0 );
		}
		public bool AcquireWithTimeout( int timeout )
		{
			return DoAcquire( true, timeout );
		}
		public bool AcquireStart()
		{
			return DoAcquire( false, 0 );
		}
		private bool DoAcquire( bool bSynch, int timeout )
		{
			// Relies on the Can values from the last UpdateCan, which UpdateState and every state
			// event refresh.
			if( _can.Acquire == false )
				return false;

			_inAcquire = true;
			LogEventMsg( "AcquireStarted" );
			OnStateChanged( new StateChangedEventArgs( StateChangedEvents.AcquireStarted ) );
			UpdateState();

			// The panel is shown if needed; with triggers off, Tryout's trigger is disabled so the
			// acquire does not wait, and it is enabled again when the acquire ends, in the wait
			// loop or in tmrAcq.
			CheckIfTrigDlgNeeded();
			if (!this.OptionTryoutIsOn(SetupManagerTryoutOptions.UseTriggers))
			{
                this._tryout.TriggerEnable(false);
			}

			try
			{
				// If the acquire call throws, stop it, hide the panel, put the selected snap
				// step's output image back in the editor and report failure.
				ctlBufMgr.Acquire( false, 0 );
			}
			catch( Exception ex )
			{
				AcquireStop();
                ShowWaitForTrig(false);
                _tryout.TriggerEnable( true );
                try
                {
                    if (this._setup.SelectedSnap != null)
                        this.ctlBufMgr.Edit(this._setup.SelectedSnap.BufferOutput.Handle, (short)BufMgrUIMode.Normal);
                }
                catch { }

				return false;
			}

			// Waits about 10 ms per pass while pumping messages, so AcquireDone can arrive and
			// clear _inAcquire. Example: with timeout 500, the first pass after 500 ms have passed
			// sets timedOut, AcquireStop runs and the method returns false.
			if( bSynch == true )
			{
				Stopwatch stopWatch = new Stopwatch();
				stopWatch.Start();
				bool timedOut = false;
				do
				{
					System.Threading.Thread.Sleep( 10 );
					Application.DoEvents();
					bool bDone = ctlBufMgr.AcquireStatus;
					if( timeout > 0 )
					{
						if( stopWatch.ElapsedMilliseconds > timeout )
							timedOut = true;
					}
				} while( _inAcquire && (timedOut==false) );

				if( timedOut == true )
				{
					AcquireStop();
                    ShowWaitForTrig(false);
				}
				bool bSuccess = ctlBufMgr.AcquireStatus;
				_tryout.TriggerEnable( true );
				_inAcquire = false;
				UpdateState();

				return (timedOut==false);
			}
			else
			{
				// Asynchronous start returns at once; tmrAcq polls every 10 ms until AcquireDone
				// clears the flag.
				tmrAcq.Enabled = true;
				return true;
			}
		}
		private void tmrAcq_Tick( object sender, System.EventArgs e )
		{
			// Does nothing until AcquireDone clears _inAcquire, then stops itself, enables
			// triggers again and refreshes the buttons.
			bool bSuccess = ctlBufMgr.AcquireStatus;
			if( _inAcquire == false )
			{
				tmrAcq.Enabled = false;
				bSuccess = ctlBufMgr.AcquireStatus;
				_tryout.TriggerEnable( true );
				_inAcquire = false;
				UpdateState();
			}
		}
		public void AcquireStop()
		{
			// Asks the image control to stop, then pumps messages about every 20 ms until
			// AcquireStatus reports done; it returns only after that.
			if( _inAcquire )
			{
				ctlBufMgr.AcquireStop();
				bool bDone;
				do
				{
					bDone = ctlBufMgr.AcquireStatus;
					Application.DoEvents();
					System.Threading.Thread.Sleep( 20 );
				} while( bDone == false );

				_inAcquire = false;
				UpdateState();
			}
		}
		public bool AcquireActive()
		{
			return _inAcquire;
		}
		public bool LiveVideoStart()
		{
			return DoLiveVideo( true );
		}
		public bool LiveVideoStop()
		{
			return DoLiveVideo( false );
		}
		/// <summary>
		/// The image editor goes into Tryout mode and icons are cleared, then the selected step,
		/// which SelectItem handed to Tryout, is run once; HOOK_TRY_DONE sets normal mode again.
		/// </summary>
		public bool TryoutCurrentItem()
		{
			ctlBufMgr.SetUIMode( (short)BufMgrUIMode.Tryout );
			ResetStatus();
			bool retVal = _tryout.Try();
			UpdateState();

			return retVal;
		}
		public bool TryoutStart()
		{
			return TryoutStart( 0 );
		}
		/// <summary>
		/// The grid is detached for the run and rebound by TryoutStop or at run done; a value of 1
		/// marks a one-cycle run, and TryoutStart() passes 0.
		/// </summary>
		public bool TryoutStart( int nIterations )
		{
			try
			{
				LogEventMsg( "TryoutStart" );
				ctlBufMgr.SetUIMode( (short)BufMgrUIMode.Tryout );
				_datumGrid.EditStep( null );
				ResetStatus();
				_bTryOneCycle = (nIterations == 1);
				_tryout.Start( nIterations );
				UpdateState();
				OnStateChanged( new StateChangedEventArgs( StateChangedEvents.TryoutStarted ) );
				return true;
			}
			catch( Exception e )
			{
				Log( "ERROR TryoutStart Failed: " + e.Message );
				ctlBufMgr.SetUIMode( (short)BufMgrUIMode.Normal );
				_datumGrid.EditStep( _selectedStep );
				UpdateState();
				return false;
			}
		}
		public bool TryoutOneCycle()
		{
			return TryoutStart( 1 );
		}
		public bool TryoutStop()
		{
			// The abort flag is set before Stop so hooks that arrive while the run shuts down no
			// longer move the selection or set icons; HOOK_RUN_DONE clears it.
			UpdateState();
			LogEventMsg( "TryoutStop" );
			_bTryoutAborted = true;
			_tryout.Stop();
			_datumGrid.EditStep( _selectedStep );
			UpdateState();	// need to re-update because the user will be unable to
							// Cancel until the tryout actually finishes
			return true;
		}
		public void TrainCurrentItem()
		{
			// After a successful train, with auto-regenerate on, the step is run again so its
			// outputs match the new training.
			if (_selectedStep != null && _selectedStep.Trainable == VARIANT_TRUE)
			{
                _selectedStep.Train();
				if (_selectedStep.Trained == VARIANT_TRUE && ctlBufMgr.AutoRegenerate) {
					TryoutCurrentItem();
                }
                UpdateState();
                LogEventMsg("ToolTrained");
                OnJobChanged( new JobChangedEventArgs( JobChangedEvents.ToolTrained, _selectedStep ) );
			}
		}
		public void UntrainCurrentItem()
		{
			// Untraining only changes the step; buttons and Can are refreshed on the next state
			// update.
			if (_selectedStep != null) {
                _selectedStep.Untrain();
            }
		}
		public bool IsCurrentItemTrained
		{
			get
			{
				return (_selectedStep != null) && (_selectedStep.Trained == VARIANT_TRUE);
			}
		}
		public bool IsCurrentItemTrainable
		{
			get{ return (_selectedStep != null) && (_selectedStep.Trainable == VARIANT_TRUE); }
		}
		public bool IsCurrentItemUntrainable
		{
			// A step counts as untrainable here only if it is also trained at the moment.
			get{ return (_selectedStep != null) && (IsCurrentItemTrained && (_selectedStep.Untrainable == VARIANT_TRUE)); }
		}
		public void ZoomIn()
		{
			_zoomHelper.ZoomIn();
			// Every manual zoom unchecks auto zoom; only ZoomAuto checks it.
			cmdZoomAuto.Checked = false;
		}
		public void ZoomOut()
		{
			_zoomHelper.ZoomOut();
			cmdZoomAuto.Checked = false;
		}
		public void ZoomAuto()
		{
			_zoomHelper.ZoomFit();
			cmdZoomAuto.Checked = true;
		}
		public void ZoomOne()
		{
			_zoomHelper.ZoomOne();
			cmdZoomAuto.Checked = false;
		}

		private void cmdTryout_Click( object sender, System.EventArgs e )
		{     
			// The first tryout button runs one cycle, so its iteration result stays on the icons.
			this.TryoutStart( 1 );        
		}

		private void cmdTryoutCurrent_Click( object sender, System.EventArgs e )
		{
			TryoutCurrentItem();
		}

		private void cmdTryoutLoop_Click( object sender, System.EventArgs e )
		{
			// The loop button calls the overload that passes 0 iterations.
			TryoutStart();
		}

		private void cmdSnap_Click( object sender, System.EventArgs e )
		{
			// cmdSnap has CheckOnClick, so Checked is already toggled when this runs: checked
			// means start, unchecked means stop.
			if( cmdSnap.Checked == true )
				AcquireStart();
			else
				AcquireStop();
		}

		private void cmdLive_Click( object sender, System.EventArgs e )
		{
			// Like snap, the live button's Checked is already toggled and tells which way to go.
			DoLiveVideo( cmdLive.Checked );
		}

		private void cmdTryoutStop_Click( object sender, System.EventArgs e )
		{
			TryoutStop();
		}

		private bool DoLiveVideo( bool bStart )
		{
			// Because CheckOnClick toggled the button before this runs, a refused or failed
			// request puts Checked back. Returns true only when the image control's LiveVideo call
			// returned 1.
			int retVal = 0;
            if (bStart == true)
            {
                if (_can.LiveVideoStart == true)
                {
                    try
                    {
                        // The flag and StateChanged come before the device call, and the trigger
                        // is disabled first when triggers are off, so live video does not wait for
                        // one.
                        _inLive = true;
                        LogEventMsg("LiveModeStarted");
                        OnStateChanged(new StateChangedEventArgs(StateChangedEvents.LiveStarted));
                        if (!this.OptionTryoutIsOn(SetupManagerTryoutOptions.UseTriggers))
                        {
                            this._tryout.TriggerEnable(false);
                        }

                        CheckIfTrigDlgNeeded();
                        retVal = ctlBufMgr.LiveVideo(true);
                    }
                    catch
                    {
                        Log("ERROR LiveVideoStart Failed");
                        cmdLive.Checked = false;
                        _inLive = false;
                        ShowWaitForTrig(false);
                        this._tryout.TriggerEnable(true);
                    }
                }
                else
                {
                    cmdLive.Checked = false;
                }
            }
            else
            {
				// On stop, the panel is hidden and triggers enabled again whether or not the stop
				// call threw.
				if( _can.LiveVideoStop == true )
				{
					try
					{
						retVal = ctlBufMgr.LiveVideo( false );
						_inLive = false;
						LogEventMsg( "LiveModeStopped" );
						OnStateChanged( new StateChangedEventArgs( StateChangedEvents.LiveDone ) );
					}
					catch( Exception e )
					{
						Log( "ERROR LiveVideoStop Failed" );
						cmdLive.Checked = true;
					}
                    ShowWaitForTrig(false);
                    this._tryout.TriggerEnable(true);
				}
				else
				{
					cmdLive.Checked = true;
				}
            }
			UpdateState();

			return (retVal == 1);
        }
        private bool SelectItem( Step stepToSelect )
		{
			return SelectItem( stepToSelect, SelectionChangedEvents.StepSelected );
		}
		private bool SelectItem( Step stepToSelect, SelectionChangedEvents ev )
		{
            // The tree is synced even when the step is already selected, so a repeat call still
            // corrects the tree; after that, a repeat returns at once without refreshing controls
            // or raising StepSelected. Returns true in every case, including null.
            if (stepToSelect != this.ctlStepTree.SelectedStep)
            {
                this.ctlStepTree.SelectedStep = stepToSelect;
            }
			if( stepToSelect == _selectedStep )
				return true;

			// Setup and Tryout share this selection, so list navigation and TryoutCurrentItem act
			// on the same step; it is stored before UpdateControlsForStep so the list's own
			// selection event finds it already set.
			_selectedStep = stepToSelect;
			_setup.SelectedStep = _selectedStep;
			_tryout.TryoutStep = _selectedStep;

            UpdateControlsForStep(stepToSelect, false);

            // fire event
	        OnStepSelected( new SelectionChangedEventArgs( ev, stepToSelect ) );
 
			return true;
		}
        private void UpdateControlsForStep(Step theStep, bool bEndOfTryout)
        {
            //See if there is a ListViewItem that maps to this Step
            ListViewItem item = GetItemForStep(theStep);
            // Setting Selected raises lstSteps_SelectedIndexChanged, which calls SelectItem again;
            // it returns early because _selectedStep already matches.
            if( item != null )
			{
				item.EnsureVisible();
				item.Selected = true;
				_selectedItem = item;
			}
            //Display the Datums for this Step
            if (theStep != null)
            {
                if (bEndOfTryout == true)
                    Console.WriteLine("End of Tryout");
                // Show the buffer Setup marks as active for this selection.
                if (_setup.ActiveBuffer != null)
                    ctlBufMgr.Edit(_setup.ActiveBuffer.Handle, (short)BufMgrUIMode.Normal);

                // Steps of the inspection and vision-system type strings, and the end-of-tryout
                // refresh, do not select a tool shape in the image.
                if ((theStep.Type != "Step.Inspection.1") && (bEndOfTryout == false) && (theStep.Type != "Step.VisionSystem.1"))
                    this.ctlBufMgr.Select(theStep.Handle);

                // The grid stays detached while a tryout runs; TryoutStart detached it and run
                // done rebinds it.
                if (!_tryout.IsRunning)
                    this._datumGrid.EditStep(theStep);  
                
                UpdateTrainButton(_selectedStep);
                // Both status labels show the step's text, TrainInfo on top and RunInfo below.
                this.statusLabelTop.Text = theStep.TrainInfo;
                this.statusLabelBot.Text = theStep.RunInfo;
            }
        }


		private void ResetStatus()
		{
			// Clears icons on every row except those whose step has the inspection type string, so
			// the overall result stays while per-step results reset.
			foreach( ListViewItem item in lstSteps.Items )
			{
				Step s = item.Tag as Step;
                if ((s == null) || (s.Type != "Step.Inspection.1"))
                {
                    item.ImageKey = "nada";
                    item.StateImageIndex = 0;
				}
			}
		}

		//-- debug log
		private void Log( string msg )
		{
			// Every log line gets this prefix; LogEventMsg adds a second one, so its lines read
			// "SetupManager: SetupManager Embedded Event: ...".
			msg = "SetupManager: " + msg;
			OnLogEvent( new LogEventArgs( msg ) );
		}

		private void Log( string varname, bool bVal )
		{
			Log( varname + " = " + bVal.ToString() );
		}

		private void LogEventMsg( string msg )
		{
			Log( "SetupManager Embedded Event: " + msg );
		}
		//-

        //-- Control events that wont use All Step* style methods
        private void lstSteps_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ListView raises this both when a row is deselected and when one is selected; the
            // deselect pass has no selected items and is ignored.
            if (lstSteps.SelectedItems.Count == 0)
                return;

            ListViewItem lvi = lstSteps.SelectedItems[0];
            if ((null != lvi) && (null != lvi.Tag))
            {
				Step step = lvi.Tag as Step;
                // Tagged ListItemSelected so hosts can tell list clicks from other selections.
                SelectItem(step, SelectionChangedEvents.ListItemSelected);
            }
        }

		private void cmdTrain_Click( object sender, EventArgs e )
		{
			TrainCurrentItem();
		}

		private void cmdWizardNext_Click( object sender, EventArgs e )
		{
			WizardNext();
		}

		private void cmdWizardPrev_Click( object sender, EventArgs e )
		{
			WizardPrev();	
		}

		private void cmdZoomIn_Click( object sender, EventArgs e )
		{
			ZoomIn();
		}

		private void cmdZoomOut_Click( object sender, EventArgs e )
		{
			ZoomOut();
		}

		private void cmdZoomAuto_Click( object sender, EventArgs e )
		{
			ZoomAuto();
		}

		private void cmdZoom1_Click( object sender, EventArgs e )
		{
			ZoomOne();
		}
        //

        private void butCancelTrig_Click_1( object sender, EventArgs e )
        {
            // Cancels the first active activity in order: tryout run, single try, acquire, live;
            // live is unchecked first so the button agrees with the stopped state.
            if( _tryout.IsInTryout == true )
                TryoutStop();
            else if( _tryout.IsInTry == true )
                _tryout.TryStop();
            else if( _inAcquire == true )
                AcquireStop();
            else if( _inLive == true )
            {
                cmdLive.Checked = false;                
                DoLiveVideo( false );
            }
            else
                System.Console.WriteLine( "Wait For Trigger Cancel: Nothing to Cancel" );
        }
        private void tmrDelete_Tick( object sender, EventArgs e )
        {
            // Disabled first so each delete request causes one refresh; several requests before
            // the tick merge into one.
            tmrDelete.Enabled = false;
            HandleToolDeleted();
        }

        private void tsMenuDoAcq_Click( object sender, EventArgs e )
        {
            // These menu items have no CheckOnClick, so the check is toggled here and then applied
            // to the tryout options.
            this.tsMenuDoAcq.Checked = !this.tsMenuDoAcq.Checked;
            this.OptionTryoutSet( SetupManagerTryoutOptions.DoAcquire, this.tsMenuDoAcq.Checked );
        }

        private void tsMenuUseTriggers_Click( object sender, EventArgs e )
        {
            this.tsMenuUseTriggers.Checked = !this.tsMenuUseTriggers.Checked;
            this.OptionTryoutSet( SetupManagerTryoutOptions.UseTriggers, this.tsMenuUseTriggers.Checked );
        }

        private void tsMenuUseIO_Click(object sender, EventArgs e)
        {
            this.tsMenuUseIO.Checked = !this.tsMenuUseIO.Checked;
            this.OptionTryoutSet(SetupManagerTryoutOptions.UseIO, this.tsMenuUseIO.Checked);
        }
      
        private void tsMenuRunOnModify_Click( object sender, EventArgs e )
        {
            this.tsMenuRunOnModify.Checked = !this.tsMenuRunOnModify.Checked;
            this.OptionSet( SetupManagerOptions.AutoRegenerate, this.tsMenuRunOnModify.Checked );
        }
        private void cmdProperties_DropDownOpening( object sender, EventArgs e )
        {
            // Menu checks are set from the options each time the menu opens, because hosts can
            // change options through the public members.
            this.tsMenuDoAcq.Checked = this.OptionTryoutIsOn( SetupManagerTryoutOptions.DoAcquire );
            this.tsMenuUseTriggers.Checked = this.OptionTryoutIsOn( SetupManagerTryoutOptions.UseTriggers );
            this.tsMenuUseIO.Checked = this.OptionTryoutIsOn(SetupManagerTryoutOptions.UseIO);
            this.tsMenuRunOnModify.Checked = this.OptionIsOn( SetupManagerOptions.AutoRegenerate );
        }

		// event args
		public class LogEventArgs : EventArgs
		{
			public readonly string msg;
			public LogEventArgs( string msgIn )
			{
				msg = msgIn;
			}
		}

		public class TryoutIterationDoneEventArgs : EventArgs
		{
			public readonly InspectionReport Report;
			public TryoutIterationDoneEventArgs( InspectionReport rpt )
			{
				Report = rpt;
			}
		}

		public class LayoutChangedEventArgs : EventArgs
		{
			public readonly SetupManagerLayoutOptions Options;
			public LayoutChangedEventArgs( SetupManagerLayoutOptions lo )
			{
				Options = lo;
			}
		}

		public class SelectionChangedEventArgs : EventArgs
		{
			public readonly SelectionChangedEvents SelectionChangedEvent;
			public readonly Step SelectedStep;
			public SelectionChangedEventArgs( SelectionChangedEvents ev, Step theStep )
			{
				SelectionChangedEvent = ev;
				SelectedStep = theStep;
			}
		}

		public class DatumEventArgs : EventArgs
		{
			public readonly Datum DatumChanged;
			public readonly Step ParentStep;
			public DatumEventArgs( Datum theDatum )
			{
				DatumChanged = theDatum;
				// ParentStep stays null when there is no datum or its parent is not a Step.
				if( DatumChanged != null )
					ParentStep = DatumChanged.Parent as Step;
			}
		}

		public class JobChangedEventArgs : EventArgs
		{
			public readonly JobChangedEvents JobChangedEvent;
			public readonly Step StepThatChanged;
			public JobChangedEventArgs( JobChangedEvents ev, Step stepIn )
			{
				JobChangedEvent = ev;
				StepThatChanged = stepIn;
			}
		}

		public class StateChangedEventArgs : EventArgs
		{
			public readonly StateChangedEvents StateChangedEvent;
			public StateChangedEventArgs( StateChangedEvents ev )
			{
				StateChangedEvent = ev;
			}
		}

		public class OptionsChangedEventArgs : EventArgs
		{
			public readonly SetupManagerOptions Options;
			public OptionsChangedEventArgs( SetupManagerOptions op )
			{
				Options = op;
			}
		}

		public class TryoutOptionsChangedEventArgs : EventArgs
		{
			public readonly SetupManagerTryoutOptions TryoutOptions;
			public TryoutOptionsChangedEventArgs( SetupManagerTryoutOptions op )
			{
				TryoutOptions = op;
			}
		}

		public class ZoomEventArgs : EventArgs
		{
			public ZoomEventArgs()
			{
			}
		}

		/// <summary>
		/// Values are cast to short when passed to the image control's SetUIMode and Edit calls.
		/// </summary>
		private enum BufMgrUIMode : int
		{
			Normal = 0,
			Wizard = 1,
			Setup = 2,
			Tryout = 3,
			Calib = 4,
		}

    }
}
