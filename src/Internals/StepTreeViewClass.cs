/*
 * Binds to the COM control named by the class Guid and marked as a control by FControl. Every
 * method and property accessor is an extern InternalCall stub that the runtime forwards to that
 * object. The control exposes RootStep and SelectedStep, calls that each act on one IStep,
 * hit-testing and text-color calls that work on IComposite, and a set of bool display flags.
 * ComSourceInterfaces names __StepTreeView as its event source, so handlers added through the
 * __StepTreeView_Event members are wired to the control's connection point. Calls reach the
 * control by DispId, so each member's id must stay exactly as declared.
 */
namespace Dortevan.Internals
{
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.Guid("B2AEB16E-1434-11D6-8EDD-00B0D022C77C")]
	[System.Runtime.InteropServices.ComSourceInterfaces("Dortevan.Internals.__StepTreeView\0")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
	public partial class StepTreeViewClass : _StepTreeView, StepTreeView, __StepTreeView_Event
	{
		/// <summary>
		/// RootStep is written as separate get_ and set_ methods marked SpecialName under one
		/// DispId rather than as a C# property. The reason is that its setter takes the step by
		/// ref, which a C# property setter cannot do. FNonBrowsable hides RootStep from property
		/// browsers.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[System.Runtime.InteropServices.DispId(1745027388)]
		[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern Dortevan.Steps.IStep get_RootStep();

		/// <summary>
		/// The caller must pass a variable, and the [In, Out] marshaling copies any step the COM
		/// side writes back into that variable after the call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[System.Runtime.InteropServices.DispId(1745027388)]
		[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		public virtual extern void set_RootStep([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref Dortevan.Steps.IStep p0);

		/// <summary>
		/// SelectedStep follows the same get_/set_ pattern as RootStep, one DispId lower, but
		/// carries no FNonBrowsable flag, so property browsers show it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[System.Runtime.InteropServices.DispId(1745027387)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern Dortevan.Steps.IStep get_SelectedStep();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[System.Runtime.InteropServices.DispId(1745027387)]
		public virtual extern void set_SelectedStep([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref Dortevan.Steps.IStep p0);

		/// <summary>
		/// NodeClose, NodeDelete, NodeIsOpen, NodeOpen and NodeRefresh each take the step by ref. A
		/// caller must hold the step in a variable, and that variable may point to a different step
		/// on return.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610809664)]
		public virtual extern void NodeClose([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref Dortevan.Steps.IStep stepObj);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610809665)]
		public virtual extern void NodeDelete([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref Dortevan.Steps.IStep stepObj);

		/// <summary>
		/// NodeIsOpen returns its answer as a bool, yet its step argument is still passed by ref
		/// like the other node calls.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610809666)]
		public virtual extern bool NodeIsOpen([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref Dortevan.Steps.IStep stepObj);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610809667)]
		public virtual extern void NodeOpen([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref Dortevan.Steps.IStep stepObj);

		/// <summary>
		/// NodeRefresh also takes stateOnly by ref, so even a constant flag has to be stored in a
		/// bool variable before it can be passed.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610809668)]
		public virtual extern void NodeRefresh([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref Dortevan.Steps.IStep stepObj, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool stateOnly);

		/// <summary>
		/// Refresh, NodesExpandAll and NodesCollapseAll take no step, unlike the node calls above.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610809679)]
		public virtual extern void Refresh();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610809698)]
		public virtual extern void NodesExpandAll();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610809699)]
		public virtual extern void NodesCollapseAll();

		/// <summary>
		/// NodeHitTest takes float coordinates by value, unlike the int positions that
		/// IOInfoClass.HitTest uses. It returns the hit node as an IComposite rather than an IStep.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610809704)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern Dortevan.Steps.IComposite NodeHitTest([System.Runtime.InteropServices.In] float x, [System.Runtime.InteropServices.In] float y);

		/// <summary>
		/// Colors cross COM as an OLE_COLOR held in a uint. An RGB color is laid out as 0x00BBGGRR,
		/// so pure red is 0x000000FF. A set high bit, as in 0x80000000 and above, selects a system
		/// color by index instead.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610809706)]
		public virtual extern void NodeTextColorSet([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Steps.IComposite comp, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint color);

		/// <summary>
		/// NodeTextColorGet reads back one composite's text color in the same OLE_COLOR layout that
		/// NodeTextColorSet writes.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610809707)]
		[return: System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
		public virtual extern uint NodeTextColorGet([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Steps.IComposite comp);

		/// <summary>
		/// StartNameChange and AcceptNameChange take no arguments and return nothing.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610809708)]
		public virtual extern void StartNameChange();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610809747)]
		public virtual extern void AcceptNameChange();

		/// <summary>
		/// SpecialName together with the _VtblGap name marks a run of vtable slots that the interop
		/// layer skips; it is not a method meant to be called.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void _VtblGap7_482();

		/// <summary>
		/// AllowNameChange opens the run of property DispIds, which falls by one per member down to
		/// AutoUpdateEnable at 1745027367. RootStep and SelectedStep take 1745027388 and 1745027387
		/// inside that run. A new member needs an id that none of these already uses.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1745027390)]
		public virtual extern bool AllowNameChange
		{
			// Each accessor repeats its property's DispId, and each setter marks its value [In],
			// so nothing is copied back to the caller on assignment.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027390)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027390)]
			[param: System.Runtime.InteropServices.In]
			set;
		} // AllowNameChange

		[System.Runtime.InteropServices.DispId(1745027389)]
		public virtual extern bool HighlightTrainSteps
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027389)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027389)]
			[param: System.Runtime.InteropServices.In]
			set;
		} // HighlightTrainSteps

		/// <summary>
		/// ShowPreProc, ShowSetup, ShowResource, ShowSymNames, ShowDatums, ShowHidden, ShowPart and
		/// ShowPrivate are all bool flags passed by value, so each assignment is one COM call with
		/// no write-back.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1745027386)]
		public virtual extern bool ShowPreProc
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027386)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027386)]
			[param: System.Runtime.InteropServices.In]
			set;
		} // ShowPreProc

		[System.Runtime.InteropServices.DispId(1745027385)]
		public virtual extern bool ShowSetup
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027385)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027385)]
			[param: System.Runtime.InteropServices.In]
			set;
		} // ShowSetup

		[System.Runtime.InteropServices.DispId(1745027384)]
		public virtual extern bool ShowResource
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027384)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027384)]
			[param: System.Runtime.InteropServices.In]
			set;
		} // ShowResource

		[System.Runtime.InteropServices.DispId(1745027383)]
		public virtual extern bool ShowSymNames
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027383)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027383)]
			[param: System.Runtime.InteropServices.In]
			set;
		} // ShowSymNames

		[System.Runtime.InteropServices.DispId(1745027382)]
		public virtual extern bool Enabled
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027382)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027382)]
			[param: System.Runtime.InteropServices.In]
			set;
		} // Enabled

		/// <summary>
		/// IconState takes the STVIconState enum, which crosses COM as its underlying integer
		/// value.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1745027381)]
		public virtual extern STVIconState IconState
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027381)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027381)]
			[param: System.Runtime.InteropServices.In]
			set;
		} // IconState

		[System.Runtime.InteropServices.DispId(1745027380)]
		public virtual extern bool UseCustomHighlight
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027380)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027380)]
			[param: System.Runtime.InteropServices.In]
			set;
		} // UseCustomHighlight

		[System.Runtime.InteropServices.DispId(1745027379)]
		public virtual extern bool ShowDatums
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027379)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027379)]
			[param: System.Runtime.InteropServices.In]
			set;
		} // ShowDatums

		/// <summary>
		/// HighlightColor carries ComAliasName on the property and on both accessors, so it uses
		/// the OLE_COLOR layout described at NodeTextColorSet. For example, pure green is
		/// 0x0000FF00.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1745027378)]
		[System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
		public virtual extern uint HighlightColor
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027378)]
			[return: System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027378)]
			[param: System.Runtime.InteropServices.In]
			[param: System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
			set;
		} // HighlightColor

		/// <summary>
		/// SelectedComposite holds one IComposite, while SelectedComposites holds an AvpCollection.
		/// Both pass interfaces by value, and both hide their accessors from property browsers with
		/// FNonBrowsable.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1745027377)]
		public virtual extern Dortevan.Steps.IComposite SelectedComposite
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
			[System.Runtime.InteropServices.DispId(1745027377)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027377)]
			[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
			[param: System.Runtime.InteropServices.In]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			set;
		} // SelectedComposite

		[System.Runtime.InteropServices.DispId(1745027376)]
		public virtual extern bool AllowMultiSelect
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027376)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027376)]
			[param: System.Runtime.InteropServices.In]
			set;
		} // AllowMultiSelect

		/// <summary>
		/// Font uses DispId -512, the standard OLE stock font property id, so containers that look
		/// for a stock font property find this one. Its value is a stdole.StdFont object passed as
		/// an interface.
		/// </summary>
		[System.Runtime.InteropServices.DispId(-512)]
		public virtual extern stdole.StdFont Font
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(-512)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(-512)]
			[param: System.Runtime.InteropServices.In]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			set;
		} // Font

		[System.Runtime.InteropServices.DispId(1745027375)]
		public virtual extern AvpCollection SelectedComposites
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
			[System.Runtime.InteropServices.DispId(1745027375)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027375)]
			[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
			[param: System.Runtime.InteropServices.In]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			set;
		} // SelectedComposites

		/// <summary>
		/// Indent is a short, so values must fit in 16 bits, from -32768 to 32767. Assigning an int
		/// needs an explicit cast, and in an unchecked context that cast wraps larger values,
		/// turning 40000 into -25536.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1745027374)]
		public virtual extern short Indent
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027374)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027374)]
			[param: System.Runtime.InteropServices.In]
			set;
		} // Indent

		/// <summary>
		/// Inside this class the name Appearance refers to both this property and its enum type,
		/// and C# resolves which one is meant by context. Appearance and the BorderStyleStock value
		/// of BorderStyle both cross COM as their underlying integers.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1745027373)]
		public virtual extern Appearance Appearance
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027373)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027373)]
			[param: System.Runtime.InteropServices.In]
			set;
		} // Appearance

		[System.Runtime.InteropServices.DispId(1745027372)]
		public virtual extern BorderStyleStock BorderStyle
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027372)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027372)]
			[param: System.Runtime.InteropServices.In]
			set;
		} // BorderStyle

		[System.Runtime.InteropServices.DispId(1745027371)]
		public virtual extern bool ShowHidden
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027371)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027371)]
			[param: System.Runtime.InteropServices.In]
			set;
		} // ShowHidden

		[System.Runtime.InteropServices.DispId(1745027370)]
		public virtual extern bool ShowPart
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027370)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027370)]
			[param: System.Runtime.InteropServices.In]
			set;
		} // ShowPart

		[System.Runtime.InteropServices.DispId(1745027369)]
		public virtual extern bool ShowPrivate
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027369)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027369)]
			[param: System.Runtime.InteropServices.In]
			set;
		} // ShowPrivate

		[System.Runtime.InteropServices.DispId(1745027368)]
		public virtual extern bool UseCustomAdd
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027368)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027368)]
			[param: System.Runtime.InteropServices.In]
			set;
		} // UseCustomAdd

		/// <summary>
		/// AutoUpdateEnable holds the lowest id in the property DispId run, 1745027367.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1745027367)]
		public virtual extern bool AutoUpdateEnable
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027367)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027367)]
			[param: System.Runtime.InteropServices.In]
			set;
		} // AutoUpdateEnable

	} // StepTreeViewClass
}
