#pragma warning disable 1591

namespace Dortevan.Internals
{
    /// <summary>
    /// FHidden keeps the type out of type-library browsing, and ClassInterfaceType.None stops a
    /// class interface from being exposed, so COM callers reach this object only through the
    /// _DSetupmgrEvents interface it implements.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden), System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DSetupmgrEvents_SinkHelper : Dortevan.Internals._DSetupmgrEvents
    {
        
        /// <summary>
        /// One public delegate field per event, all null after construction; assigning a field
        /// registers a handler, and since delegates are multicast, combining several handlers into
        /// one field makes each of them run, in order, on every call.
        /// </summary>
        public Dortevan.Internals._DSetupmgrEvents_TryoutStartEventEventHandler m_TryoutStartEventDelegate;
        
        public Dortevan.Internals._DSetupmgrEvents_TryoutPauseEventEventHandler m_TryoutPauseEventDelegate;
        
        public Dortevan.Internals._DSetupmgrEvents_TryoutStopEventEventHandler m_TryoutStopEventDelegate;
        
        public Dortevan.Internals._DSetupmgrEvents_ItemSelectedEventEventHandler m_ItemSelectedEventDelegate;
        
        public Dortevan.Internals._DSetupmgrEvents_UpdateItemEventEventHandler m_UpdateItemEventDelegate;
        
        public Dortevan.Internals._DSetupmgrEvents_WizardDoneEventEventHandler m_WizardDoneEventDelegate;
        
        /// <summary>
        /// Unlike the argument-free events above, the tool events from here on carry an int
        /// argument, handed to the handler exactly as received.
        /// </summary>
        public Dortevan.Internals._DSetupmgrEvents_ToolTrainedEventHandler m_ToolTrainedDelegate;
        
        public Dortevan.Internals._DSetupmgrEvents_ToolMovedEventHandler m_ToolMovedDelegate;
        
        public Dortevan.Internals._DSetupmgrEvents_KeyDownEventHandler m_KeyDownDelegate;
        
        public Dortevan.Internals._DSetupmgrEvents_KeyPressEventHandler m_KeyPressDelegate;
        
        public Dortevan.Internals._DSetupmgrEvents_KeyUpEventHandler m_KeyUpDelegate;
        
        public Dortevan.Internals._DSetupmgrEvents_ShapeSelectedEventEventHandler m_ShapeSelectedEventDelegate;
        
        public Dortevan.Internals._DSetupmgrEvents_ToolToBeDeletedEventHandler m_ToolToBeDeletedDelegate;
        
        public Dortevan.Internals._DSetupmgrEvents_MouseDownEventHandler m_MouseDownDelegate;
        
        public Dortevan.Internals._DSetupmgrEvents_MouseUpEventHandler m_MouseUpDelegate;
        
        public Dortevan.Internals._DSetupmgrEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        
        public Dortevan.Internals._DSetupmgrEvents_DatumsChangedEventHandler m_DatumsChangedDelegate;
        
        public Dortevan.Internals._DSetupmgrEvents_TryoutFlagsChangedEventHandler m_TryoutFlagsChangedDelegate;
        
        public Dortevan.Internals._DSetupmgrEvents_LiveModeChangedEventHandler m_LiveModeChangedDelegate;
        
        public Dortevan.Internals._DSetupmgrEvents_AcquireDoneEventHandler m_AcquireDoneDelegate;
        
        public Dortevan.Internals._DSetupmgrEvents_AcquireStartedEventHandler m_AcquireStartedDelegate;
        
        public Dortevan.Internals._DSetupmgrEvents_ItemOrShapeSelectedEventHandler m_ItemOrShapeSelectedDelegate;
        
        public Dortevan.Internals._DSetupmgrEvents_TryoutIterationDoneEventHandler m_TryoutIterationDoneDelegate;
        
        public Dortevan.Internals._DSetupmgrEvents_ToolInsertedEventHandler m_ToolInsertedDelegate;
        
        public Dortevan.Internals._DSetupmgrEvents_ToolRegeneratedEventHandler m_ToolRegeneratedDelegate;
        
        public Dortevan.Internals._DSetupmgrEvents_DatumGotFocusEventHandler m_DatumGotFocusDelegate;
        
        /// <summary>
        /// Set to zero by the constructor and neither read nor written anywhere else in this class,
        /// so its meaning rests entirely on outside code.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Every forwarding method follows this shape: if the field is null the call returns at
        /// once; otherwise the delegate runs on the caller's thread, and any exception it throws
        /// travels back to whoever raised the event.
        /// </summary>
        public void TryoutStartEvent() {
            if ((this.m_TryoutStartEventDelegate != null)) {
                this.m_TryoutStartEventDelegate();
            }
        }
        
        public void TryoutPauseEvent() {
            if ((this.m_TryoutPauseEventDelegate != null)) {
                this.m_TryoutPauseEventDelegate();
            }
        }
        
        public void TryoutStopEvent() {
            if ((this.m_TryoutStopEventDelegate != null)) {
                this.m_TryoutStopEventDelegate();
            }
        }
        
        public void ItemSelectedEvent() {
            if ((this.m_ItemSelectedEventDelegate != null)) {
                this.m_ItemSelectedEventDelegate();
            }
        }
        
        public void UpdateItemEvent() {
            if ((this.m_UpdateItemEventDelegate != null)) {
                this.m_UpdateItemEventDelegate();
            }
        }
        
        public void WizardDoneEvent() {
            if ((this.m_WizardDoneEventDelegate != null)) {
                this.m_WizardDoneEventDelegate();
            }
        }
        
        /// <summary>
        /// The int is forwarded untouched, so 7 arrives at the handler as 7; this class gives it no
        /// meaning and does no range checking.
        /// </summary>
        public void ToolTrained(int param0) {
            if ((this.m_ToolTrainedDelegate != null)) {
                this.m_ToolTrainedDelegate(param0);
            }
        }
        
        public void ToolMoved(int param0) {
            if ((this.m_ToolMovedDelegate != null)) {
                this.m_ToolMovedDelegate(param0);
            }
        }
        
        /// <summary>
        /// param0 is passed by reference straight into the handler, so a value the handler writes,
        /// for example changing 65 to 0, goes back to the caller through the same ref argument;
        /// param1 is a plain copy.
        /// </summary>
        public void KeyDown(ref short param0, short param1) {
            if ((this.m_KeyDownDelegate != null)) {
                this.m_KeyDownDelegate(ref param0, param1);
            }
        }
        
        /// <summary>
        /// Same by-reference rule as KeyDown: a handler may overwrite param0 and the caller sees
        /// the new value, but with no handler the value comes back unchanged.
        /// </summary>
        public void KeyPress(ref short param0) {
            if ((this.m_KeyPressDelegate != null)) {
                this.m_KeyPressDelegate(ref param0);
            }
        }
        
        public void KeyUp(ref short param0, short param1) {
            if ((this.m_KeyUpDelegate != null)) {
                this.m_KeyUpDelegate(ref param0, param1);
            }
        }
        
        public void ShapeSelectedEvent(int param0) {
            if ((this.m_ShapeSelectedEventDelegate != null)) {
                this.m_ShapeSelectedEventDelegate(param0);
            }
        }
        
        public void ToolToBeDeleted(int param0) {
            if ((this.m_ToolToBeDeletedDelegate != null)) {
                this.m_ToolToBeDeletedDelegate(param0);
            }
        }
        
        /// <summary>
        /// The two shorts and two ints pass through in their original order; MouseUp and MouseMove
        /// below use the identical signature and forwarding.
        /// </summary>
        public void MouseDown(short param0, short param1, int param2, int param3) {
            if ((this.m_MouseDownDelegate != null)) {
                this.m_MouseDownDelegate(param0, param1, param2, param3);
            }
        }
        
        public void MouseUp(short param0, short param1, int param2, int param3) {
            if ((this.m_MouseUpDelegate != null)) {
                this.m_MouseUpDelegate(param0, param1, param2, param3);
            }
        }
        
        public void MouseMove(short param0, short param1, int param2, int param3) {
            if ((this.m_MouseMoveDelegate != null)) {
                this.m_MouseMoveDelegate(param0, param1, param2, param3);
            }
        }
        
        public void DatumsChanged(int param0) {
            if ((this.m_DatumsChangedDelegate != null)) {
                this.m_DatumsChangedDelegate(param0);
            }
        }
        
        public void TryoutFlagsChanged() {
            if ((this.m_TryoutFlagsChangedDelegate != null)) {
                this.m_TryoutFlagsChangedDelegate();
            }
        }
        
        /// <summary>
        /// The bool is handed on as given; whether true means live mode was entered or left depends
        /// on the caller.
        /// </summary>
        public void LiveModeChanged(bool param0) {
            if ((this.m_LiveModeChangedDelegate != null)) {
                this.m_LiveModeChangedDelegate(param0);
            }
        }
        
        public void AcquireDone() {
            if ((this.m_AcquireDoneDelegate != null)) {
                this.m_AcquireDoneDelegate();
            }
        }
        
        public void AcquireStarted() {
            if ((this.m_AcquireStartedDelegate != null)) {
                this.m_AcquireStartedDelegate();
            }
        }
        
        /// <summary>
        /// Both ints are forwarded in order, param0 first, so a handler that swaps its parameter
        /// names would read them reversed.
        /// </summary>
        public void ItemOrShapeSelected(int param0, int param1) {
            if ((this.m_ItemOrShapeSelectedDelegate != null)) {
                this.m_ItemOrShapeSelectedDelegate(param0, param1);
            }
        }
        
        public void TryoutIterationDone() {
            if ((this.m_TryoutIterationDoneDelegate != null)) {
                this.m_TryoutIterationDoneDelegate();
            }
        }
        
        public void ToolInserted(int param0) {
            if ((this.m_ToolInsertedDelegate != null)) {
                this.m_ToolInsertedDelegate(param0);
            }
        }
        
        public void ToolRegenerated(int param0) {
            if ((this.m_ToolRegeneratedDelegate != null)) {
                this.m_ToolRegeneratedDelegate(param0);
            }
        }
        
        /// <summary>
        /// The string reaches the handler as received; a null string is passed on without any check
        /// here, and handling it is up to the handler.
        /// </summary>
        public void DatumGotFocus(int param0, string param1) {
            if ((this.m_DatumGotFocusDelegate != null)) {
                this.m_DatumGotFocusDelegate(param0, param1);
            }
        }
        
        /// <summary>
        /// Internal, so only code in the same assembly can create the sink and then assign handlers
        /// to its fields.
        /// </summary>
        internal _DSetupmgrEvents_SinkHelper() {
            // Every assignment here sets a field to the value it would hold by default anyway, so
            // a new instance forwards nothing until outside code sets a delegate field.
            this.m_dwCookie = 0;
            this.m_TryoutStartEventDelegate = null;
            this.m_TryoutPauseEventDelegate = null;
            this.m_TryoutStopEventDelegate = null;
            this.m_ItemSelectedEventDelegate = null;
            this.m_UpdateItemEventDelegate = null;
            this.m_WizardDoneEventDelegate = null;
            this.m_ToolTrainedDelegate = null;
            this.m_ToolMovedDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_KeyPressDelegate = null;
            this.m_KeyUpDelegate = null;
            this.m_ShapeSelectedEventDelegate = null;
            this.m_ToolToBeDeletedDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_DatumsChangedDelegate = null;
            this.m_TryoutFlagsChangedDelegate = null;
            this.m_LiveModeChangedDelegate = null;
            this.m_AcquireDoneDelegate = null;
            this.m_AcquireStartedDelegate = null;
            this.m_ItemOrShapeSelectedDelegate = null;
            this.m_TryoutIterationDoneDelegate = null;
            this.m_ToolInsertedDelegate = null;
            this.m_ToolRegeneratedDelegate = null;
            this.m_DatumGotFocusDelegate = null;
        }
    }
}
#pragma warning restore 1591
