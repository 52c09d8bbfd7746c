namespace Dortevan.Steps.OCV
{
	using System;
	using System.Runtime.InteropServices;
	using System.Collections;
	
	
	/// <summary>
	///The IOCVFlib interface.
	///</summary>
	[ComImport()]
	[Guid("3C82D170-4D37-11D2-98CC-0060970C56FE")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IOCVFlib : IStep
	{
		/// <summary>
		///CopyTimeStampFrom method.
		///</summary>
		/// <param name="pVal">Parameter pVal of type IAvpTimeStamp</param>
		[DispId(8805)]
		void CopyTimeStampFrom([In()] [MarshalAs(UnmanagedType.Interface)] Dortevan.Internals.IAvpTimeStamp pVal);
		
		/// <summary>
		///GetEnumerator method.
		///</summary>
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
		IEnumerator GetEnumerator();
		
		/// <summary>
		///Item property.
		///</summary>
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object get_Item([In()] [MarshalAs(UnmanagedType.Struct)] object varIndex);
		
		/// <summary>
		///Add method.
		///</summary>
		/// <param name="AvpThing">Parameter AvpThing of type Object</param>
		/// <param name="Index">Parameter Index of type Integer</param>
		/// <param name="addOption">Parameter addOption of type EAvpCAddOption</param>
		[DispId(501)]
		void Add([In()] [MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [In()] [Optional()] int Index, [In()] [Optional()] Dortevan.Internals.EAvpCAddOption addOption);
		
		/// <summary>
		///Remove method.
		///</summary>
		/// <param name="Index">Parameter Index of type Integer</param>
		[DispId(502)]
		void Remove([In()] int Index);
		
		/// <summary>
		///Clear method.
		///</summary>
		[DispId(503)]
		void Clear();
		
		/// <summary>
		///FireEvent_DataChanged method.
		///</summary>
		[DispId(506)]
		void FireEvent_DataChanged();
		
		/// <summary>
		///FireEvent_PreExecute method.
		///</summary>
		[DispId(507)]
		void FireEvent_PreExecute();
		
		/// <summary>
		///FireEvent_PostExecute method.
		///</summary>
		[DispId(508)]
		void FireEvent_PostExecute();
		
		/// <summary>
		///FireEvent_ObjectNotify method.
		///</summary>
		/// <param name="notifyCode">Parameter notifyCode of type Integer</param>
		/// <param name="param">Parameter param of type Object</param>
		[DispId(509)]
		void FireEvent_ObjectNotify([In()] int notifyCode, [In()] [MarshalAs(UnmanagedType.Struct)] ref object param);
		
		/// <summary>
		///FindParent method.
		///</summary>
		/// <param name="stepType">Parameter stepType of type GUID</param>
		[DispId(1610940425)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IComposite FindParent([In()] [MarshalAs(UnmanagedType.BStr)] string stepType);
		
		/// <summary>
		///FindCustom method.
		///</summary>
		/// <param name="callbackObj">Parameter callbackObj of type IQualifyComposite</param>
		/// <param name="extraData">Parameter extraData of type Integer</param>
		/// <param name="findInAllChildren">Parameter findInAllChildren of type int</param>
		[DispId(1610940426)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IAvpCollection FindCustom([In()] [MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, [In()] int extraData, [In()] int findInAllChildren = 1);
		
		/// <summary>
		///RegisterHook method.
		///</summary>
		/// <param name="op">Parameter op of type Integer</param>
		/// <param name="pHook">Parameter pHook of type Hook</param>
		[DispId(1610940436)]
		void RegisterHook([In()] int op, [In()] [MarshalAs(UnmanagedType.Interface)] Hook pHook);
		
		/// <summary>
		///UnregisterHook method.
		///</summary>
		/// <param name="op">Parameter op of type Integer</param>
		/// <param name="pHook">Parameter pHook of type Hook</param>
		[DispId(1610940437)]
		void UnregisterHook([In()] int op, [In()] [MarshalAs(UnmanagedType.Interface)] Hook pHook);
		
		/// <summary>
		///DoHook method.
		///</summary>
		/// <param name="op">Parameter op of type Integer</param>
		/// <param name="pObjParam">Parameter pObjParam of type OBJECT</param>
		[DispId(1610940438)]
		void DoHook([In()] int op, [In()] [MarshalAs(UnmanagedType.IDispatch)] object pObjParam);
		
		/// <summary>
		///Datum property.
		///</summary>
		/// <param name="symName">Parameter symName of type String</param>
		[DispId(1611005955)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IDatum get_Datum([In()] [MarshalAs(UnmanagedType.BStr)] string symName);
		
		/// <summary>
		///DatumList property.
		///</summary>
		/// <param name="cat">Parameter cat of type EAvpDatumCategory</param>
		[DispId(1611005956)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IAvpCollection get_DatumList([In()] EnumAvpDatumCategory cat);
		
		/// <summary>
		///AddStep method.
		///</summary>
		/// <param name="stepOrType">Parameter stepOrType of type Object</param>
		/// <param name="whichCategory">Parameter whichCategory of type EAvpStepCategory</param>
		/// <param name="relative">Parameter relative of type IStep</param>
		/// <param name="option">Parameter option of type EAvpCAddOption</param>
		[DispId(1611005969)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IStep AddStep([In()] [MarshalAs(UnmanagedType.Struct)] object stepOrType, [In()] [Optional()] [DefaultParameterValue(EnumAvpStepCategory.S_POSTPROC)] EnumAvpStepCategory whichCategory, [In()] [Optional()] [MarshalAs(UnmanagedType.Interface)] IStep relative, [In()] [Optional()] Dortevan.Internals.EAvpCAddOption option);
		
		/// <summary>
		///RemoveStep method.
		///</summary>
		/// <param name="Index">Parameter Index of type Integer</param>
		/// <param name="delChildStep">Parameter delChildStep of type Integer</param>
		[DispId(1611005970)]
		void RemoveStep([In()] int Index, [In()] int delChildStep = 1);
		
		/// <summary>
		///MoveStep method.
		///</summary>
		/// <param name="stepSrc">Parameter stepSrc of type IStep</param>
		/// <param name="stepDst">Parameter stepDst of type IStep</param>
		/// <param name="insertBefore">Parameter insertBefore of type Integer</param>
		[DispId(1611005971)]
		int MoveStep([In()] [MarshalAs(UnmanagedType.Interface)] IStep stepSrc, [In()] [MarshalAs(UnmanagedType.Interface)] IStep stepDst, [In()] int insertBefore = 1);
		/// <summary>
		///CanBeContainedBy method.
		///</summary>
		/// <param name="Step">Parameter Step of type IStep</param>
		[DispId(1611005972)]
		int CanBeContainedBy([In()] [MarshalAs(UnmanagedType.Interface)] IStep Step);
		
		/// <summary>
		///CanContain method.
		///</summary>
		/// <param name="Step">Parameter Step of type IStep</param>
		[DispId(1611005973)]
		int CanContain([In()] [MarshalAs(UnmanagedType.Interface)] IStep Step);
		
		/// <summary>
		///Cut method.
		///</summary>
		/// <param name="nIndex">Parameter nIndex of type Integer</param>
		[DispId(1611005974)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IStep Cut([In()] int nIndex);
		
		/// <summary>
		///Find method.
		///</summary>
		/// <param name="nameOrType">Parameter nameOrType of type String</param>
		/// <param name="option">Parameter option of type EAvpFindOption</param>
		/// <param name="whichCategory">Parameter whichCategory of type EAvpStepCategory</param>
		[DispId(1611005975)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IComposite Find([In()] [MarshalAs(UnmanagedType.BStr)] string nameOrType, [In()] EnumAvpFindOption option, [In()] EnumAvpStepCategory whichCategory = EnumAvpStepCategory.S_ALL);
		
		/// <summary>
		///FindByType method.
		///</summary>
		/// <param name="stepType">Parameter stepType of type GUID</param>
		/// <param name="findInAllChildren">Parameter findInAllChildren of type int</param>
		[DispId(1611005976)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IAvpCollection FindByType([In()] [MarshalAs(UnmanagedType.BStr)] string stepType, [In()] int findInAllChildren = 1);
		
		/// <summary>
		///GetChildList method.
		///</summary>
		/// <param name="cat">Parameter cat of type EAvpStepCategory</param>
		[DispId(1611005977)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IAvpCollection GetChildList([In()] EnumAvpStepCategory cat);
		
		/// <summary>
		///ChildCount method.
		///</summary>
		/// <param name="Category">Parameter Category of type EAvpStepCategory</param>
		[DispId(1611005978)]
		int ChildCount([In()] EnumAvpStepCategory Category);
		
		/// <summary>
		///FirstChild method.
		///</summary>
		/// <param name="Category">Parameter Category of type EAvpStepCategory</param>
		[DispId(1611005979)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IStep FirstChild([In()] EnumAvpStepCategory Category);
		
		/// <summary>
		///ApplyChanges method.
		///</summary>
		/// <param name="doingPaste">Parameter doingPaste of type bool</param>
		[DispId(1611005980)]
		void ApplyChanges([In()] bool doingPaste = true);
		
		/// <summary>
		///EnableTiming method.
		///</summary>
		/// <param name="includeChildren">Parameter includeChildren of type Integer</param>
		/// <param name="cat">Parameter cat of type EAvpStepCategory</param>
		/// <param name="TagForUpload">Parameter TagForUpload of type Integer</param>
		[DispId(1611005981)]
		void EnableTiming([In()] int includeChildren = 0, [In()] EnumAvpStepCategory cat = EnumAvpStepCategory.S_ALL, [In()] int TagForUpload = 1);
		
		/// <summary>
		///DisableTiming method.
		///</summary>
		/// <param name="includeChildren">Parameter includeChildren of type Integer</param>
		/// <param name="deleteTimerDm">Parameter deleteTimerDm of type Integer</param>
		[DispId(1611005982)]
		void DisableTiming([In()] int includeChildren = 0, [In()] int deleteTimerDm = 1);
		
		/// <summary>
		///ResetTimingCounters method.
		///</summary>
		/// <param name="includeChildren">Parameter includeChildren of type Integer</param>
		[DispId(1611005983)]
		void ResetTimingCounters([In()] int includeChildren = 1);
		
		/// <summary>
		///IsTimingEnabled method.
		///</summary>
		[DispId(1611005984)]
		int IsTimingEnabled();
		
		/// <summary>
		///Run method.
		///</summary>
		[DispId(1611005985)]
		int Run();
		
		/// <summary>
		///RunStart method.
		///</summary>
		/// <param name="numIterations">Parameter numIterations of type Integer</param>
		[DispId(1611005986)]
		int RunStart([In()] int numIterations);
		
		/// <summary>
		///RunStop method.
		///</summary>
		[DispId(1611005987)]
		int RunStop();
		
		/// <summary>
		///Train method.
		///</summary>
		[DispId(1611005988)]
		int Train();
		
		/// <summary>
		///TagForUpload method.
		///</summary>
		/// <param name="datumName">Parameter datumName of type String</param>
		/// <param name="bAdd">Parameter bAdd of type Integer</param>
		[DispId(1611005990)]
		int TagForUpload([In()] [MarshalAs(UnmanagedType.BStr)] string datumName, [In()] int bAdd = 1);
		
		/// <summary>
		///BinDataGet method.
		///</summary>
		[DispId(1611005992)]
		[return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)]
		byte[] BinDataGet();
		
		/// <summary>
		///BinDataSet method.
		///</summary>
		/// <param name="byteArray">Parameter byteArray of type unsigned char*</param>
		[DispId(1611005993)]
		void BinDataSet([In(), Out()] [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)] ref byte[] byteArray);
		
		/// <summary>
		///AddDatum method.
		///</summary>
		/// <param name="datumOrType">Parameter datumOrType of type OBJECT</param>
		/// <param name="whichCategory">Parameter whichCategory of type EAvpDatumCategory</param>
		/// <param name="relative">Parameter relative of type IDatum</param>
		/// <param name="option">Parameter option of type EAvpCAddOption</param>
		[DispId(1611005994)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IDatum AddDatum([In()] [MarshalAs(UnmanagedType.Struct)] object datumOrType, [In()] [Optional()] [DefaultParameterValue(EnumAvpDatumCategory.D_WORKSHEET)] EnumAvpDatumCategory whichCategory, [In()] [Optional()] [MarshalAs(UnmanagedType.Interface)] IDatum relative, [In()] [Optional()] Dortevan.Internals.EAvpCAddOption option);
		
		/// <summary>
		///RemoveDatum method.
		///</summary>
		/// <param name="Index">Parameter Index of type OBJECT</param>
		[DispId(1611005995)]
		void RemoveDatum([In()] [MarshalAs(UnmanagedType.Struct)] object Index);
		
		/// <summary>
		///RunWithPreRun method.
		///</summary>
		/// <param name="pChangedDatum">Parameter pChangedDatum of type IDatum</param>
		[DispId(1611005998)]
		int RunWithPreRun([In()] [MarshalAs(UnmanagedType.Interface)] IDatum pChangedDatum);
		
		/// <summary>
		///UIAction_Apply method.
		///</summary>
		/// <param name="pChangedDatum">Parameter pChangedDatum of type IDatum</param>
		[DispId(1611005999)]
		void UIAction_Apply([In()] [MarshalAs(UnmanagedType.Interface)] IDatum pChangedDatum);
		
		/// <summary>
		///Untrain method.
		///</summary>
		[DispId(1611006002)]
		int Untrain();
		
		/// <summary>
		///TryStart method.
		///</summary>
		/// <param name="bDoAcquire">Parameter bDoAcquire of type Boolean</param>
		/// <param name="bUseTriggers">Parameter bUseTriggers of type Boolean</param>
		[DispId(1611006003)]
		bool TryStart([In()] bool bDoAcquire, [In()] bool bUseTriggers);
		
		/// <summary>
		///TryStop method.
		///</summary>
		[DispId(1611006004)]
		int TryStop();
		
		/// <summary>
		///Draw method.
		///</summary>
		[DispId(1611006006)]
		int Draw();
		
		/// <summary>
		///GetBestFontHandle method.
		///</summary>
		/// <param name="symbName">Parameter symbName of type BSTR</param>
		/// <param name="changeWD">Parameter changeWD of type int*</param>
		/// <param name="changeHT">Parameter changeHT of type int*</param>
		[DispId(1611071488)]
		int GetBestFontHandle([In()] [MarshalAs(UnmanagedType.BStr)] string symbName, out int changeWD, out int changeHT);
		
		/// <summary>
		///ScaleFontByDeltas method.
		///</summary>
		/// <param name="pFontSrc">Parameter pFontSrc of type int</param>
		/// <param name="changeWD">Parameter changeWD of type int</param>
		/// <param name="changeHT">Parameter changeHT of type int</param>
		/// <param name="toolName">Parameter toolName of type BSTR</param>
		[DispId(1611071489)]
		int ScaleFontByDeltas([In()] int pFontSrc, [In()] int changeWD, [In()] int changeHT, [In()] [MarshalAs(UnmanagedType.BStr)] string toolName);
		
		/// <summary>
		///ScaleFontByShape method.
		///</summary>
		/// <param name="pFontSrc">Parameter pFontSrc of type int</param>
		/// <param name="symbName">Parameter symbName of type BSTR</param>
		/// <param name="toolName">Parameter toolName of type BSTR</param>
		[DispId(1611071490)]
		int ScaleFontByShape([In()] int pFontSrc, [In()] [MarshalAs(UnmanagedType.BStr)] string symbName, [In()] [MarshalAs(UnmanagedType.BStr)] string toolName);
		
		/// <summary>
		///RegisterAutoShape method.
		///</summary>
		[DispId(1611071491)]
		void RegisterAutoShape();
		
		/// <summary>
		///UnRegisterAutoShape method.
		///</summary>
		[DispId(1611071492)]
		void UnRegisterAutoShape();
		
		/// <summary>
		///GetNumFonts method.
		///</summary>
		[DispId(1611071493)]
		int GetNumFonts();
		
		/// <summary>
		///GetFontNameByIndex method.
		///</summary>
		/// <param name="index">Parameter index of type int</param>
		[DispId(1611071494)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetFontNameByIndex([In()] int index);
		
		/// <summary>
		///GetFontHandleByIndex method.
		///</summary>
		/// <param name="index">Parameter index of type int</param>
		[DispId(1611071495)]
		int GetFontHandleByIndex([In()] int index);
	}
}
