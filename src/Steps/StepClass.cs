#pragma warning disable 1591
namespace Dortevan.Steps
{
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices;
    using global::System.Collections;
    using global::System;
    using global::Dortevan.Internals;

    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.Guid("8D868AA7-F4C9-11D1-893C-006097C3ED04")]
    [global::System.Runtime.InteropServices.ComSourceInterfaces(("Dortevan.Steps._IAvpComponentEvents\0"))]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComImport()]
    public class StepClass : IStep, Step, _IAvpComponentEvents_Event, IEnumerable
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
        
        // Methods
        [DispId(0x2265)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CopyTimeStampFrom([In] [MarshalAs(UnmanagedType.Interface)] IAvpTimeStamp pVal);
        //  <summary>
        //  Returns an enumerator that iterates through a collection.
        //  </summary>
        //  <returns>
        //  Enumerator for the Steps collection.
        //  </returns>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        //  <summary>
        //  Return the VARIANT at a specific (zero-based) index.
        //  </summary>
        //  <param name="varIndex" optional="false">    
        //  The (zero-based) index of the element to get.
        //  </param>
        //  <returns>
        //  The object at the specific index.
        //  </returns>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [SpecialName()]
        public virtual extern object get_Item([In] [MarshalAs(UnmanagedType.Struct)] object varIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1f5)]
        public virtual extern void Add([In] [MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [Optional] [In] int Index, [Optional] [In] [ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption addOption);
        [DispId(0x1f6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1f7)]
        public virtual extern void Clear();
        [DispId(0x1fa)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireEvent_DataChanged();
        [DispId(0x1fb)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireEvent_PreExecute();
        [DispId(0x1fc)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireEvent_PostExecute();
        [DispId(0x1fd)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireEvent_ObjectNotify([In] int notifyCode, [In] [MarshalAs(UnmanagedType.Struct)] ref object param);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60050009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IComposite FindParent([In] [MarshalAs(UnmanagedType.BStr)] string stepType);
        [DispId(0x6005000a)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAvpCollection FindCustom([In] [MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, [In] int extraData, [In] int findInAllChildren = 1);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60050014)]
        public virtual extern void RegisterHook([In] int op, [In] [MarshalAs(UnmanagedType.Interface)] Hook pHook);
        //  <summary>
        //  Un-Registers a Hook to a specific Operation.
        //  </summary>
        [DispId(0x60050015)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnregisterHook([In] int op, [In] [MarshalAs(UnmanagedType.Interface)] Hook pHook);
        //  <summary>
        //  Execute all Hooks to a specific Operation
        //  </summary>
        [DispId(0x60050016)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DoHook([In] int op, [In] [MarshalAs(UnmanagedType.IDispatch)] object pObjParam);
        //  <summary>
        //  Get a Datum in the work-sheet given its name.
        //  </summary>
        //  <param name="symName" type="string">
        //  <para>
        //   The Datum name which to look for.
        //  </para>
        //  </param>
        //  <returns>
        //  <para type="IDatum">
        //   The Datum with the requested name.
        //  </para>
        //  </returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName()]
        [DispId(0x60060003)]
        public virtual extern IDatum get_Datum([In] [MarshalAs(UnmanagedType.BStr)] string symName);
        //  <summary>
        //  Return a list of Datum in this Step
        //  </summary>
        //  <param name="cat" type="EnumAvpDatumCategory">
        //  <para>
        //   If this parameter is set to D_ALL returns all Datum types from this step,
        //  or
        //   if set to D_WORKSHEET returns the Datum for the General section
        //   of the worksheet.
        //  </para>
        //  </param>
        //  <returns>
        //  <para type="IAvpCollection">
        //   This method return a IAvpCollection which contain all IDatum's
        //  </para>
        //  </returns>
        [DispId(0x60060004)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAvpCollection get_DatumList([In] EnumAvpDatumCategory cat);
        //  <summary>
        //  Add a child Step to This Step.
        //  </summary>
        //  <param name="stepOrType">
        //  Either a step or name of a type in StepFactory.xml
        //  </param>
        //  <param name="whichCategory" type="EnumAvpStepCategory">
        //  Specifies if new step is to be inserted into the Pre- or Post-processing
        //  step category. Note that this parameter is ignored if StepOrType
        //  is a defined Step type, in which case the new step will be added
        //  according to its default category as specified in StepFactory.xml.
        //  </param>
        [DispId(0x60060011)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IStep AddStep([In] [MarshalAs(UnmanagedType.Struct)] object stepOrType, [Optional] [In] [DefaultParameterValue(EnumAvpStepCategory.S_POSTPROC)] EnumAvpStepCategory whichCategory, [Optional] [In] [MarshalAs(UnmanagedType.Interface)] IStep relative, [Optional] [In] [ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption option);
        //  <summary>
        //  Remove a child Step from This Step, from a given Index.
        //  </summary>
        //  <param name="Index" type="System.Int32">
        //  <para>
        //   Index of the Step which to remove.
        //  </para>
        //  </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60060012)]
        public virtual extern void RemoveStep([In] int Index, [In] int delChildStep = 1);
        [DispId(0x60060013)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int MoveStep([In] [MarshalAs(UnmanagedType.Interface)] IStep stepSrc, [In] [MarshalAs(UnmanagedType.Interface)] IStep stepDst, [In] int insertBefore = 1);
        [DispId(0x60060014)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int CanBeContainedBy([In] [MarshalAs(UnmanagedType.Interface)] IStep Step);
        //  <summary>
        //  Determine if a Step type can be a child of this Step.
        //  </summary>
        //  <param name="Step" type="IStep">
        //  <para>
        //   This is a interface to a Step which verifies if it is
        //  REALLY a
        //   valid step... if not an appropriate message is generated
        //   and a FALSE value returned.
        //  </para>
        //  </param>
        //  <returns>
        //  <para type="System.Boolean">
        //   If the step can be a child step of this step, TRUE is
        //   returned otherwise, FALSE is returned.
        //  </para>
        //  </returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60060015)]
        public virtual extern int CanContain([In] [MarshalAs(UnmanagedType.Interface)] IStep Step);
        [DispId(0x60060016)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IStep Cut([In] int nIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60060017)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IComposite Find([In] [MarshalAs(UnmanagedType.BStr)] string nameOrType, [In] EnumAvpFindOption option, [In] EnumAvpStepCategory whichCategory = EnumAvpStepCategory.S_ALL);
        //  <summary>
        //  Recursively locate the collection of steps with a particular type
        //  </summary>
        //  <remarks>
        //  It will locate all step objects of a particular type.
        //  </remarks>
        //  <param name="stepType" type="System.String">
        //  <para>
        //   The Step typename which to find. Only the typename without the
        //  Namespace
        //   is specified.
        //  </para>
        //  </param>
        //  <param name="findInAllChildren" type="System.Int32">
        //  <para>
        //   Determines if all children will be searched, or only immediate children.
        //  </para>
        //  </param>
        //  <returns>
        //  <para type="IAvpCollection">
        //   This method returns the collection of steps of the specified type.
        //  </para>
        //  </returns>
        [DispId(0x60060018)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAvpCollection FindByType([In] [MarshalAs(UnmanagedType.BStr)] string stepType, [In] int findInAllChildren = 1);
        //  <summary>
        //  Return a list of Child Steps in this Step
        //  </summary>
        //  <param name="cat" type="EnumAvpStepCategory">
        //  <para>
        //   This parameter specifies the type of child step,
        //   whether PRE or POST, of S_ALL.
        //  </para>
        //  </param>
        //  <returns>
        //  <para type="IAvpCollection">
        //   This method return a IAvpCollection which contain
        //   a list of child steps.
        //  </para>
        //  </returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60060019)]
        public virtual extern IAvpCollection GetChildList([In] EnumAvpStepCategory cat);
        //  <exclude />
        //  <summary>
        //  Get the number of child steps in this step.
        //  </summary>
        //  <param name="Category">
        //  S_PREPROC, S_POSTPROC or S_ALL
        //  </param>
        //  <returns>
        //  This method returns the number of child steps.
        //  </returns>
        [DispId(0x6006001a)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ChildCount([In] EnumAvpStepCategory Category);
        //  <summary>
        //  Gets the first child step of a category.
        //  </summary>
        //  <returns>
        //  <para type="IStep">
        //   Returns the first step of the category passed.
        //  </para>
        //  </returns>
        [DispId(0x6006001b)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IStep FirstChild([In] EnumAvpStepCategory Category);
        //  <summary>
        //  Apply changes to this &amp; child steps
        //  </summary>
        //  <param name="DoingPaste" type="bool">
        //  <para>
        //   Called on paste of steps
        //  </para>
        //  </param>
        //  <returns>
        //  <para type="bool">Void </para>
        //  </returns>
        [DispId(0x6006001c)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ApplyChanges([In] bool doingPaste = true);
        //  <summary>
        //  Enables Timing of specified step and optionally all child steps also
        //  </summary>
        //  <returns>
        //  <para type="void">Void</para>
        //  </returns>
        [DispId(0x6006001d)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnableTiming([In] int includeChildren = 0, [In] EnumAvpStepCategory cat = EnumAvpStepCategory.S_ALL, [In] int TagForUpload = 1);
        //  <summary>
        //  Disables Timing of specified step and optionally all child steps also
        //  </summary>
        //  <returns>
        //  <para type="void">Void</para>
        //  </returns>
        [DispId(0x6006001e)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DisableTiming([In] int includeChildren = 0, [In] int deleteTimerDm = 1);
        //  <summary>
        //  reset timing counters
        //  </summary>
        //  <returns>
        //  <para type="void">Void</para>
        //  </returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6006001f)]
        public virtual extern void ResetTimingCounters([In] int includeChildren = 1);
        //  <summary>
        //  Query whether timer is enabled
        //  </summary>
        //  <returns>
        //  <para type="int">Non-Zero if timing is enabled, o/w 0</para>
        //  </returns>
        [DispId(0x60060020)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsTimingEnabled();
        //  <summary>
        //  run once
        //  </summary>
        //  <returns>
        //  <para type="int">Non-Zero if success, o/w 0</para>
        //  </returns>
        [DispId(0x60060021)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Run();
        //  <summary>
        //  run tool multiple times
        //  </summary>
        //  <returns>
        //  <para type="int">Non-Zero if success, o/w 0</para>
        //  </returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60060022)]
        public virtual extern int RunStart([In] int numIterations);
        //  <summary>
        //  stop repetitive acquisitions
        //  </summary>
        //  <returns>
        //  <para type="int">Non-Zero if success, o/w 0</para>
        //  </returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60060023)]
        public virtual extern int RunStop();
        //  <summary>
        //  train
        //  </summary>
        //  <returns>
        //  <para type="int">Non-Zero if success, o/w 0</para>
        //  </returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60060024)]
        public virtual extern int Train();
        //  <summary>
        //  Set a flag on the named datum indicating it is tagged for datum upload.
        //  </summary>
        //  <param name="datumName" type="string">
        //  <para>
        //   name of the datum
        //  </para>
        //  </param>
        //  <param name="bAdd" type="long">
        //  <para>
        //   flag to indicate addition to or removal from the list of datum to upload.
        //  </para>
        //  </param>
        //  <returns>
        //  int. 0 if successful, or 1 if no matching datum is found
        //  </returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60060026)]
        public virtual extern int TagForUpload([In] [MarshalAs(UnmanagedType.BStr)] string datumName, [In] int bAdd = 1);
        //  <summary>
        //  get the bindata from a step
        //  </summary>
        //  <returns>
        //   binary data returned from function
        //  </returns>
        [DispId(0x60060028)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)]
        public virtual extern byte[] BinDataGet();
        //  <summary>
        //  set the bindata on a step
        //  </summary>
        //  <param name="byteArray" type="byte[]">
        //  <para>
        //   binary data to set
        //  </para>
        //  </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60060029)]
        public virtual extern void BinDataSet([Out] [In] [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)] ref byte[] byteArray);
        //  <summary>
        //  Add a datum to this step.
        //  </summary>
        //  <param name="datumOrType">
        //  Type name or datum
        //  </param>
        //  <param name="whichCategory" type="EnumAvpDatumCategory">
        //  Specifies if new datum is to be inserted into the General list.
        //  </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6006002a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDatum AddDatum([In] [MarshalAs(UnmanagedType.Struct)] object datumOrType, [Optional] [In] [DefaultParameterValue(EnumAvpDatumCategory.D_WORKSHEET)] EnumAvpDatumCategory whichCategory, [Optional] [In] [MarshalAs(UnmanagedType.Interface)] IDatum relative, [Optional] [In] [ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption option);
        //  <summary>
        //  removes a datum from this step.
        //  </summary>
        //  <param name="Index">
        //  <para>
        //   Index of the datum to be removed
        //  </para>
        //  </param>
        [DispId(0x6006002b)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveDatum([In] [MarshalAs(UnmanagedType.Struct)] object Index);
        //  <summary>
        //  run with prerun
        //  </summary>
        //  <param name="pChangedDatum" type="IDatum">
        //  <para>
        //   Any datum which is sent.
        //  </para>
        //  </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6006002e)]
        public virtual extern int RunWithPreRun([In] [MarshalAs(UnmanagedType.Interface)] IDatum pChangedDatum);
        //  <summary>
        //  UIAction to apply changes to parameter-datums
        //  </summary>
        //  <param name="pChangedDatum" type="IDatum">
        //  <para>
        //   Any datum which is sent.
        //  </para>
        //  </param>
        [DispId(0x6006002f)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UIAction_Apply([In] [MarshalAs(UnmanagedType.Interface)] IDatum pChangedDatum);
        [DispId(0x60060032)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Untrain();
        //  <summary>
        //  Start the cycle
        //  </summary>
        //  <param name="bDoAcquire" type="bool">
        //  <para>
        //   Acquire live images.
        //  </para>
        //  </param>
        //  <param name="bUseTriggers" type="bool">
        //  <para>
        //   Start flipping triggers to start acquisitions.
        //  </para>
        //  </param>
        [DispId(0x60060033)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool TryStart([In] bool bDoAcquire, [In] bool bUseTriggers);
        //  <summary>
        //  Stop the cycle
        //  </summary>
        //  <returns>
        //  <para type="int">
        //   0 if success, -1 if failed.
        //  </para>
        //  </returns>
        [DispId(0x60060034)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int TryStop();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60060036)]
        public virtual extern int Draw();
    }

    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.Guid("4850E089-03AF-11D2-8944-006097C3ED04")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComImport()]
    public class StepIfaceClass : IStepIface2, StepIface
    {
        
        // Methods
        //  <summary>
        //  Displays the parameters for this step, in a Windows dialog.
        //  The outer frame of the popup is defined as windows frame.
        //  </summary>
        //  <returns>
        //  <para type="Nothing">Nothing</para>
        //  </returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020000)]
        public virtual extern void ShowParams([In] int hParentWnd, out int pWidth, out int pHeight, [In] int visibleFlag);
        //  <summary>
        //  Store the parameters for this step, in a Windows dialog.
        //  The outer frame of the popup is defined as windows frame.
        //  </summary>
        //  <returns>
        //  <para type="Nothing">Nothing</para>
        //  </returns>
        [DispId(0x60020001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StoreParams([In] int hParentWnd, [In] int bAcceptEntries, [In] int visibleFlag);
    }
}
#pragma warning restore 1591
