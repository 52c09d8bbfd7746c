using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan.Steps
{
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("D54B9BA1-91DA-11D1-87A5-00805F297D2C")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("Dortevan.Steps._IAvpComponentEvents\0")]
    public class SnapPartClass : ISnapPart, SnapPart, _IAvpComponentEvents_Event, System.Collections.IEnumerable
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

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8805)]
        public virtual extern void CopyTimeStampFrom([In][MarshalAs(UnmanagedType.Interface)] Dortevan.Internals.IAvpTimeStamp pVal);


        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();


        [DispId(0)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object get_Item([In][MarshalAs(UnmanagedType.Struct)] object varIndex);

        //
        // Summary:
        //     add new item to collection.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(501)]
        public virtual extern void Add([In][MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [In][Optional] int Index, [In][Optional][ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption addOption);

        //
        // Summary:
        //     Remove an item from collection.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(502)]
        public virtual extern void Remove([In] int Index);

        //
        // Summary:
        //     Clear all items of collection.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(503)]
        public virtual extern void Clear();

        //
        // Summary:
        //     Call this function to notify Thing objects that the data has been changed inside
        //     Thing.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(506)]
        public virtual extern void FireEvent_DataChanged();

        //
        // Summary:
        //     Call this function in a Thing object to fire an event PreExecute on its container.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(507)]
        public virtual extern void FireEvent_PreExecute();

        //
        // Summary:
        //     Call this function in a Thing object to fire an event PostExecute on its container.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(508)]
        public virtual extern void FireEvent_PostExecute();

        //
        // Summary:
        //     Call this function in a Thing object to fire an OnObjectChanged Event.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(509)]
        public virtual extern void FireEvent_ObjectNotify([In] int notifyCode, [In][MarshalAs(UnmanagedType.Struct)] ref object param);

        //
        // Summary:
        //     Find the parent object of a Step object.
        //
        // Parameters:
        //   stepType:
        //     The type of the parent to find.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610940425)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IComposite FindParent([In][MarshalAs(UnmanagedType.BStr)] string stepType);

        //
        // Summary:
        //     Find an object in a Step object based on the extra callback object.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610940426)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAvpCollection FindCustom([In][MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, [In] int extraData, [In] int findInAllChildren = 1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610940436)]
        public virtual extern void RegisterHook([In] int op, [In][MarshalAs(UnmanagedType.Interface)] Hook pHook);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610940437)]
        public virtual extern void UnregisterHook([In] int op, [In][MarshalAs(UnmanagedType.Interface)] Hook pHook);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610940438)]
        public virtual extern void DoHook([In] int op, [In][MarshalAs(UnmanagedType.IDispatch)] object pObjParam);

        //
        // Summary:
        //     Get a Datum by its scripting name.
        //
        // Parameters:
        //   symName:
        //     The name of the Datum object to retrieve.
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005955)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDatum get_Datum([In][MarshalAs(UnmanagedType.BStr)] string symName);

        //
        // Summary:
        //     Get the list of the Datum objects in this Step object.
        //
        // Parameters:
        //   cat:
        //     The category of the list to retrieve.
        [DispId(1611005956)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IAvpCollection get_DatumList([In] EnumAvpDatumCategory cat);

        //
        // Summary:
        //     Add a new Step object into this Step object.
        //
        // Parameters:
        //   stepOrType:
        //     The type or the scripting name of the Step object to add.
        //
        //   whichCategory:
        //     The category to add. If the Step accepts the new added Step, the Step object
        //     will be added to the category.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005969)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IStep AddStep([In][MarshalAs(UnmanagedType.Struct)] object stepOrType, [In][Optional][DefaultParameterValue(EnumAvpStepCategory.S_POSTPROC)] EnumAvpStepCategory whichCategory, [In][Optional][MarshalAs(UnmanagedType.Interface)] IStep relative, [In][Optional][ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption option);

        //
        // Summary:
        //     Remove a Step object from this Step object.
        //
        // Parameters:
        //   Index:
        //     A long integer containing the index to the internal Step collection of the Step
        //     to remove.
        //
        //   delChildStep:
        //     Specify if the children of the removed Step should be less the removed Step
        //     replacing the removed Step in the step hierarchy.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005970)]
        public virtual extern void RemoveStep([In] int Index, [In] int delChildStep = 1);

        //
        // Summary:
        //     Move one Step object from another.
        //
        // Parameters:
        //   stepSrc:
        //     The Step object to be moved to the destination Step object.
        //
        //   stepDst:
        //     The Step object as the destination to move the source Step object to.
        //
        //   insertBefore:
        //     Move the stepSrc object just in front of (before) the stepDst if this parameter
        //     is TRUE. Move the stepSrc object right after the stepDst if this parameter
        //     is FALSE.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005971)]
        public virtual extern int MoveStep([In][MarshalAs(UnmanagedType.Interface)] IStep stepSrc, [In][MarshalAs(UnmanagedType.Interface)] IStep stepDst, [In] int insertBefore = 1);

        //
        // Summary:
        //     Determine if this Step object can be contained by the Step object specified.
        //
        // Parameters:
        //   Step:
        //     The Step to determine if this Step can be contained by.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005972)]
        public virtual extern int CanBeContainedBy([In][MarshalAs(UnmanagedType.Interface)] IStep Step);

        //
        // Summary:
        //     Determine if this Step object can contain the Step object specified.
        //
        // Parameters:
        //   Step:
        //     The Step to determine if this Step can contain.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005973)]
        public virtual extern int CanContain([In][MarshalAs(UnmanagedType.Interface)] IStep Step);

        //
        // Summary:
        //     Cut a Step object from this Step object and insert it into the global clip board.
        //
        // Parameters:
        //   nIndex:
        //     A long integer containing the index to the internal Step collection of the Step
        //     to be cut.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005974)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IStep Cut([In] int nIndex);

        //
        // Summary:
        //     *This function works for Composite Step. not all objects are composites.
        // Find an object in a Step object.
        //
        // Parameters:
        //   nameOrType:
        //     The scripting name or the type of the IStep object to find.
        //
        //   option:
        //     The order of the search.
        //
        //   whichCategory:
        //     The category to conduct the search.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005975)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IComposite Find([In][MarshalAs(UnmanagedType.BStr)] string nameOrType, [In] EnumAvpFindOption option, [In] EnumAvpStepCategory whichCategory = EnumAvpStepCategory.S_ALL);

        //
        // Summary:
        //     *This function works for Composite Step. not all objects are composites.
        // Find an Step object by the runtime type.
        //
        // Parameters:
        //   stepType:
        //     The type of the IStep objects to find.
        //
        //   findInAllChildren:
        //     TRUE if all children of this object is included in the search.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005976)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAvpCollection FindByType([In][MarshalAs(UnmanagedType.BStr)] string stepType, [In] int findInAllChildren = 1);

        //
        // Summary:
        //     Get the list of the IStep objects in this Step object.
        //
        // Parameters:
        //   cat:
        //     The category of the list to retrieve.
        [DispId(1611005977)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAvpCollection GetChildList([In] EnumAvpStepCategory cat);

        //
        // Summary:
        //     Get the total number of Step objects in this Step object in a specific category.
        //
        // Parameters:
        //   Category:
        //     The category to count.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005978)]
        public virtual extern int ChildCount([In] EnumAvpStepCategory Category);

        //
        // Summary:
        //     Get the first Step child of this Step object in a specific category.
        //
        // Parameters:
        //   Category:
        //     The category to find the first child.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005979)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IStep FirstChild([In] EnumAvpStepCategory Category);

        //
        // Summary:
        //     Call this function to reflect changes on UI.
        [DispId(1611005980)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ApplyChanges([In] bool doingPaste = true);

        //
        // Summary:
        //     Enable profile timing on this Step object.
        //
        // Parameters:
        //   includeChildren:
        //     Specify if children should be included to enable profile timing.
        //
        //   cat:
        //     The category of Step objects to enable profile timing if this Step object
        //     includes children to enable timing.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005981)]
        public virtual extern void EnableTiming([In] int includeChildren = 0, [In] EnumAvpStepCategory cat = EnumAvpStepCategory.S_ALL, [In] int TagForUpload = 1);

        //
        // Summary:
        //     Disable profile timing on this Step object.
        //
        // Parameters:
        //   includeChildren:
        //     Specify if children should be included to disable profile timing.
        //
        //   deleteTimerDm:
        //     Specify if the Datum objects generated from profile timing should be deleted.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005982)]
        public virtual extern void DisableTiming([In] int includeChildren = 0, [In] int deleteTimerDm = 1);

        //
        // Summary:
        //     Reset the profile time counters.
        //
        // Parameters:
        //   includeChildren:
        //     Specify if children should be included to reset the profile time counters.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005983)]
        public virtual extern void ResetTimingCounters([In] int includeChildren = 1);

        //
        // Summary:
        //     Check if timing is enabled on this Step object.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005984)]
        public virtual extern int IsTimingEnabled();

        //
        // Summary:
        //     Run this Step object.
        [DispId(1611005985)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Run();

        //
        // Summary:
        //     Start running the associated project with number of loop iterations.
        //
        // Parameters:
        //   numIterations:
        //     The number of iterations for the project to run. The value 0 is run infinitely.
        [DispId(1611005986)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int RunStart([In] int numIterations);

        //
        // Summary:
        //     Stop a running project.
        [DispId(1611005987)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int RunStop();

        //
        // Summary:
        //     Run the training of this Step object.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005988)]
        public virtual extern int Train();

        //
        // Summary:
        //     Tag a Datum object to be saved into a file.
        //
        // Parameters:
        //   datumName:
        //     The name of the Datum object to be tagged.
        //
        //   bAdd:
        //     Specify whether the Datum object should be marked or unmarked for saving.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005990)]
        public virtual extern int TagForUpload([In][MarshalAs(UnmanagedType.BStr)] string datumName, [In] int bAdd = 1);

        //
        // Summary:
        //     Get binary data summary of this step member's internal data.
        [DispId(1611005992)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern byte[] BinDataGet();

        //
        // Summary:
        //     Sets the binary data into the step member's internal data.
        [DispId(1611005993)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BinDataSet([In][MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)][Out] ref byte[] byteArray);

        //
        // Summary:
        //     Add a new Datum object into this Step object.
        //
        // Parameters:
        //   datumOrType:
        //     The type or the scripting name of the Datum object to add.
        //
        //   whichCategory:
        //     The category to add. If the Datum accepts the new added Datum, the Datum object
        //     will be added to the category.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005994)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDatum AddDatum([In][MarshalAs(UnmanagedType.Struct)] object datumOrType, [In][Optional][DefaultParameterValue(EnumAvpDatumCategory.D_WORKSHEET)] EnumAvpDatumCategory whichCategory, [In][Optional][MarshalAs(UnmanagedType.Interface)] IDatum relative, [In][Optional][ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption option);

        //
        // Summary:
        //     Remove a Datum object from this Step object.
        //
        // Parameters:
        //   Index:
        //     A VARIANT. If it is an long integer, it contains the index to the internal
        //     Datum collection of the Datum to remove. If it is a dispatch object, it will
        //     be treated as the IDatum to be removed.
        [DispId(1611005995)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveDatum([In][MarshalAs(UnmanagedType.Struct)] object Index);

        //
        // Summary:
        //     Run this Step object with one datum affected by live editing before the step
        //     object is actually processed.
        //
        // Parameters:
        //   pChangedDatum:
        //     The pointer to the datum affected.
        [DispId(1611005998)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int RunWithPreRun([In][MarshalAs(UnmanagedType.Interface)] IDatum pChangedDatum);

        //
        // Summary:
        //     Tell the step object that a datum in this step is being edited.
        //
        // Parameters:
        //   pChangedDatum:
        //     The dispatch to the datum affected.
        [DispId(1611005999)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UIAction_Apply([In][MarshalAs(UnmanagedType.Interface)] IDatum pChangedDatum);

        //
        // Summary:
        //     Run the Untraining of this Step object.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611006002)]
        public virtual extern int Untrain();

        //
        // Summary:
        //     Try to start a project in continuous or one-shot mode, return success or failure.
        //     Can be used to simply check whether the project has been properly configured.
        [DispId(1611006003)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool TryStart([In] bool bDoAcquire, [In] bool bUseTriggers);

        //
        // Summary:
        //     Try to stop a running project, returns success or failure.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611006004)]
        public virtual extern int TryStop();

        //
        // Summary:
        //     Draw this object.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611006006)]
        public virtual extern int Draw();
    }
}
