using System;

namespace Dortevan.Gui
{
	/// <summary>
	/// Which panes, toolbar and status bar the setup manager shows; bit flags.
	/// </summary>
	[Flags]
	public enum SetupManagerLayoutOptions
	{
		ShowToolbar = 1,
		ShowStepTree = 2,
		ShowItemList = 4,
		ShowView = 8,
		ShowDatumGrid = 16,
		ShowDatumGridOnRight = 32,
		ShowBufStatusbar = 64,
		DefaultLayout = ShowToolbar | ShowStepTree | ShowItemList | ShowView | ShowDatumGrid | ShowBufStatusbar,
	}

	/// <summary>
	/// How the setup manager's image editor behaves; bit flags.
	/// </summary>
	[Flags]
	public enum SetupManagerOptions
	{
		AllowContextMenu = 1,
		AllowMouseToolInsertion = 2,
		AllowToolMovement = 4,
		AutoRegenerate = 8,
		AutoRetrain = 16,
		EditGraphics = 32,
		RunGraphics = 64,
		DefaultOptions = AllowContextMenu | AllowToolMovement | AutoRegenerate | EditGraphics | RunGraphics,
	}

	/// <summary>
	/// How a tryout runs; bit flags with the values of the engine's tryout flags.
	/// </summary>
	[Flags]
	public enum SetupManagerTryoutOptions
	{
		DoAcquire = 1,
		UseIO = 4,
		UseTriggers = 16,
	}

	/// <summary>Where a selection came from.</summary>
	public enum SelectionChangedEvents
	{
		StepSelected,
		ListItemSelected,
		ShapeSelected,
	}

	/// <summary>What changed in the job.</summary>
	public enum JobChangedEvents
	{
		RootStepChanged,
		ToolInserted,
		ToolMoved,
		ToolToBeDeleted,
		ToolTrained,
	}

	/// <summary>Which activity started or ended.</summary>
	public enum StateChangedEvents
	{
		AcquireStarted,
		AcquireDone,
		LiveStarted,
		LiveDone,
		TryoutStarted,
		TryoutDone,
		WizardNext,
		WizardPrev,
	}
}
