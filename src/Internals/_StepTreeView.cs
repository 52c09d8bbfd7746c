/*
 * Declares the native COM interface through which managed code drives a view of IStep and
 * IComposite objects. Through it, code sets display flags, colours, font, border and indent, picks
 * a root and a selected step, and opens, closes, deletes, refreshes or hit-tests single nodes. No
 * member has a managed body; the runtime forwards each call through the interface's vtable to the
 * native object. Member order, signatures and dispatch IDs must therefore match that object
 * exactly. No state is kept on the managed side: every read goes to the native control and returns
 * its current value.
 */
namespace Dortevan.Internals
{
	/// <summary>
	/// The runtime supplies no implementation and calls straight into the native vtable, so members
	/// must keep this exact order and these signatures. Inserting, removing or reordering one
	/// shifts every later call into the wrong native slot.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.Guid("B2AEB16D-1434-11D6-8EDD-00B0D022C77C")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	public interface _StepTreeView
	{
		/// <summary>
		/// Reserves the leading vtable slots so that AllowNameChange and everything after it land
		/// on their native positions. It must stay first, and must never be called.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		void _VtblGap7_482();

		/// <summary>
		/// Each property below pairs a getter and a setter that share one dispatch ID, as IDispatch
		/// property get and put do. Late-bound callers reach both through that single ID.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1745027390)]
		bool AllowNameChange
		{
			// InternalCall means the runtime provides the body, so the read is a live call into
			// the native control each time.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027390)]
			get;
			// The In attribute marshals the new value into the call only; nothing is copied back.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027390)]
			[param: System.Runtime.InteropServices.In]
			set;
		} // AllowNameChange

		/// <summary>
		/// Like the other bool members here, this marshals by default as a COM VARIANT_BOOL, so
		/// true crosses the boundary as -1 and false as 0.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1745027389)]
		bool HighlightTrainSteps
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
		/// RootStep is written as an explicit get/set method pair instead of a C# property because
		/// the setter takes its argument by ref, which a property setter cannot express. The
		/// SpecialName attribute still lets tools treat the pair as one property.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		[System.Runtime.InteropServices.DispId(1745027388)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		Dortevan.Steps.IStep get_RootStep();

		/// <summary>
		/// The ref In/Out step makes the caller pass an assignable variable, not an expression.
		/// After the call that variable holds whatever reference the native side left in it, which
		/// may be a different object or null. Pass a copy if the original must be kept.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[System.Runtime.InteropServices.DispId(1745027388)]
		[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		void set_RootStep([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref Dortevan.Steps.IStep p0);

		/// <summary>
		/// Read-only half of the SelectedStep pair; unlike RootStep it is browsable.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[System.Runtime.InteropServices.DispId(1745027387)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		Dortevan.Steps.IStep get_SelectedStep();

		/// <summary>
		/// Same round-trip rule as set_RootStep: the caller's variable may be overwritten by the
		/// native side when the call returns.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[System.Runtime.InteropServices.DispId(1745027387)]
		void set_SelectedStep([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref Dortevan.Steps.IStep p0);

		/// <summary>
		/// A plain by-value boolean flag, unlike the step-valued members.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1745027386)]
		bool ShowPreProc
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
		bool ShowSetup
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
		bool ShowResource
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
		bool ShowSymNames
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027383)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027383)]
			[param: System.Runtime.InteropServices.In]
			set;
		} // ShowSymNames

