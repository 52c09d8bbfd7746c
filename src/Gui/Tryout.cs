using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using Dortevan.Steps;

namespace Dortevan.Gui
{
	/// <summary>
	/// What the engine reports to a step's hooks while it runs; the values are the hook
	/// operations registered with RegisterHook.
	/// </summary>
	public enum EnumHook
	{
		HOOK_PRE_EXECUTE = 1,
		HOOK_POST_EXECUTE = 2,
		HOOK_RUN_ITER_DONE = 3,
		HOOK_RUN_DONE = 4,
		HOOK_TRY_DONE = 5,
		HOOK_WAITING_FOR_TRIG = 6,
		HOOK_TRIG_DONE = 7,
	}

	/// <summary>
	/// One report of a try or tryout: the operation, the step it is about and, after a step ran,
	/// whether it passed.
	/// </summary>
	public class TryoutArgs
	{
		public readonly EnumHook Operation;
		public readonly Step TryoutStep;
		public readonly bool Passed;

		public TryoutArgs( EnumHook operation, Step tryoutStep, bool passed )
		{
			Operation = operation;
			TryoutStep = tryoutStep;
			Passed = passed;
		}
	}

	/// <summary>
	/// Runs a single try of TryoutStep (Try) or a tryout of RootStep for a number of iterations
	/// (Start). It registers itself as a hook of the step it runs for every EnumHook operation,
	/// hands each report to the notification delegate (step reports only for steps of
	/// SetupSteps; after a step ran, the engine's parameter is whether it passed), and
	/// unregisters when the try or run is done.
	/// </summary>
	public class Tryout : Hook
	{
		public delegate void StepNotificationDelegate( object notifier, TryoutArgs e );

		private readonly object _notifier;
		private readonly StepNotificationDelegate _notification;
		private bool _triggerEnabled = true;
		private Step _hookedStep;

		public Tryout( object notifier, StepNotificationDelegate notification )
		{
			_notifier = notifier;
			_notification = notification;
		}

		public SetupManagerTryoutOptions Options { get; set; } = SetupManagerTryoutOptions.DoAcquire | SetupManagerTryoutOptions.UseTriggers | SetupManagerTryoutOptions.UseIO;
		public Step RootStep { get; set; }
		public List<SetupItem> SetupSteps { get; set; }
		public Step TryoutStep { get; set; }
		public bool IsInTry { get; private set; }
		public bool IsInTryout { get; private set; }

		public bool IsRunning
		{
			get { return IsInTry || IsInTryout; }
		}

		/// <summary>
		/// With triggers disabled, a try does not wait for a trigger even when UseTriggers is on.
		/// </summary>
		public void TriggerEnable( bool bEnable )
		{
			_triggerEnabled = bEnable;
		}

		/// <summary>
		/// Starts one run of TryoutStep; false when there is none, something runs already, or the
		/// engine does not start it.
		/// </summary>
		public bool Try()
		{
			if( TryoutStep == null || IsRunning )
				return false;
			IsInTry = true;
			HookStep( TryoutStep );
			bool started = TryoutStep.TryStart( (Options & SetupManagerTryoutOptions.DoAcquire) != 0,
				(Options & SetupManagerTryoutOptions.UseTriggers) != 0 && _triggerEnabled );
			if( !started )
				Done();
			return started;
		}

		public void TryStop()
		{
			if( IsInTry )
				_hookedStep.TryStop();
		}

		/// <summary>
		/// Waits, handling window messages, until the try is done; a timeout of 0 waits without
		/// end. Returns whether the try is done.
		/// </summary>
		public bool TryWaitForComplete( int timeout )
		{
			Stopwatch watch = Stopwatch.StartNew();
			while( IsInTry && (timeout <= 0 || watch.ElapsedMilliseconds < timeout) )
			{
				Application.DoEvents();
				Thread.Sleep( 10 );
			}
			return !IsInTry;
		}

		/// <summary>
		/// Starts a tryout of RootStep for nIterations iterations, 0 for no end.
		/// </summary>
		public void Start( int nIterations )
		{
			if( RootStep == null || IsRunning )
				return;
			IsInTryout = true;
			HookStep( RootStep );
			RootStep.RunStart( nIterations );
		}

		public void Stop()
		{
			if( IsInTryout )
				_hookedStep.RunStop();
		}

		private void HookStep( Step step )
		{
			_hookedStep = step;
			foreach( int op in System.Enum.GetValues( typeof( EnumHook ) ) )
				step.RegisterHook( op, this );
		}

		private void Done()
		{
			foreach( int op in System.Enum.GetValues( typeof( EnumHook ) ) )
				_hookedStep.UnregisterHook( op, this );
			IsInTry = false;
			IsInTryout = false;
		}

		void IHook.OnHook( int op, IComposite pComp, object pObjParam )
		{
			EnumHook operation = (EnumHook)op;
			Step step = pComp as Step;
			if( operation == EnumHook.HOOK_TRY_DONE || operation == EnumHook.HOOK_RUN_DONE )
				Done();
			else if( (operation == EnumHook.HOOK_PRE_EXECUTE || operation == EnumHook.HOOK_POST_EXECUTE)
				&& SetupSteps != null && !SetupSteps.Exists( item => item.StepCurrent == step ) )
				return;
			_notification( _notifier, new TryoutArgs( operation, step, (pObjParam is bool) && (bool)pObjParam ) );
		}
	}
}
