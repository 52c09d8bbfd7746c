using System.Collections.Generic;
using Dortevan.Steps;

namespace Dortevan.Gui
{
	/// <summary>
	/// The job being set up: its root step, the root and every step below it in one flat list in
	/// tree order, the selected step, and what the selection works on: its inspection, its
	/// snapshot and that snapshot's image.
	/// </summary>
	public class Setup
	{
		private Step _rootStep;
		private readonly List<SetupItem> _setupSteps = new List<SetupItem>();
		private readonly SetupDevice _device = new SetupDevice();

		public Step RootStep
		{
			get { return _rootStep; }
			set { _rootStep = value; Update(); }
		}

		public List<SetupItem> SetupSteps
		{
			get { return _setupSteps; }
		}

		public SetupDevice Device
		{
			get { return _device; }
		}

		public Step SelectedStep { get; set; }

		/// <summary>
		/// Rebuilds the list after steps were inserted or deleted; a selected step that is no
		/// longer in the job is dropped.
		/// </summary>
		public void Update()
		{
			_setupSteps.Clear();
			if( _rootStep != null )
				AddSteps( _rootStep );
			for( int i = 0; i < _setupSteps.Count; i++ )
			{
				_setupSteps[i].StepPrev = (i > 0) ? _setupSteps[i - 1].StepCurrent : null;
				_setupSteps[i].StepNext = (i < _setupSteps.Count - 1) ? _setupSteps[i + 1].StepCurrent : null;
			}
			if( SelectedItem == null )
				SelectedStep = null;
		}

		private void AddSteps( Step step )
		{
			_setupSteps.Add( new SetupItem( step ) );
			foreach( Step child in step )
				AddSteps( child );
		}

		public SetupItem SelectedItem
		{
			get { return _setupSteps.Find( item => item.StepCurrent == SelectedStep ); }
		}

		public Step NextStep
		{
			get { SetupItem item = SelectedItem; return (item == null) ? null : item.StepNext; }
		}

		public Step PreviousStep
		{
			get { SetupItem item = SelectedItem; return (item == null) ? null : item.StepPrev; }
		}

		public bool AtListStart
		{
			get { return PreviousStep == null; }
		}

		public bool AtListEnd
		{
			get { return NextStep == null; }
		}

		public bool IsSnap
		{
			get { return SelectedStep is SnapshotStep; }
		}

		public bool IsInspection
		{
			get { return SelectedStep is InspectionStep; }
		}

		/// <summary>
		/// The inspection that the selected step is in, or the job's first inspection.
		/// </summary>
		public Step Inspection
		{
			get { return (OfSelection<InspectionStep>() ?? First<InspectionStep>()) as Step; }
		}

		/// <summary>
		/// The snapshot whose image the selected step works on: the selected step itself, or the
		/// last snapshot before it in its inspection.
		/// </summary>
		public SnapshotStep SelectedSnap
		{
			get { return OfSelection<SnapshotStep>(); }
		}

		public BufferDm ActiveBuffer
		{
			get { SnapshotStep snap = SelectedSnap; return (snap == null) ? null : snap.BufferOutput; }
		}

		public BufferDm FirstBuffer
		{
			get { SnapshotStep snap = First<SnapshotStep>(); return (snap == null) ? null : snap.BufferOutput; }
		}

		/// <summary>
		/// The selected step's snapshot waits for a trigger.
		/// </summary>
		public bool UsesTrigger
		{
			get { return SelectedSnap is TriggerableStep; }
		}

		/// <summary>
		/// The job has a snapshot to show live video through.
		/// </summary>
		public bool CanDoLiveVideo
		{
			get { return First<SnapshotStep>() != null; }
		}

		private T First<T>() where T : class
		{
			SetupItem item = _setupSteps.Find( i => i.StepCurrent is T );
			return (item == null) ? null : item.StepCurrent as T;
		}

		/// <summary>
		/// The last step of type T at or before the selected step in the list and in its
		/// inspection; null without a selection.
		/// </summary>
		private T OfSelection<T>() where T : class
		{
			T found = null;
			foreach( SetupItem item in _setupSteps )
			{
				if( item.StepCurrent is InspectionStep )
					found = null;
				if( item.StepCurrent is T )
					found = item.StepCurrent as T;
				if( item.StepCurrent == SelectedStep )
					return found;
			}
			return null;
		}
	}

	/// <summary>
	/// A step of the setup's list with its neighbours in the list.
	/// </summary>
	public class SetupItem
	{
		public readonly Step StepCurrent;
		public Step StepPrev;
		public Step StepNext;

		public SetupItem( Step step )
		{
			StepCurrent = step;
		}
	}

	/// <summary>
	/// What the device that runs the job is busy with; the setup manager keeps it in line with
	/// its own state.
	/// </summary>
	public class SetupDevice
	{
		public bool IsInTryout;
		public bool IsInLive;
		public bool IsInAcquire;
	}
}
