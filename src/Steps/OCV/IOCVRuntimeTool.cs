using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan.Steps.OCV
{
    /// <summary>
    /// Defines top-level methods for a step used to run and control
    /// optical character verification steps and levels.
    /// </summary>
    [System.Runtime.InteropServices.Guid("5CD30990-B4AE-11D2-990C-0060970C56FE")]
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IOCVRuntimeTool : IStep
    {
        /// <summary>
        /// Copies the time stamp from the given source object.
        /// </summary>
        /// <param name="pVal">A reference to an object containing a time stamp,
        /// e.g. a Datum object.</param>
        [System.Runtime.InteropServices.DispId(8805)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CopyTimeStampFrom([In] [MarshalAs(UnmanagedType.Interface)] Dortevan.Internals.IAvpTimeStamp pVal);

        /// <summary>
        /// Gets the enumerator for the object.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.InteropServices.DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Gets an item of the collection.
        /// </summary>
        /// <param name="varIndex">A zero-based index or the name of the value.</param>
        /// <returns>The value for the given index or key.</returns>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.InteropServices.DispId(0)]
        [System.Runtime.CompilerServices.SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object get_Item([In] [MarshalAs(UnmanagedType.Struct)] object varIndex);

        /// <summary>
        /// Adds a component object to the collection.
        /// </summary>
        /// <param name="AvpThing">The object to add to the collection.</param>
        /// <param name="Index">The one-based hook index for the object.</param>
        /// <param name="addOption">Determines where to add the new
        /// object in the collection, relative to the hook index.</param>
        [System.Runtime.InteropServices.DispId(501)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In] [MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [In, Optional] int Index, [In, Optional, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption addOption);

        /// <summary>
        /// Removes a specific component object from the collection.
        /// </summary>
        /// <param name="Index">The one-based hook index for the object.</param>
        [System.Runtime.InteropServices.DispId(502)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] int Index);

        /// <summary>
        /// Removes all component objects from the collection.
        /// </summary>
        /// <remarks>This method is not valid for some collections.</remarks>
        [System.Runtime.InteropServices.DispId(503)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();

        /// <summary>
        /// Asks the coordinator to fire the data changed event.
        /// </summary>
        [System.Runtime.InteropServices.DispId(506)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireEvent_DataChanged();

        /// <summary>
        /// Asks the coordinator to fire the can execute event.
        /// </summary>
        [System.Runtime.InteropServices.DispId(507)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireEvent_PreExecute();

        /// <summary>
        /// Asks the coordinator to fire the did execute event.
        /// </summary>
        [System.Runtime.InteropServices.DispId(508)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireEvent_PostExecute();

        /// <summary>
        /// Asks the coordinator to fire the, object notify event.
        /// </summary>
        /// <param name="notifyCode">The identifier of the even to fire.</param>
        /// <param name="param">The data for the event.</param>
        [System.Runtime.InteropServices.DispId(509)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireEvent_ObjectNotify([In] int notifyCode, [In] [MarshalAs(UnmanagedType.Struct)] ref object param);

        /// <summary>
        /// Returns a reference to the closest object of a specific type that
        /// is a parent of this data object.
        /// </summary>
        /// <param name="stepType">This parameter is not currently used.</param>
        /// <returns>The first parent found that matches the given type and options.</returns>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispId(1610940425)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IComposite FindParent([In] [MarshalAs(UnmanagedType.BStr)] string stepType);

        /// <summary>
        /// Returns a reference to the first datum found based on specific
        /// callback logic found in a qualifier object.
        /// </summary>
        /// <param name="callbackObj">A reference to an object with the same
        /// interface as the QualifyData class.</param>
        /// <param name="extraData">Additional data to pass to the qualifier
        /// callback method.</param>
        /// <param name="findInAllChildren">Set to non-zero to continue
        /// searching through all of the coordinator’s descendants for a match
        /// if one is not found in its immediate list.</param>
        /// <returns>The first datum found that matches the given criteria.</returns>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispId(1610940426)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IAvpCollection FindCustom([In] [MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, [In] int extraData, [In, Optional] [DefaultParameterValue(1)] int findInAllChildren);

        /// <summary>
        /// Registers a hook object to receive notifications for a specific
        /// operation.
        /// </summary>
        /// <param name="op">This parameter is not currently used.</param>
        /// <param name="pHook">A reference to an object that is an implementation of the Hook interface.</param>
        [System.Runtime.InteropServices.DispId(1610940436)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RegisterHook([In] int op, [In] [MarshalAs(UnmanagedType.Interface)] Hook pHook);

        /// <summary>
        /// Removes a specific hook object from the internal list of
        /// receivers for a specific operation.
        /// </summary>
        /// <param name="op">This parameter is not currently used.</param>
        /// <param name="pHook">A reference to an object that is an implementation of the Hook interface.</param>
        [System.Runtime.InteropServices.DispId(1610940437)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnregisterHook([In] int op, [In] [MarshalAs(UnmanagedType.Interface)] Hook pHook);

        /// <summary>
        /// Requests that all registered hook objects receive a callback for a specific operation.
        /// </summary>
        /// <param name="op">A value that identifies the operation being performed</param>
        /// <param name="pObjParam">An object that has semantics based on the operation
        /// in progress.</param>
        [System.Runtime.InteropServices.DispId(1610940438)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DoHook([In] int op, [In] [MarshalAs(UnmanagedType.IDispatch)] object pObjParam);

        /// <summary>
        /// Returns a reference to an object matching the given name.
        /// </summary>
        /// <param name="symName">The name of the datum to return.</param>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispId(1611005955)]
        [System.Runtime.CompilerServices.SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IDatum get_Datum([In] [MarshalAs(UnmanagedType.BStr)] string symName);

        /// <summary>
        /// Returns a collection of objects based on the given criteria.
        /// </summary>
        /// <param name="cat">The category of object desired.</param>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispId(1611005956)]
        [System.Runtime.CompilerServices.SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IAvpCollection get_DatumList([In] EnumAvpDatumCategory cat);

        /// <summary>
        /// Adds a step or a StepType (if creating a new step).
        /// </summary>
        /// <param name="stepOrType">A reference to a Step object, or
        /// a string identifier for the type of step to create.</param>
        /// <param name="whichCategory">The category to add the step to.</param>
        /// <param name="relative">Used with the "option" parameter to
        /// determine where to insert the new step.</param>
        /// <param name="option">Determines where to add the new step.</param>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispId(1611005969)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IStep AddStep([In] [MarshalAs(UnmanagedType.Struct)] object stepOrType, [In, Optional, DefaultParameterValue(EnumAvpStepCategory.S_POSTPROC)] EnumAvpStepCategory whichCategory, [In, Optional, MarshalAs(UnmanagedType.Interface)] IStep relative, [In, Optional, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption option);

        /// <summary>
        /// Removes a child step from the tool.
        /// </summary>
        /// <param name="Index">The zero-based number representing the index
        /// of the step to retrieve.</param>
        /// <param name="delChildStep">If nonzero, also causes all child data
        /// directories and datums created by this step to be removed.  These
        /// datums are immediately combined with the step’s parent data
        /// directory (if one exists).</param>
        [System.Runtime.InteropServices.DispId(1611005970)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveStep([In] int Index, [In, Optional] [DefaultParameterValue(1)] int delChildStep);

        /// <summary>
        /// Alters the index of the step, moving it forward or backward in the list of steps.
        /// </summary>
        /// <param name="stepSrc">A reference to the step to move.</param>
        /// <param name="stepDst">A reference to a step object that acts
        /// as the relative position for the source step.</param>
        /// <param name="insertBefore">If not zero, insert relative to the
        /// target position, if any.</param>
        [System.Runtime.InteropServices.DispId(1611005971)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int MoveStep([In] [MarshalAs(UnmanagedType.Interface)] IStep stepSrc, [In] [MarshalAs(UnmanagedType.Interface)] IStep stepDst, [In, Optional] [DefaultParameterValue(1)] int insertBefore);

        /// <summary>
        /// Indicates to callers whether a step can be contained by this step.
        /// </summary>
        /// <param name="Step">The step being indexed.</param>
        /// <returns>A value that indicates whether a step can be contained
        /// by this step or not.</returns>
        [System.Runtime.InteropServices.DispId(1611005972)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int CanBeContainedBy([In] [MarshalAs(UnmanagedType.Interface)] IStep Step);

        /// <summary>
        /// Indicates to callers whether a step can contain another step.
        /// </summary>
        /// <param name="Step">The step being indexed.</param>
        /// <returns>A value that indicates whether a step can contained by
        /// this step or not.</returns>
        [System.Runtime.InteropServices.DispId(1611005973)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int CanContain([In] [MarshalAs(UnmanagedType.Interface)] IStep Step);

        /// <summary>
        /// Cuts a child step, removing it from the parent.
        /// </summary>
        /// <param name="nIndex">The zero-based number representing the index
        /// of the step to retrieve.</param>
        /// <returns>The step that was cut from the coordinator.</returns>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispId(1611005974)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IStep Cut([In] int nIndex);

        /// <summary>
        /// Locates any child data Step regardless of the nesting level.
        /// </summary>
        /// <param name="nameOrType">The name of the Step or its StepType.</param>
        /// <param name="option">Enables either name or type search.</param>
        /// <param name="whichCategory">The step category to search.</param>
        /// <returns>A reference to the matching Step object.</returns>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispId(1611005975)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IComposite Find([In] [MarshalAs(UnmanagedType.BStr)] string nameOrType, [In] EnumAvpFindOption option, [In, Optional, DefaultParameterValue(EnumAvpStepCategory.S_ALL)] EnumAvpStepCategory whichCategory);

        /// <summary>
        /// Finds child datums that match a given type.
        /// </summary>
        /// <param name="stepType">The type of Step to find.</param>
        /// <param name="findInAllChildren">Set to non-zero to continue
        /// searching through all of the coordinator’s descendants for a match
        /// if one is not found in its immediate list.</param>
        /// <returns>A datum collection that matches the given criteria.</returns>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispId(1611005976)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IAvpCollection FindByType([In] [MarshalAs(UnmanagedType.BStr)] string stepType, [In, Optional, DefaultParameterValue(1)] int findInAllChildren);

        /// <summary>
        /// Gets a reference to a step based on the given category.
        /// </summary>
        /// <param name="cat">The category of steps to return.</param>
        /// <returns>The collection of child steps.</returns>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispId(1611005977)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IAvpCollection GetChildList([In] EnumAvpStepCategory cat);

        /// <summary>
        /// Returns the number of child steps for the given category.
        /// </summary>
        /// <param name="Category">The category of steps to get the count of.</param>
        /// <returns>The number of steps in the given category.</returns>
        [System.Runtime.InteropServices.DispId(1611005978)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int ChildCount([In] EnumAvpStepCategory Category);

        /// <summary>
        /// Gets the first child step of the given category.
        /// </summary>
        /// <param name="Category">The category of steps to get the count of.</param>
        /// <returns>The first child step.</returns>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispId(1611005979)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IStep FirstChild([In] EnumAvpStepCategory Category);

        /// <summary>
        /// Applies changes from the tool to all registered data objects.
        /// </summary>
        /// <param name="doingPaste">If true, caller is in a paste operation.</param>
        [System.Runtime.InteropServices.DispId(1611005980)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ApplyChanges([In, Optional, DefaultParameterValue(true)] bool doingPaste);

        /// <summary>
        /// Turns on timing for this step and optionally all of its children steps.
        /// </summary>
        /// <param name="includeChildren">The number of child steps to enable
        /// timing for. Zero enables it only for this step.</param>
        /// <param name="cat">The categories of data output required.</param>
        /// <param name="TagForUpload">Unused setting.</param>
        [System.Runtime.InteropServices.DispId(1611005981)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnableTiming([In, Optional, DefaultParameterValue(0)] int includeChildren, [In, Optional, DefaultParameterValue(EnumAvpStepCategory.S_ALL)] EnumAvpStepCategory cat, [In, Optional, DefaultParameterValue(1)] int TagForUpload);

        /// <summary>
        /// Turns off timing based on a given set of rule flags.
        /// </summary>
        /// <param name="includeChildren">The number of child steps to disable
        /// timing for. Zero disables it only for this specific step.</param>
        /// <param name="deleteTimerDm">Disables deletion of output timing datums
        /// downstream.</param>
        [System.Runtime.InteropServices.DispId(1611005982)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DisableTiming([In, Optional, DefaultParameterValue(0)] int includeChildren, [In, Optional, DefaultParameterValue(1)] int deleteTimerDm);

        /// <summary>
        /// Resets timing counters.
        /// </summary>
        /// <param name="includeChildren">The number of child steps to disable
        /// timing for. Zero disables it only for this specific step.</param>
        [System.Runtime.InteropServices.DispId(1611005983)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResetTimingCounters([In, Optional, DefaultParameterValue(1)] int includeChildren);

        /// <summary>
        /// Indicates whether timing is enabled for this step.
        /// </summary>
        /// <returns>Zero if timing is disabled, non-zero if enabled.</returns>
        [System.Runtime.InteropServices.DispId(1611005984)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IsTimingEnabled();

        /// <summary>
        /// Executes the tool.
        /// </summary>
        /// <returns>Zero if the method failed, non-zero if it succeeded.</returns>
        [System.Runtime.InteropServices.DispId(1611005985)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Run();

        /// <summary>
        /// Starts timing a tool, re-executing a number of times the step
        /// and its child steps over the number of iterations.
        /// </summary>
        /// <param name="numIterations">The number of times to execute the step.</param>
        /// <returns>Zero if the method failed, non-zero if it succeeded.</returns>
        [System.Runtime.InteropServices.DispId(1611005986)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int RunStart([In] int numIterations);

        /// <summary>
        /// Stops timing, preventing any further executions of the step.
        /// </summary>
        /// <returns>Zero if the method failed, non-zero if it succeeded.</returns>
        [System.Runtime.InteropServices.DispId(1611005987)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int RunStop();

        /// <summary>
        /// Begins training by the tool.
        /// </summary>
        /// <returns>Zero if the method failed, non-zero if it succeeded.</returns>
        [System.Runtime.InteropServices.DispId(1611005988)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Train();

        /// <summary>
        /// Tags a given datum for uploading to another process workspace component.
        /// </summary>
        /// <param name="datumName">The symbol name for the datum to upload.</param>
        /// <param name="bAdd">True causes the datum's tagged state to be set.</param>
        /// <returns>Zero if the method failed, non-zero if it succeeded.</returns>
        [System.Runtime.InteropServices.DispId(1611005990)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int TagForUpload([In, MarshalAs(UnmanagedType.BStr)] string datumName, [In, Optional, DefaultParameterValue(1)] int bAdd);

        /// <summary>
        /// Gets the opaque data (if any) from a previous activation.
        /// </summary>
        /// <returns>Returns a null value if there is no such data, otherwise returns an array of bytes.</returns>
        [System.Runtime.InteropServices.DispId(1611005992)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=System.Runtime.InteropServices.VarEnum.VT_UI1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        byte[] BinDataGet();

        /// <summary>
        /// Sets the opaque data to be saved with this activation.
        /// </summary>
        /// <param name="byteArray">The data to save. This should be implemented
        /// as a Safearray of bytes.</param>
        [System.Runtime.InteropServices.DispId(1611005993)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BinDataSet([In, Out] [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)] ref byte[] byteArray);

        /// <summary>
        /// Creates a new datum given its type, or copies an existing datum.
        /// </summary>
        /// <param name="datumOrType">A reference to a Datum object to copy
        /// or a string identifying the type of new Datum object to create.</param>
        /// <param name="whichCategory">Identifies the category that will
        /// be used to store the new datum.  Stores the new
        /// datum in the list identified by the input parameter regardless of
        /// what type of datum is added.  Useful if a single category will
        /// be used to store all types of datums.</param>
        /// <param name="relative">A reference to a datum object that
        /// serves as the relative position parameter.</param>
        /// <param name="option">Indicates where the new datum is
        /// inserted relative to the "relative" parameter.</param>
        /// <returns>A reference to the newly added Datum object.</returns>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispId(1611005994)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IDatum AddDatum([In] [MarshalAs(UnmanagedType.Struct)] object datumOrType, [In, Optional, DefaultParameterValue(EnumAvpDatumCategory.D_WORKSHEET)] EnumAvpDatumCategory whichCategory, [In, Optional, MarshalAs(UnmanagedType.Interface)] IDatum relative, [In, Optional, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption option);

        /// <summary>
        /// Removes a specific datum from the data directory’s datum
        /// collection based on an index number or datum name.
        /// </summary>
        /// <param name="Index">A zero-based integer indicating the its position
        /// in the list of datums, or the datum name.</param>
        [System.Runtime.InteropServices.DispId(1611005995)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveDatum([In] [MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>
        /// Executes the step after pretraining against a given updated datum.
        /// </summary>
        /// <param name="pChangedDatum">A reference to a datum object to pretrain the tool against.</param>
        /// <returns>Zero if the method failed, non-zero if it succeeded.</returns>
        [System.Runtime.InteropServices.DispId(1611005998)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int RunWithPreRun([In] [MarshalAs(UnmanagedType.Interface)] IDatum pChangedDatum);

        /// <summary>
        /// Updates the changes to a given datum.
        /// </summary>
        /// <param name="pChangedDatum">A reference to a datum object to update.</param>
        [System.Runtime.InteropServices.DispId(1611005999)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UIAction_Apply([In] [MarshalAs(UnmanagedType.Interface)] IDatum pChangedDatum);

        /// <summary>
        /// Unttrains a tool that was previously trained.
        /// </summary>
        /// <returns>Zero if the method failed, non-zero if it succeeded.</returns>
        [System.Runtime.InteropServices.DispId(1611006002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Untrain();

        /// <summary>
        /// Tries to start the image processing portion of a connected part
        /// of a VISL task that contains this tool.
        /// </summary>
        /// <param name="bDoAcquire">True causes the method to include
        /// an automatic image acquisition operation into the step chain, False
        /// causes the method to exclude any image acquisition step from the chain.</param>
        /// <param name="bUseTriggers">True indicates assumes the tool
        /// should use upstream triggers to decide when to run.</param>
        [System.Runtime.InteropServices.DispId(1611006003)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool TryStart([In] bool bDoAcquire, [In] bool bUseTriggers);

        /// <summary>
        /// Stops the tool’s operation.
        /// </summary>
        /// <returns>Zero if the method failed, non-zero if it succeeded.</returns>
        [System.Runtime.InteropServices.DispId(1611006004)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int TryStop();

        /// <summary>
        /// Draws an image graphic cache in the foreground.
        /// </summary>
        /// <returns>Zero if the method failed, non-zero if it succeeded.</returns>
        [System.Runtime.InteropServices.DispId(1611006006)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Draw();

        /// <summary>
        /// Returns the font selected into the display.
        /// </summary>
        /// <returns>A handle to the selected font.</returns>
        [System.Runtime.InteropServices.DispId(1611071488)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetSelectedFontHandle();

        /// <summary>
        /// Returns the number of symbols in the layout currently in the font editor.
        /// </summary>
        /// <returns>The number of symbols in the field.</returns>
        [System.Runtime.InteropServices.DispId(1611071489)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetNumberOfSymbolsInLayout();

        /// <summary>
        /// Gets the entire symbol name layout from the font editor.
        /// </summary>
        /// <param name="pvList">A pointer to the layout.</param>
        [System.Runtime.InteropServices.DispId(1611071490)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetAllLayoutInfo([MarshalAs(UnmanagedType.Struct)] out object pvList);

        /// <summary>
        /// Sets an entire field layout with each symbol name and position in the font editor.
        /// </summary>
        /// <param name="pvList">A pointer to the layout to set.</param>
        [System.Runtime.InteropServices.DispId(1611071491)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetAllLayoutInfo([In] [MarshalAs(UnmanagedType.Struct)] object pvList);

        /// <summary>
        /// Gets the symbol name and layout position for a given layout position in the font editor.
        /// </summary>
        /// <param name="layoutPos">The unique position in the layout to get.</param>
        /// <param name="pvList">A pointer to the layout position of the symbol to get.</param>
        [System.Runtime.InteropServices.DispId(1611071492)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetALayoutPosition([In] int layoutPos, [MarshalAs(UnmanagedType.Struct)] out object pvList);

        /// <summary>
        /// Sets the symbol name at the given layout position in the font editor.
        /// </summary>
        /// <param name="layoutPos">The zero-based number of the symbol position to set.</param>
        /// <param name="pvList">A pointer to the symbol position to store in the layout.</param>
        [System.Runtime.InteropServices.DispId(1611071493)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetALayoutPosition([In] int layoutPos, [In] [MarshalAs(UnmanagedType.Struct)] ref object pvList);

        /// <summary>
        /// Removes a symbol from the layout at a given layout position.
        /// </summary>
        /// <param name="layoutPos">The zero-based index of the layout position.</param>
        [System.Runtime.InteropServices.DispId(1611071494)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveALayoutPosition([In] int layoutPos);

        /// <summary>
        /// Returns the X-dimension value of a currently selected symbol to be drawn.
        /// </summary>
        /// <returns>The X-dimension value of the symbol.</returns>
        [System.Runtime.InteropServices.DispId(1611071495)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetXPosition();

        /// <summary>
        /// Returns the Y-dimension value of a currently selected symbol to be drawn.
        /// </summary>
        /// <returns>The Y-dimension value of the symbol.</returns>
        [System.Runtime.InteropServices.DispId(1611071496)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetYPosition();

        /// <summary>
        /// Draws a symbol in the graphics cache at a given layout position.
        /// </summary>
        /// <param name="layoutPos">The zero-based index of the position with the symbol to draw.</param>
        [System.Runtime.InteropServices.DispId(1611071497)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawALayoutPosition([In] int layoutPos);

        /// <summary>
        /// Clears the image graphics cache.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1611071498)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearGraphics();

        /// <summary>
        /// Gets the average height of the training symbols in the layout.
        /// </summary>
        /// <returns>The average symbol height.</returns>
        [System.Runtime.InteropServices.DispId(1611071499)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetAvgHeightOfLayoutSymbols();

        /// <summary>
        /// Selects the current font by handle number.
        /// </summary>
        /// <param name="pFont">A pointer to the handle of the font.</param>
        /// <returns>Zero if graphics are not supported in the license (or font does not exist), non-zero otherwise.</returns>
        [System.Runtime.InteropServices.DispId(1611071500)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SelectFontByHandle([In] int pFont);

        /// <summary>
        /// Selects the current font for training by name.
        /// </summary>
        /// <param name="fontName">The name of the font.</param>
        [System.Runtime.InteropServices.DispId(1611071501)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SelectTrainFont([In] [MarshalAs(UnmanagedType.BStr)] string fontName);

        /// <summary>
        /// Trains the font in the currently selected training layout position
        /// against the currently selected training font.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1611071502)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TrainFont();

        /// <summary>
        /// Returns the handle of the trained font.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1611071503)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetTrainFontHandle();

        /// <summary>
        /// Sets the debug delay for font training.
        /// </summary>
        /// <param name="debugDelay">The number of milliseconds to pause the computer
        /// scaling process to use the time for a user to visually review the
        /// fit between the symbol and the font character.</param>
        [System.Runtime.InteropServices.DispId(1611071504)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetFontTrainDebugDelay([In] int debugDelay);

        /// <summary>
        /// Saves the font to a file.
        /// </summary>
        /// <param name="fontName">A pointer to a string that contains a
        /// valid file name with path.</param>
        [System.Runtime.InteropServices.DispId(1611071505)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveTrainFont([In] [MarshalAs(UnmanagedType.BStr)] string fontName);

        /// <summary>
        /// Gets the training font's symbols string needed for the font training.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(1611071506)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetTrainFontSymbols();

        /// <summary>
        /// Gets the best font for the input symbol name.
        /// </summary>
        /// <param name="symbName">The symbol name to find the best font for.</param>
        /// <param name="changeWD">Updated as a source information for this font selection.</param>
        /// <param name="changeHT">Updated as a source information for this font selection.</param>
        [System.Runtime.InteropServices.DispId(1611071507)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetBestFont([In] [MarshalAs(UnmanagedType.BStr)] string symbName, out int changeWD, out int changeHT);

        /// <summary>
        /// Scales the font by a width and height.
        /// </summary>
        /// <param name="fontName">A handle to the font.</param>
        /// <param name="changeWD">Width deltas to correct the font.</param>
        /// <param name="changeHT">Height deltas to correct the font.</param>
        [System.Runtime.InteropServices.DispId(1611071508)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ScaleFontByDeltas([In] [MarshalAs(UnmanagedType.BStr)] string fontName, [In] int changeWD, [In] int changeHT);

        /// <summary>
        /// Scales the font by the shape of the input symbol name.
        /// </summary>
        /// <param name="fontName">A handle to the font.</param>
        /// <param name="symbName">The name of the symbol.</param>
        [System.Runtime.InteropServices.DispId(1611071509)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ScaleFontByShape([In] [MarshalAs(UnmanagedType.BStr)] string fontName, [In] [MarshalAs(UnmanagedType.BStr)] string symbName);

        /// <summary>
        /// Saves the scale font.
        /// </summary>
        /// <param name="fontName">A handle to the font.</param>
        /// <remarks>The scale font is saved only if it has a training scale
        /// associated with it, use <see cref="ScaleFontByDeltas"/>
        /// or <see cref="ScaleFontByShape"/> to do this.
        /// Filtering should also be OFF.
        /// </remarks>
        [System.Runtime.InteropServices.DispId(1611071510)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveScaleFont([In] [MarshalAs(UnmanagedType.BStr)] string fontName);

        /// <summary>
        /// Gets the status of the font being trained.
        /// </summary>
        /// <returns>The training font status.</returns>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(1611071511)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetTrainFontStatus();

        /// <summary>
        /// Gets the handle of the scale font.
        /// </summary>
        /// <returns>The handle of the scale font.</returns>
        [System.Runtime.InteropServices.DispId(1611071512)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetScaleFontHandle();
    }
}