		/// <summary>
		/// The step goes in and comes back by ref, so callers need a local variable even when
		/// closing a node they only want to read.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610809664)]
		void NodeClose([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref Dortevan.Steps.IStep stepObj);

		/// <summary>
		/// The caller's reference is marshaled back after the call, so the variable may not still
		/// point at the same step afterwards.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610809665)]
		void NodeDelete([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref Dortevan.Steps.IStep stepObj);

		/// <summary>
		/// Returns the open state directly as a VARIANT_BOOL-marshaled bool, while still passing
		/// the step by ref In/Out like the other node methods.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610809666)]
		bool NodeIsOpen([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref Dortevan.Steps.IStep stepObj);

		/// <summary>
		/// Pairs with NodeClose; both take the step by ref In/Out.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610809667)]
		void NodeOpen([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref Dortevan.Steps.IStep stepObj);

		/// <summary>
		/// Both arguments round-trip. The caller must pass two assignable variables, and the bool
		/// may come back changed as well as the step.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610809668)]
		void NodeRefresh([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref Dortevan.Steps.IStep stepObj, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool stateOnly);

		/// <summary>
		/// Another shared-ID boolean property; reads and writes go straight to the native control.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1745027382)]
		bool Enabled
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
		/// Takes no argument, so it acts on the control as a whole, unlike NodeRefresh, which
		/// targets one step.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610809679)]
		void Refresh();

		/// <summary>
		/// The enum crosses the boundary as its underlying integer, so its member values must match
		/// the ones the native control expects.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1745027381)]
		STVIconState IconState
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027381)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027381)]
			[param: System.Runtime.InteropServices.In]
			set;
		} // IconState

		/// <summary>
		/// Acts on every node without a step argument; the per-node form is NodeOpen.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610809698)]
		void NodesExpandAll();

		/// <summary>
		/// Whole-tree counterpart of NodeClose.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610809699)]
		void NodesCollapseAll();

		/// <summary>
		/// Boolean property sharing one dispatch ID between getter and setter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1745027380)]
		bool UseCustomHighlight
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
		bool ShowDatums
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
		/// The ComAliasName marks the value as an OLE_COLOR. In that format the low three bytes
		/// hold red, green and blue as 0x00BBGGRR, so pure red is 0x000000FF and pure blue is
		/// 0x00FF0000. A set high byte instead selects a system colour.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1745027378)]
		[System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
		uint HighlightColor
		{
			// The alias on the return value keeps the OLE_COLOR meaning for the value read back.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027378)]
			[return: System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
			get;
			// Callers must pack the colour as OLE_COLOR; a value built as 0xRRGGBB comes out with
			// red and blue swapped.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027378)]
			[param: System.Runtime.InteropServices.In]
			[param: System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
			set;
		} // HighlightColor

		/// <summary>
		/// Unlike SelectedStep, this setter takes its argument by value, so a plain property
		/// assignment works and the caller's variable is never rewritten.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1745027377)]
		Dortevan.Steps.IComposite SelectedComposite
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

		/// <summary>
		/// Boolean property sharing one dispatch ID between getter and setter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1745027376)]
		bool AllowMultiSelect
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
		/// The negative dispatch ID is the OLE stock Font property ID. The font moves as an
		/// interface pointer, so getter and setter exchange a reference rather than a copy.
		/// </summary>
		[System.Runtime.InteropServices.DispId(-512)]
		stdole.StdFont Font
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

		/// <summary>
		/// Marshaled as an interface pointer in both directions. Its getter and setter are hidden
		/// from browsers, like those of SelectedComposite.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1745027375)]
		AvpCollection SelectedComposites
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
		/// A 16-bit value, so only -32768 to 32767 can be passed; the unit is decided by the native
		/// control.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1745027374)]
		short Indent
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
		/// The property shares its name with its enum type. Inside the interface body the type is
		/// still resolved for the declaration, so no qualification is needed.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1745027373)]
		Appearance Appearance
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027373)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027373)]
			[param: System.Runtime.InteropServices.In]
			set;
		} // Appearance

		/// <summary>
		/// Enum-typed property; the value crosses as its underlying integer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1745027372)]
		BorderStyleStock BorderStyle
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027372)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027372)]
			[param: System.Runtime.InteropServices.In]
			set;
		} // BorderStyle

		/// <summary>
		/// Boolean property sharing one dispatch ID between getter and setter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1745027371)]
		bool ShowHidden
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
		bool ShowPart
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027370)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027370)]
			[param: System.Runtime.InteropServices.In]
			set;
		} // ShowPart

		/// <summary>
		/// Coordinates are passed in by value as single-precision floats, and the hit node comes
		/// back as an IComposite interface pointer. The coordinate system is whatever the native
		/// control uses.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610809704)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		Dortevan.Steps.IComposite NodeHitTest([System.Runtime.InteropServices.In] float x, [System.Runtime.InteropServices.In] float y);

		/// <summary>
		/// Boolean property sharing one dispatch ID between getter and setter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1745027369)]
		bool ShowPrivate
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027369)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027369)]
			[param: System.Runtime.InteropServices.In]
			set;
		} // ShowPrivate

		/// <summary>
		/// Boolean property sharing one dispatch ID between getter and setter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1745027368)]
		bool UseCustomAdd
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
		/// Unlike the Node* methods above, the composite is passed by value and In only. The
		/// caller's variable is left alone, and the colour uses the OLE_COLOR packing described at
		/// HighlightColor.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610809706)]
		void NodeTextColorSet([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Steps.IComposite comp, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint color);

		/// <summary>
		/// Returns the colour as OLE_COLOR. A value stored with NodeTextColorSet, for example
		/// 0x0000FF00 for green, is read back in the same 0x00BBGGRR packing.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610809707)]
		[return: System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
		uint NodeTextColorGet([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Steps.IComposite comp);

		/// <summary>
		/// Boolean property sharing one dispatch ID between getter and setter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1745027367)]
		bool AutoUpdateEnable
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027367)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1745027367)]
			[param: System.Runtime.InteropServices.In]
			set;
		} // AutoUpdateEnable

		/// <summary>
		/// Takes no arguments and returns nothing, so its effect shows only through the native
		/// control's own state.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610809708)]
		void StartNameChange();

		/// <summary>
		/// Also argument-free; it is the last vtable slot, so any new native member would have to
		/// be declared after it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610809747)]
		void AcceptNameChange();
	} // _StepTreeView interface
}
