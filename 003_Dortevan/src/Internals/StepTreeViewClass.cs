namespace Dortevan.Internals
{
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.Guid("B2AEB16E-1434-11D6-8EDD-00B0D022C77C")]
	[System.Runtime.InteropServices.ComSourceInterfaces("Dortevan.Internals.__StepTreeView\0")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
	public partial class StepTreeViewClass : _StepTreeView, StepTreeView, __StepTreeView_Event
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[System.Runtime.InteropServices.DispId(1745027388)]
		[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern Dortevan.Steps.IStep get_RootStep();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[System.Runtime.InteropServices.DispId(1745027388)]
		[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		public virtual extern void set_RootStep([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref Dortevan.Steps.IStep p0);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[System.Runtime.InteropServices.DispId(1745027387)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern Dortevan.Steps.IStep get_SelectedStep();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[System.Runtime.InteropServices.DispId(1745027387)]
		public virtual extern void set_SelectedStep([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref Dortevan.Steps.IStep p0);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610809664)]
		public virtual extern void NodeClose([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref Dortevan.Steps.IStep stepObj);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610809665)]
		public virtual extern void NodeDelete([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref Dortevan.Steps.IStep stepObj);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610809666)]
		public virtual extern bool NodeIsOpen([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref Dortevan.Steps.IStep stepObj);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610809667)]
		public virtual extern void NodeOpen([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref Dortevan.Steps.IStep stepObj);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610809668)]
		public virtual extern void NodeRefresh([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref Dortevan.Steps.IStep stepObj, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool stateOnly);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610809679)]
		public virtual extern void Refresh();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610809698)]
		public virtual extern void NodesExpandAll();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610809699)]
		public virtual extern void NodesCollapseAll();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610809704)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern Dortevan.Steps.IComposite NodeHitTest([System.Runtime.InteropServices.In] float x, [System.Runtime.InteropServices.In] float y);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610809706)]
		public virtual extern void NodeTextColorSet([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Steps.IComposite comp, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint color);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610809707)]
		[return: System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
		public virtual extern uint NodeTextColorGet([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Steps.IComposite comp);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610809708)]
		public virtual extern void StartNameChange();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610809747)]
		public virtual extern void AcceptNameChange();

        public virtual extern event __StepTreeView_CompositeNameChangedEventHandler CompositeNameChanged;
        public virtual extern event __StepTreeView_ClickEventHandler Click;
        public virtual extern event __StepTreeView_DblClickEventHandler DblClick;
        public virtual extern event __StepTreeView_KeyDownEventHandler KeyDown;
        public virtual extern event __StepTreeView_KeyPressEventHandler KeyPress;
        public virtual extern event __StepTreeView_KeyUpEventHandler KeyUp;
        public virtual extern event __StepTreeView_MouseDownEventHandler MouseDown;
        public virtual extern event __StepTreeView_MouseMoveEventHandler MouseMove;
        public virtual extern event __StepTreeView_MouseUpEventHandler MouseUp;
        public virtual extern event __StepTreeView_NodeOpenedEventHandler NodeOpened;
        public virtual extern event __StepTreeView_NodeClosedEventHandler NodeClosed;
        public virtual extern event __StepTreeView_NodeSelectedEventHandler NodeSelected;
        public virtual extern event __StepTreeView_NameChangeBeginEventHandler NameChangeBegin;
        public virtual extern event __StepTreeView_NameChangeEndEventHandler NameChangeEnd;
	} // StepTreeViewClass
}
