namespace Dortevan.Steps
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Defines the events raised by a step component.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("1C93C4ED-E86A-11D3-B6C4-444553540000")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IAvpComponentEvents
    {
        /// <summary>
        /// The Dortevan® software calls this event method before this object starts executing.
        /// </summary>
        /// <param name="obj">An object that inherits from this object.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3001)]
        void OnPreExecute([In][MarshalAs(UnmanagedType.Interface)] Dortevan.Internals.IAvpComponent obj);

        /// <summary>
        /// The Dortevan® software calls this event method after this object stops executing.
        /// </summary>
        /// <param name="obj">An object that inherits from this object.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3002)]
        void OnPostExecute([In][MarshalAs(UnmanagedType.Interface)] Dortevan.Internals.IAvpComponent obj);

        /// <summary>
        /// The Dortevan® software calls this event method after this object notifies listeners of a change to its data.
        /// </summary>
        /// <param name="obj">An object that inherits from this object.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3003)]
        void OnDataChanged([In][MarshalAs(UnmanagedType.Interface)] Dortevan.Internals.IAvpComponent obj);

        /// <summary>
        /// This event method allows objects to share synchronous notifications of changes in their data.
        /// </summary>
        /// <param name="obj">An object that notifies a listener when it changes.</param>
        /// <param name="notifyCode">A <see cref="Dortevan.Internals._AvpNotifyCodes"/> enumeration value that identifies the reason for the <c>OnObjectNotify</c> event.</param>
        /// <param name="param">Optional parameter that identifies the object sending the <c>OnObjectNotify</c> event.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3004)]
        void OnObjectNotify([In][MarshalAs(UnmanagedType.IDispatch)] object obj, [In] int notifyCode, [In][MarshalAs(UnmanagedType.Struct)] ref object param);
    }

    /// <summary>
    /// Defines a step that may contain enabling and disabling commands that are read from an XML file.
    /// </summary>
    /// <seealso href="WithStep.htm"><b>WithStep - Typical Usage</b></seealso>
    /// <seealso href="WithStep_Enable.htm">Utilizing the <c>&lt;WithChildrenEnabled></c> Commands</seealso>
    /// <seealso href="WithStep_Disable.htm">Utilizing the <c>&lt;WithChildrenDisabled></c> Commands</seealso>
    [Guid("8414D184-E0B8-11D3-BB0E-00A0C95EA139")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("Dortevan.Steps._IAvpComponentEvents\0")]
    [ComImport]
    public class WithStepClass : IWithStep, WithStep, _IAvpComponentEvents_Event, System.Collections.IEnumerable
    {
        [DispId(0x60060046)]
        public virtual extern EnumVisiblityFlags Visibility
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60060043)]
        public virtual extern int Untrainable
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60060042)]
        public virtual extern int Trained
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60060041)]
        public virtual extern int Trainable
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60060044)]
        public virtual extern string TrainInfo
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60060045)]
        public virtual extern string RunInfo
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60060047)]
        public virtual extern int Index
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60060040)]
        public virtual extern int Handle
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60060048)]
        public virtual extern IAvpCollection Datums
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60050017)]
        public virtual extern stdole.IPictureDisp Picture
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(8006)]
        public virtual extern string NameSym
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(504)]
        public virtual extern string Type
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(505)]
        public virtual extern IComposite Parent
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(8005)]
        public virtual extern string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(500)]
        public virtual extern int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Copies the specified timestamp.
        /// </summary>
        /// <param name="pVal">The timestamp to copy.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8805)]
        public virtual extern void CopyTimeStampFrom([In][MarshalAs(UnmanagedType.Interface)] Dortevan.Internals.IAvpTimeStamp pVal);

        /// <summary>
        /// Returns an enumerator for all objects in the collection.
        /// </summary>
        /// <returns>An enumerator.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Item value getter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object get_Item([In][MarshalAs(UnmanagedType.Struct)] object varIndex);

        /// <summary>
        /// Adds an object to this collection.
        /// </summary>
        /// <param name="AvpThing">The object to be added.</param>
        /// <param name="Index">The desired location in the collection of the object. <c>-1</c> indicates append to tail of list.</param>
        /// <param name="addOption">An optional value chosen from the <see cref="Dortevan.Internals.EAvpCAddOption"/> enumeration that determines what behavior will be performed if the specified object already exists in the collection.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(501)]
        public virtual extern void Add([In][MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [In][Optional] int Index, [In][Optional][ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption addOption);

        /// <summary>
        /// Removes an object from the collection.
        /// </summary>
        /// <param name="Index">The index of the object to remove from the collection.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(502)]
        public virtual extern void Remove([In] int Index);

        /// <summary>
        /// Clears the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(503)]
        public virtual extern void Clear();

        /// <summary>
        /// This method causes <c>_IAvpComponentEvents::OnDataChanged</c> events to be sent out to the step's event handlers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(506)]
        public virtual extern void FireEvent_DataChanged();

        /// <summary>
        /// This method causes <c>_IAvpComponentEvents::OnPreExecute</c> events to be sent out to the step's event handlers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(507)]
        public virtual extern void FireEvent_PreExecute();

        /// <summary>
        /// This method causes <c>_IAvpComponentEvents::OnPostExecute</c> events to be sent out to the step's event handlers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(508)]
        public virtual extern void FireEvent_PostExecute();

        /// <summary>
        /// This method causes <c>_IAvpComponentEvents::OnObjectNotify</c> events to be sent out to the step's event handlers.
        /// </summary>
        /// <param name="notifyCode">
        /// A <see cref="Dortevan.Internals.EAvpNotifyCodes"/> value that indicates the type of notification.
        /// </param>
        /// <param name="param">An object identifying the sender of the event.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(509)]
        public virtual extern void FireEvent_ObjectNotify([In] int notifyCode, [In][MarshalAs(UnmanagedType.Struct)] ref object param);

        /// <summary>
        /// Given the type of an step, this method returns a reference to the first parent of this step where the parent step has the specified type.
        /// </summary>
        /// <param name="stepType">A type of step.</param>
        /// <returns>A parent step.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610940425)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IComposite FindParent([In][MarshalAs(UnmanagedType.BStr)] string stepType);

        /// <summary>
        /// Searches the object tree below this step, to see if any of its sub-tree objects meet a custom criteria as specified in the <see cref="Dortevan.Steps.IQualifyComposite"/> class.
        /// </summary>
        /// <param name="callbackObj">An object that qualifies an <see cref="Dortevan.Internals.IAvpComposite"/> object.</param>
        /// <param name="extraData">Any arbitrary value that the qualifier object may require.</param>
        /// <param name="findInAllChildren">Allows search to descend into child steps of lower-level composite objects.</param>
        /// <returns>A custom collection of steps.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610940426)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAvpCollection FindCustom([In][MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, [In] int extraData, [In][Optional][DefaultParameterValue(1)] int findInAllChildren);

        /// <summary>
        /// Registers this step as a hook object.
        /// </summary>
        /// <param name="op">A code for a hook operation.</param>
        /// <param name="pHook">A step object to hook on.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610940436)]
        public virtual extern void RegisterHook([In] int op, [In][MarshalAs(UnmanagedType.Interface)] Hook pHook);

        /// <summary>
        /// Unregisters the specified hook operation.
        /// </summary>
        /// <param name="op">A code for a hook operation.</param>
        /// <param name="pHook">A step object to unhook from.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610940437)]
        public virtual extern void UnregisterHook([In] int op, [In][MarshalAs(UnmanagedType.Interface)] Hook pHook);

        /// <summary>
        /// Executes the specified hook operation.
        /// </summary>
        /// <param name="op">A code for a hook operation.</param>
        /// <param name="pObjParam">A object parameter for the hook operation.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610940438)]
        public virtual extern void DoHook([In] int op, [In][MarshalAs(UnmanagedType.IDispatch)] object pObjParam);

        /// <summary>
        /// Identifies the dataset of this step.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1611005955)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDatum get_Datum([In][MarshalAs(UnmanagedType.BStr)] string symName);

        /// <summary>
        /// Provides access to the dataset of this step.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1611005956)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAvpCollection get_DatumList([In] EnumAvpDatumCategory cat);

        /// <summary>
        /// Adds a dataset to this step.
        /// </summary>
        /// <param name="datumOrType">Contains either a name for or a type of dataset to be added.</param>
        /// <param name="whichCategory">Chooses from the <see cref="EnumAvpDatumCategory"/> enumeration the dataset that is to be added as a child of this step.</param>
        /// <param name="relative">An optional identifier which indicates the dataset where the new step is to be placed relative to (that is before or after).</param>
        /// <param name="option">An optional parameter that defines the placement of the new dataset relative to the dataset specified by the <i>relative</i> parameter.</param>
        /// <returns>A newly created dataset.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005994)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDatum AddDatum([In][MarshalAs(UnmanagedType.Struct)] object datumOrType, [In][Optional][DefaultParameterValue(EnumAvpDatumCategory.D_WORKSHEET)] EnumAvpDatumCategory whichCategory, [In][Optional][MarshalAs(UnmanagedType.Interface)] IDatum relative, [In][Optional][ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption option);

        /// <summary>
        /// Removes the specified dataset object from this step.
        /// </summary>
        /// <param name="Index">This parameter may contain either a name for a dataset, or a ready reference to a dataset object.</param>
        /// <seealso href="WithStep_RemoveDatum.htm">Detailed Example of <i>RemoveDatum</i>:</seealso>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005995)]
        public virtual extern void RemoveDatum([In][MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>
        /// Performs a run start on a step followed immediately by a run stop continuous.
        /// </summary>
        /// <param name="pChangedDatum">The dataset of this step, as specified directly in the script file.</param>
        /// <returns>Returns a Dortevan® return code.</returns>
        /// <remarks>This should be used only for UI action operations.</remarks>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005998)]
        public virtual extern int RunWithPreRun([In][MarshalAs(UnmanagedType.Interface)] IDatum pChangedDatum);

        /// <summary>
        /// Normally invoked by the Manager as a consequence of some UI action such as a button press or acquisition being performed.
        /// </summary>
        /// <param name="pChangedDatum">If passed a valid datum, the step will invoke <c>TryPutDatum</c> on it.</param>
        /// <seealso href="WithStep_Enable.htm">Utilizing the <c>&lt;WithChildrenEnabled></c> Commands</seealso>
        /// <seealso href="WithStep_Disable.htm">Utilizing the <c>&lt;WithChildrenDisabled></c> Commands</seealso>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005999)]
        public virtual extern void UIAction_Apply([In][MarshalAs(UnmanagedType.Interface)] IDatum pChangedDatum);

        /// <summary>
        /// Undoes the <c>Train</c> step.
        /// </summary>
        /// <returns>A <see cref="Dortevan.Internals.EAvpRetVals"/> value.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611006002)]
        public virtual extern int Untrain();

        /// <summary>
        /// Starts timing and execution in preparation for a upcoming <c>Run</c> because of an asynchronous trigger. The user must call <c>WithStep::TryStop</c> to complete the operation.
        /// </summary>
        /// <param name="bDoAcquire">A flag that determines if the acquisition device is enabled.</param>
        /// <param name="bUseTriggers">A flag that sepcifies the use of triggers.</param>
        /// <returns>A boolean value that indicates succes of operation.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611006003)]
        public virtual extern bool TryStart([In] bool bDoAcquire, [In] bool bUseTriggers);

        /// <summary>
        /// Finishes the cycle started by <c>TryStart</c>.
        /// </summary>
        /// <returns>A <see cref="Dortevan.Internals.EAvpRetVals"/> value.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611006004)]
        public virtual extern int TryStop();

        /// <summary>
        /// Makes all data viewable to a user that can be marked for drawing at this point in the script.
        /// </summary>
        /// <returns>A <see cref="Dortevan.Internals.EAvpRetVals"/> value.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611006006)]
        public virtual extern int Draw();

        /// <summary>
        /// Adds a new step to this step's collection of child steps.
        /// </summary>
        /// <param name="stepOrType">The step or type of step to be added as a child of this step.</param>
        /// <param name="whichCategory">Chooses the child collection that the step or step type <i>stepOrType</i> is added to.</param>
        /// <param name="relative">Optional identifier that indicates the step that the new step is to be placed relative to (that is before or after).</param>
        /// <param name="option">An optional parameter that defines the placement of the new step relative to the step specified by the <i>relative</i> parameter.</param>
        /// <returns>A newly created step.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005969)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IStep AddStep([In][MarshalAs(UnmanagedType.Struct)] object stepOrType, [In][Optional][DefaultParameterValue(EnumAvpStepCategory.S_POSTPROC)] EnumAvpStepCategory whichCategory, [In][Optional][MarshalAs(UnmanagedType.Interface)] IStep relative, [In][Optional][ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption option);

        /// <summary>
        /// Removes a step from this step's child collection.
        /// </summary>
        /// <param name="Index">The collection index of the child step to be removed.</param>
        /// <param name="delChildStep">An optional parameter that specifies if the child is to be deleted.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005970)]
        public virtual extern void RemoveStep([In] int Index, [In][Optional][DefaultParameterValue(1)] int delChildStep);

        /// <summary>
        /// Moves a step relative to another step in the object tree.
        /// </summary>
        /// <param name="stepSrc">A child step to be moved.</param>
        /// <param name="stepDst">A child step that the new step will be placed relative to.</param>
        /// <param name="insertBefore">A flag that specifies if the new step will be placed immediately before the <i>stepDst</i> step when non-zero, and after if zero.</param>
        /// <returns>Position of the new step relative to the destination step.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005971)]
        public virtual extern int MoveStep([In][MarshalAs(UnmanagedType.Interface)] IStep stepSrc, [In][MarshalAs(UnmanagedType.Interface)] IStep stepDst, [In][Optional][DefaultParameterValue(1)] int insertBefore);

        /// <summary>
        /// The specified step may be inserted as a child of this step.
        /// </summary>
        /// <param name="Step">The step in question.</param>
        /// <returns>A nonzero value when valid; <c>0</c> otherwise.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005972)]
        public virtual extern int CanBeContainedBy([In][MarshalAs(UnmanagedType.Interface)] IStep Step);

        /// <summary>
        /// This step is a valid parent step for the specified step.
        /// </summary>
        /// <param name="Step">The step in question.</param>
        /// <returns>A nonzero value when valid; <c>0</c> otherwise.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005973)]
        public virtual extern int CanContain([In][MarshalAs(UnmanagedType.Interface)] IStep Step);

        /// <summary>
        /// Removes a child step without deleting it.
        /// </summary>
        /// <param name="nIndex">The index of the child step in its container.</param>
        /// <returns>A floating step.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005974)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IStep Cut([In] int nIndex);

        /// <summary>
        /// Finds an object in the step tree below (and including) the this step.
        /// </summary>
        /// <param name="nameOrType">May specify either the name or type of the step to find, depending on the <i>option</i>.</param>
        /// <param name="option">Specifies how to interpret the <i>nameOrType</i> parameter.</param>
        /// <param name="whichCategory">Specifies the child collection category in which the step and its children reside.</param>
        /// <returns>A step that meets the search criteria.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005975)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IComposite Find([In][MarshalAs(UnmanagedType.BStr)] string nameOrType, [In] EnumAvpFindOption option, [In][Optional][DefaultParameterValue(EnumAvpStepCategory.S_ALL)] EnumAvpStepCategory whichCategory);

        /// <summary>
        /// Steps can be hierarchical in nature, i.e. they can have children. This function searches the tree below the object this method is called on.
        /// </summary>
        /// <param name="stepType">A step, dataset or worksheet setup type.</param>
        /// <param name="findInAllChildren">If true, performs a recursive descent into child steps of lower-level <see cref="Dortevan.Steps.IComposite"/> objects.</param>
        /// <returns>A collection of child steps that match the search criteria.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005976)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAvpCollection FindByType([In][MarshalAs(UnmanagedType.BStr)] string stepType, [In][Optional][DefaultParameterValue(1)] int findInAllChildren);

        /// <summary>
        /// This function provides a list of child steps.
        /// </summary>
        /// <param name="cat">Specifies a child collection of this step.</param>
        /// <returns>A list of child steps.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005977)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAvpCollection GetChildList([In] EnumAvpStepCategory cat);

        /// <summary>
        /// Returns the number of child steps in the specified category.
        /// </summary>
        /// <param name="Category">Specifies a child collection of this step.</param>
        /// <returns>The number of child steps.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005978)]
        public virtual extern int ChildCount([In] EnumAvpStepCategory Category);

        /// <summary>
        /// Returns the first child in this step's collection.
        /// </summary>
        /// <param name="Category">Specifies a child collection of this step.</param>
        /// <returns>A step.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005979)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IStep FirstChild([In] EnumAvpStepCategory Category);

        /// <summary>
        /// Identifies changes made to the parameters of a step.
        /// </summary>
        /// <param name="doingPaste">A flag that specifies whether the step is being pasted.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005980)]
        public virtual extern void ApplyChanges([In][Optional][DefaultParameterValue(true)] bool doingPaste);

        /// <summary>
        /// This step is to be timed proportional to its total script execution time.
        /// </summary>
        /// <param name="includeChildren">A flag that specifies whether to apply timing to the children of this step.</param>
        /// <param name="cat">Specifies a child collection category in which to apply timing.</param>
        /// <param name="TagForUpload">Sets any datasets associated with this step to be uploaded to the client.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005981)]
        public virtual extern void EnableTiming([In][Optional][DefaultParameterValue(0)] int includeChildren, [In][Optional][DefaultParameterValue(EnumAvpStepCategory.S_ALL)] EnumAvpStepCategory cat, [In][Optional][DefaultParameterValue(1)] int TagForUpload);

        /// <summary>
        /// This step, and subsequently its child steps, are not timed.
        /// </summary>
        /// <param name="includeChildren">A flag that specifies whether to remove timing from the children of this step.</param>
        /// <param name="deleteTimerDm">A flag that specifies whether to delete the dataset that tracks this step's overall execution time.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005982)]
        public virtual extern void DisableTiming([In][Optional][DefaultParameterValue(0)] int includeChildren, [In][Optional][DefaultParameterValue(1)] int deleteTimerDm);

        /// <summary>
        /// Resets the counters used in timing of the steps.
        /// </summary>
        /// <param name="includeChildren">A flag that specifies whether to reset timing counters on the children of this step.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005983)]
        public virtual extern void ResetTimingCounters([In][Optional][DefaultParameterValue(1)] int includeChildren);

        /// <summary>
        /// Return whether step is being timed or not.
        /// </summary>
        /// <returns>A boolean value that indicates whether step has timing enabled or not.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005984)]
        public virtual extern int IsTimingEnabled();

        /// <summary>
        /// Executes this step as a top-level step.
        /// </summary>
        /// <returns>A <see cref="Dortevan.Internals.EAvpRetVals"/> value.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005985)]
        public virtual extern int Run();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005986)]
        public virtual extern int RunStart([In] int numIterations);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005987)]
        public virtual extern int RunStop();

        /// <summary>
        /// Executes any process that must happen before Run in order to use data collected in training the system to complete an analysis.
        /// </summary>
        /// <returns>A <see cref="Dortevan.Internals.EAvpRetVals"/> value.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005988)]
        public virtual extern int Train();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005990)]
        public virtual extern int TagForUpload([In][MarshalAs(UnmanagedType.BStr)] string datumName, [In][Optional][DefaultParameterValue(1)] int bAdd);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005992)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)]
        public virtual extern byte[] BinDataGet();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005993)]
        public virtual extern void BinDataSet([In][Out][MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)] ref byte[] byteArray);
    }

    [Guid("78794E06-5688-11D4-BB47-00B0D022CC2E")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IBufferDmEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnNewData([In][MarshalAs(UnmanagedType.Interface)] BufferDm Data);
    }

    [Guid("78794E0D-5688-11D4-BB47-00B0D022CC2E")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IInspectionResultsDmEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnNewData([In][MarshalAs(UnmanagedType.Interface)] InspectionResultsDm Data);
    }

    [ComVisible(false)]
    public delegate void _IAvpComponentEvents_OnDataChangedEventHandler([In][MarshalAs(UnmanagedType.Interface)] Dortevan.Internals.IAvpComponent obj);

    [ComVisible(false)]
    public delegate void _IAvpComponentEvents_OnObjectNotifyEventHandler([In][MarshalAs(UnmanagedType.IDispatch)] object obj, [In] int notifyCode, [In][MarshalAs(UnmanagedType.Struct)] ref object param);

    [ComVisible(false)]
    public delegate void _IAvpComponentEvents_OnPostExecuteEventHandler([In][MarshalAs(UnmanagedType.Interface)] Dortevan.Internals.IAvpComponent obj);

    [ComVisible(false)]
    public delegate void _IAvpComponentEvents_OnPreExecuteEventHandler([In][MarshalAs(UnmanagedType.Interface)] Dortevan.Internals.IAvpComponent obj);

    [ComVisible(false)]
    public delegate void _IInspectionResultsDmEvents_OnNewDataEventHandler([In][MarshalAs(UnmanagedType.Interface)] InspectionResultsDm Data);

    [ComVisible(false)]
    public delegate void _IBufferDmEvents_OnNewDataEventHandler([In][MarshalAs(UnmanagedType.Interface)] BufferDm Data);

    /// <summary>
    /// Specifies draw mode values.
    /// </summary>
    /// <seealso href="SetStep.htm"><b>SetStep - Typical Usage</b></seealso>
    /// <seealso href="SetStep_DrawMode.htm">Understanding the <c>&lt;DrawMode></c> Settings</seealso>
    public enum __MIDL___MIDL_itf_steplib_0000_0026_0001
    {
        /// <summary>
        /// Specifies a step that draws to an internal buffer for later viewing.
        /// </summary>
        DRAWMODE_BUFFER,
        /// <summary>
        /// Specifies a step that draws directly to the display.
        /// </summary>
        DRAWMODE_DISPLAY,
        /// <summary>
        /// Specifies a step that draws to a Windows® metafile (not currently supported).
        /// Currently Dortevan® supports the drawing of text and graphics in HTML.
        /// </summary>
        DRAWMODE_METAFILE,
        /// <summary>
        /// Specifies a step that draws to an offscreen buffer.
        /// </summary>
        DRAWMODE_OFFSCREEN,
        /// <summary>
        /// Specifies a step that draws directly to the internal framestore that is generated by the acquisition device without any processing and without regard to the draw control settings defined in the <c>AvpTools.xml</c> file.
        /// This mode is used to bypass the internal mechanics of the Dortevan® software and allow the acquisition hardware to directly update the framestore.
        /// Currently this mode is supported only by the Photon Focus digital MV camera.
        /// </summary>
        DRAWMODE_DIRECT
    }

    /// <summary>
    /// Specifies image pixel formats.
    /// </summary>
    public enum tagCAMDEF_PIXEL_FORMATS
    {
        /// <summary>
        /// Pixels are encoded as 8-bit gray values, where <c>0</c> = black and <c>255</c> = white.
        /// </summary>
        CAMDEF_MONOCHROME = 0,
        /// <summary>
        /// Pixels are encoded as 24-bit color, each pixel consisting of red, green, and blue values on a scale of <c>0</c> to <c>255</c>.
        /// Stored in the Dortevan® <c>.aci</c> file format as <c>.aci</c> C_RGB32.
        /// </summary>
        CAMDEF_COLOR_RGB = 1,
        /// <summary>
        /// Pixels are encoded as 24-bit color, each pixel consisting of blue, green, and red values on a scale of <c>0</c> to <c>255</c>.
        /// Stored in the Dortevan® <c>.aci</c> file format as <c>.aci</c> C_RGB32.
        /// </summary>
        CAMDEF_COLOR_BGR = 2,
        /// <summary>
        /// 8-bit color pixel values in BAYGR format.
        /// </summary>
        CAMDEF_COLOR_BAYGR8 = 3,
        /// <summary>
        /// 8-bit color pixel values in BAYRG format.
        /// </summary>
        CAMDEF_COLOR_BAYRG8 = 4,
        /// <summary>
        /// 8-bit color pixel values in BAYGB format.
        /// </summary>
        CAMDEF_COLOR_BAYGB8 = 5,
        /// <summary>
        /// 8-bit color pixel values in BAYBG format.
        /// </summary>
        CAMDEF_COLOR_BAYBG8 = 6,
        /// <summary>
        /// 24-bit color pixel values in HSI format.
        /// </summary>
        CAMDEF_COLOR_HSI = 7,
        CAMDEF_IMAGE_PIXEL_FORMATS = 8
    }
}
