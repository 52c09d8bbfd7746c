namespace Dortevan.Steps
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Dortevan.Internals;
    

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("Dortevan.Steps._IAvpComponentEvents\0")]
    [Guid("6E0599A1-41F8-11D0-AA2E-0020AF63DBFE")]
    [ClassInterface(ClassInterfaceType.None)]
    public class JobStepClass : IJobStep, JobStep, _IAvpComponentEvents_Event, IEnumerable
    {
        [DispId(0x60060046)]
        public virtual extern EnumVisiblityFlags Visibility
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(0x60060043)]
        public virtual extern int Untrainable
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(0x60060042)]
        public virtual extern int Trained
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(0x60060041)]
        public virtual extern int Trainable
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(0x60060044)]
        public virtual extern string TrainInfo
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(0x60060045)]
        public virtual extern string RunInfo
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(0x60060047)]
        public virtual extern int Index
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(0x60060040)]
        public virtual extern int Handle
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(0x60060048)]
        public virtual extern IAvpCollection Datums
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(0x60050017)]
        public virtual extern stdole.IPictureDisp Picture
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(8006)]
        public virtual extern string NameSym
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(504)]
        public virtual extern string Type
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(505)]
        public virtual extern IComposite Parent
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(8005)]
        public virtual extern string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        [DispId(500)]
        public virtual extern int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        // Methods
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        [DispId(0x2265), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CopyTimeStampFrom([In, MarshalAs(UnmanagedType.Interface)] IAvpTimeStamp pVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610940436)]
        public virtual extern void RegisterHook([In] int op, [MarshalAs(UnmanagedType.Interface), In] Hook pHook);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610940437)]
        public virtual extern void UnregisterHook([In] int op, [MarshalAs(UnmanagedType.Interface), In] Hook pHook);
        [DispId(1611005982), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DisableTiming([In, Optional, DefaultParameterValue(0)] int includeChildren, [Optional, DefaultParameterValue(1), In] int deleteTimerDm);
        [DispId(0x1fa), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FireEvent_DataChanged();
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object get_Item([In, MarshalAs(UnmanagedType.Struct)] object varIndex);
        [DispId(0)]
        extern object IJobStep.this[[In, MarshalAs(UnmanagedType.Struct)] object varIndex]
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1611006006)]
        public virtual extern int Draw();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610940438)]
        public virtual extern void DoHook([In] int op, [In, MarshalAs(UnmanagedType.IDispatch)] object pObjParam);
        [DispId(0x1fb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FireEvent_PreExecute();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1fd)]
        public virtual extern void FireEvent_ObjectNotify([In] int notifyCode, [In, MarshalAs(UnmanagedType.Struct)] ref object param);
        [DispId(0x1fc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FireEvent_PostExecute();
        [DispId(1611005992), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)]
        public virtual extern byte[] BinDataGet();
        [DispId(0x1f5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [Optional, In] int Index, [Optional, In, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption addOption);
        [DispId(0x1f6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Remove([In] int Index);
        [DispId(0x1f7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear();
        [DispId(1611005999), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UIAction_Apply([MarshalAs(UnmanagedType.Interface), In] IDatum pChangedDatum);
        [DispId(1611005981), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void EnableTiming([In, Optional, DefaultParameterValue(0)] int includeChildren, [In, Optional, DefaultParameterValue(EnumAvpStepCategory.S_ALL)] EnumAvpStepCategory cat, [In, Optional, DefaultParameterValue(1)] int TagForUpload);
        [DispId(1611005984), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int IsTimingEnabled();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610940425)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IComposite FindParent([MarshalAs(UnmanagedType.BStr), In] string stepType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610940426)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAvpCollection FindCustom([In, MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, [In] int extraData, [Optional, DefaultParameterValue(1), In] int findInAllChildren);
        [DispId(1611005955), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDatum get_Datum([MarshalAs(UnmanagedType.BStr), In] string symName);
        [DispId(1611005956), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAvpCollection get_DatumList([In] EnumAvpDatumCategory cat);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1611005969)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IStep AddStep([In, MarshalAs(UnmanagedType.Struct)] object stepOrType, [Optional, DefaultParameterValue(EnumAvpStepCategory.S_POSTPROC), In] EnumAvpStepCategory whichCategory, [Optional, MarshalAs(UnmanagedType.Interface), In] IStep relative, [Optional, In, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption option);
        [DispId(1611005970), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveStep([In] int Index, [Optional, DefaultParameterValue(1), In] int delChildStep);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1611005971)] [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int MoveStep([MarshalAs(UnmanagedType.Interface), In] IStep stepSrc, [In, MarshalAs(UnmanagedType.Interface)] IStep stepDst, [Optional, DefaultParameterValue(1), In] int insertBefore);
        [DispId(1611005972), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int CanBeContainedBy([MarshalAs(UnmanagedType.Interface), In] IStep Step);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1611005973)]
        public virtual extern int CanContain([MarshalAs(UnmanagedType.Interface), In] IStep Step);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1611005974)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IStep Cut([In] int nIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1611005975)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IComposite Find([MarshalAs(UnmanagedType.BStr), In] string nameOrType, [In] EnumAvpFindOption option, [Optional, DefaultParameterValue(EnumAvpStepCategory.S_ALL), In] EnumAvpStepCategory whichCategory);
        [DispId(1611005976), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAvpCollection FindByType([MarshalAs(UnmanagedType.BStr), In] string stepType, [Optional, DefaultParameterValue(1), In] int findInAllChildren);
        [DispId(1611005977), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAvpCollection GetChildList([In] EnumAvpStepCategory cat);
        [DispId(1611005978), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int ChildCount([In] EnumAvpStepCategory Category);
        [DispId(1611005979), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IStep FirstChild([In] EnumAvpStepCategory Category);
        [DispId(1611005980), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ApplyChanges([In, Optional, DefaultParameterValue(true)] bool doingPaste);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1611005983)]
        public virtual extern void ResetTimingCounters([Optional, DefaultParameterValue(1), In] int includeChildren);
        [DispId(1611005985), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int Run();
        [DispId(1611005986), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int RunStart([In] int numIterations);
        [DispId(1611005987)] [return: MarshalAs(UnmanagedType.I4)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int RunStop();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1611005988)] [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int Train();
        [DispId(1611006002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int Untrain();
        [DispId(1611005990)] [return: MarshalAs(UnmanagedType.I4)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int TagForUpload([MarshalAs(UnmanagedType.BStr), In] string datumName, [Optional, DefaultParameterValue(1), In] int bAdd);
        [DispId(1611005993), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BinDataSet([MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1), In, Out] ref byte[] byteArray);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1611005994)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDatum AddDatum([In, MarshalAs(UnmanagedType.Struct)] object datumOrType, [In, Optional, DefaultParameterValue(EnumAvpDatumCategory.D_WORKSHEET)] EnumAvpDatumCategory whichCategory, [MarshalAs(UnmanagedType.Interface), Optional, In] IDatum relative, [Optional, In, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption option);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1611005995)]
        public virtual extern void RemoveDatum([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [DispId(1611005998)] [return: MarshalAs(UnmanagedType.I4)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int RunWithPreRun([MarshalAs(UnmanagedType.Interface), In] IDatum pChangedDatum);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1611006003)]
        public virtual extern bool TryStart([In] bool bDoAcquire, [In] bool bUseTriggers);
        [DispId(1611006004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int TryStop();
        [DispId(1611071488), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CreateSystems();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1611071489)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IStep WorldPart();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1611071490)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IComposite HandleToComposite([In] int hnd);
        [DispId(1611071491), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Load([MarshalAs(UnmanagedType.BStr), In] string fileName);
        [DispId(1611071492), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveAll([MarshalAs(UnmanagedType.BStr), In] string fileName);
        [DispId(1611071493), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveSystem([MarshalAs(UnmanagedType.BStr), In] string fileName, [MarshalAs(UnmanagedType.Interface), Optional, In] VisionSystemStep whichSystem, [Optional, DefaultParameterValue(0), In] int generateAVZ);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1611071494)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern InspectionStep LoadInspection([In, MarshalAs(UnmanagedType.Interface)] VisionSystemStep pSystem, [MarshalAs(UnmanagedType.BStr), In] string fileName, [MarshalAs(UnmanagedType.Interface), Optional, In] InspectionStep replaceObj);
        [DispId(1611071495), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveInspection([In, MarshalAs(UnmanagedType.Interface)] InspectionStep pInsp, [MarshalAs(UnmanagedType.BStr), In] string fileName);
        [return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1611071496)]
        public virtual extern object AVPFileInfoGet([MarshalAs(UnmanagedType.BStr), In] string fileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1611071499)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VisionSystemStep UploadJobFrom([MarshalAs(UnmanagedType.BStr), In] string bszSystem);
    }
}
