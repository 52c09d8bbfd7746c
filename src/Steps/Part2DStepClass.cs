using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan.Steps
{
	/// <summary>
	/// Provides the class factory for the  Part2DStep class.
	/// </summary>
	[ComImport, Guid("3036F311-D3BA-11D0-BFC4-00A024562DEC")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces(typeof (_IAvpComponentEvents))]
	public class Part2DStepClass : IPart2DStep, 
		Part2DStep, 
		_IAvpComponentEvents_Event, 
		IEnumerable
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

		#region Methods

		/// <summary>
		/// Method CopyTimeStampFrom
		/// </summary>
		/// <param name="pVal">A Dortevan.Internals.IAvpTimeStamp value.</param>
		[DispId(8805)]
		public virtual extern void CopyTimeStampFrom([In, MarshalAs(UnmanagedType.Interface)]
													Dortevan.Internals.IAvpTimeStamp pVal);
		
		/// <summary>Method GetEnumerator</summary>
		/// <returns>An IEnumerator.</returns>
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();
		
		/// <summary>Method BinDataGet</summary>
		[DispId(1611005992)]
		[return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)]
		public virtual extern byte[] BinDataGet();
		
		/// <summary>Method BinDataSet</summary>
		/// <param name="byteArray">A byte[] value passed by reference.</param>
		[DispId(1611005993)]
		public virtual extern void BinDataSet(
			[In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)]
			ref byte[] byteArray);
		
		/// <summary>Method CanBeContainedBy</summary>
		/// <param name="Step">A Dortevan.Steps.IStep value.</param>
		/// <returns>An Int32.</returns>
		[DispId(1611005972)]
		public virtual extern int CanBeContainedBy([In, MarshalAs(UnmanagedType.Interface)]
												   Dortevan.Steps.IStep Step);
		
		/// <summary>Method CanContain</summary>
		/// <param name="Step">A Dortevan.Steps.IStep value.</param>
		/// <returns>An Int32.</returns>
		[DispId(1611005973)]
		public virtual extern int CanContain([In, MarshalAs(UnmanagedType.Interface)]
											 Dortevan.Steps.IStep Step);
		
		/// <summary>Method Add</summary>
		/// <param name="AvpThing">An Object.</param>
		/// <param name="Index">An Int32.</param>
		/// <param name="addOption">A Dortevan.Internals.EAvpCAddOption value.</param>
		[DispId(501)]
		public virtual extern void Add([In, MarshalAs(UnmanagedType.IDispatch)]
									   object AvpThing, 
									   [In, Optional]
									   int Index, 
									   [In, Optional]
									   [ComAliasName("AVPRUNTIMELib.EAvpCAddOption")]
									   Dortevan.Internals.EAvpCAddOption addOption);
		
		/// <summary>Method Remove</summary>
		/// <param name="Index">An Int32.</param>
		[DispId(502)]
		public virtual extern void Remove([In] int Index);
		
		/// <summary>Method ApplyChanges</summary>
		/// <param name="doingPaste">A Boolean value.</param>
		[DispId(1611005980)]
		public virtual extern void ApplyChanges([In, Optional, DefaultParameterValue(true)]
												bool doingPaste);
		
		/// <summary>Method ChildCount</summary>
		/// <param name="Category">An EnumAvpStepCategory value.</param>
		/// <returns>An Int32.</returns>
		[DispId(1611005978)]
		public virtual extern int ChildCount([In] EnumAvpStepCategory Category);
		
		/// <summary>Method Clear</summary>
		[DispId(503)]
		public virtual extern void Clear();

		/// <summary>Method get_Item</summary>
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object get_Item([In, MarshalAs(UnmanagedType.Struct)]
											  object varIndex);
		
		/// <summary>Method DisableTiming</summary>
		/// <param name="includeChildren">An Int32.</param>
		/// <param name="deleteTimerDm">An Int32.</param>
		[DispId(1611005982)]
		public virtual extern void DisableTiming([In, Optional, DefaultParameterValue(0)]
												 int includeChildren, 
												 [In, Optional, DefaultParameterValue(1)]
												 int deleteTimerDm);
		
		/// <summary>Method FireEvent_DataChanged</summary>
		[DispId(506)]
		public virtual extern void FireEvent_DataChanged();
		
		/// <summary>Method FireEvent_ObjectNotify</summary>
		/// <param name="notifyCode">An Int32.</param>
		/// <param name="param">An Object passed by reference.</param>
		[DispId(509)]
		public virtual extern void FireEvent_ObjectNotify([In] int notifyCode, 
														  [In, Out, MarshalAs(UnmanagedType.Struct)]
														  ref object param);
		
		/// <summary>Method FireEvent_PostExecute</summary>
		[DispId(508)]
		public virtual extern void FireEvent_PostExecute();
		
		/// <summary>Method FireEvent_PreExecute</summary>
		[DispId(507)]
		public virtual extern void FireEvent_PreExecute();
		
		/// <summary>Method FindCustom</summary>
		/// <param name="callbackObj">A IQualifyComposite value.</param>
		/// <param name="extraData">An Int32.</param>
		/// <param name="findInAllChildren">An Int32.</param>
		/// <returns>An IAvpCollection value.</returns>
		[DispId(1610940426)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IAvpCollection FindCustom([In, MarshalAs(UnmanagedType.Interface)]
														IQualifyComposite callbackObj, 
														[In] int extraData, 
														[In, Optional, DefaultParameterValue(1)]
														int findInAllChildren);
		
		/// <summary>Method FindParent</summary>
		/// <param name="stepType">A String value.</param>
		/// <returns>An IComposite value.</returns>
		[DispId(1610940425)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IComposite FindParent([In, MarshalAs(UnmanagedType.BStr)]
													string stepType);
		
		/// <summary>Method FirstChild</summary>
		/// <param name="Category">An EnumAvpStepCategory value.</param>
		/// <returns>An IStep value.</returns>
		[DispId(1611005979)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IStep FirstChild([In] EnumAvpStepCategory Category);
		
		/// <summary>Method Cut</summary>
		/// <param name="nIndex">An Int32.</param>
		/// <returns>An IStep value.</returns>
		[DispId(1611005974)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IStep Cut([In] int nIndex);
		
		/// <summary>Method MoveStep</summary>
		/// <param name="stepSrc">A Dortevan.Steps.IStep value.</param>
		/// <param name="stepDst">An IStep value.</param>
		/// <param name="insertBefore">An Int32.</param>
		/// <returns>An Int32.</returns>
		[DispId(1611005971)]
		public virtual extern int MoveStep([In, MarshalAs(UnmanagedType.Interface)]
										   Dortevan.Steps.IStep stepSrc, 
										   [In, MarshalAs(UnmanagedType.Interface)]
										   IStep stepDst, 
										   [In, Optional, DefaultParameterValue(1)]
										   int insertBefore);
		
		/// <summary>Method IsTimingEnabled</summary>
		/// <returns>An Int32.</returns>
		[DispId(1611005984)]
		public virtual extern int IsTimingEnabled();
		
		/// <summary>Method RegisterHook</summary>
		/// <param name="op">An Int32.</param>
		/// <param name="pHook">A Dortevan.Steps.Hook value.</param>
		[DispId(1610940436)]
		public virtual extern void RegisterHook([In] int op, 
												[In, MarshalAs(UnmanagedType.Interface)]
												Hook pHook);
		
		/// <summary>Method UnregisterHook</summary>
		/// <param name="op">An Int32.</param>
		/// <param name="pHook">A Dortevan.Steps.Hook value.</param>
		[DispId(1610940437)]
		public virtual extern void UnregisterHook([In] int op, 
												  [In, MarshalAs(UnmanagedType.Interface)]
												  Hook pHook);
		
		/// <summary>Method DoHook</summary>
		/// <param name="op">An Int32.</param>
		/// <param name="pObjParam">An Object.</param>
		[DispId(1610940438)]
		public virtual extern void DoHook([In] int op, 
										  [In, MarshalAs(UnmanagedType.IDispatch)]
										  object pObjParam);
		
		/// <summary>Method RemoveDatum</summary>
		/// <param name="Index">An Object.</param>
		[DispId(1611005995)]
		public virtual extern void RemoveDatum([In, MarshalAs(UnmanagedType.Struct)]
											   object Index);
		
		/// <summary>Method RemoveStep</summary>
		/// <param name="Index">An Int32.</param>
		/// <param name="delChildStep">An Int32.</param>
		[DispId(1611005970)]
		public virtual extern void RemoveStep([In] int Index, 
											  [In, Optional, DefaultParameterValue(1)]
											  int delChildStep);
		
		/// <summary>Method get_Datum</summary>
		/// <param name="symName">A String value.</param>
		/// <returns>An IDatum value.</returns>
		[DispId(1611005955)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDatum get_Datum([In, MarshalAs(UnmanagedType.BStr)]
											   string symName);
		
		/// <summary>Method get_DatumList</summary>
		/// <returns>An IAvpCollection value.</returns>
		[DispId(1611005956)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IAvpCollection get_DatumList([In] EnumAvpDatumCategory cat);

		/// <summary>Run with pre-run</summary>
		/// <param name="pChangedDatum">An IDatum value.</param>
		/// <returns>An Int32.</returns>
		[DispId(1611005998)]
		public virtual extern int RunWithPreRun([In, MarshalAs(UnmanagedType.Interface)]
												IDatum pChangedDatum);
		
		/// <summary>Method Untrain</summary>
		/// <returns>An Int32.</returns>
		[DispId(1611006002)]
		public virtual extern int Untrain();
		
		/// <summary>Method TryStart</summary>
		/// <param name="bDoAcquire">A Boolean value.</param>
		/// <param name="bUseTriggers">A Boolean value.</param>
		/// <returns>A Boolean value.</returns>
		[DispId(1611006003)]
		public virtual extern bool TryStart([In] bool bDoAcquire, 
											[In] bool bUseTriggers);
		
		/// <summary>Method TryStop</summary>
		/// <returns>An Int32.</returns>
		[DispId(1611006004)]
		public virtual extern int TryStop();
		
		/// <summary>Method AddDatum</summary>
		/// <param name="datumOrType">An Object.</param>
		/// <param name="whichCategory">An EnumAvpDatumCategory value.</param>
		/// <param name="relative">An IDatum value.</param>
		/// <param name="option">A Dortevan.Internals.EAvpCAddOption value.</param>
		/// <returns>An IDatum value.</returns>
		[DispId(1611005994)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDatum AddDatum([In, MarshalAs(UnmanagedType.Struct)]
									  object datumOrType, 
									  [In, Optional, 
									   DefaultParameterValue(EnumAvpDatumCategory.D_WORKSHEET)]
									  EnumAvpDatumCategory whichCategory, 
									  [In, Optional, MarshalAs(UnmanagedType.Interface)]
									  IDatum relative, 
									  [In, Optional]
									  [ComAliasName("AVPRUNTIMELib.EAvpCAddOption")]
									  Dortevan.Internals.EAvpCAddOption option);

		/// <summary>Method Draw</summary>
		/// <returns>An Int32.</returns>
		[DispId(1611006006)]
		public virtual extern int Draw();
		
		/// <summary>Method FindByType</summary>
		/// <param name="stepType">A String value.</param>
		/// <param name="findInAllChildren">An Int32.</param>
		/// <returns>An IAvpCollection value.</returns>
		[DispId(1611005976)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IAvpCollection
			FindByType([In, MarshalAs(UnmanagedType.BStr)]
					   string stepType, 
					   [In, Optional, DefaultParameterValue(1)]
					   int findInAllChildren);
		
		/// <summary>Method UIAction_Apply</summary>
		/// <param name="pChangedDatum">An IDatum value.</param>
		[DispId(1611005999)]
		public virtual extern void UIAction_Apply([In, MarshalAs(UnmanagedType.Interface)]
												  IDatum pChangedDatum);
		
		/// <summary>Method TagForUpload</summary>
		/// <param name="datumName">A String value.</param>
		/// <param name="bAdd">An Int32.</param>
		/// <returns>An Int32.</returns>
		[DispId(1611005990)]
		public virtual extern int TagForUpload([In, MarshalAs(UnmanagedType.BStr)]
											   string datumName, 
											   [In, Optional, DefaultParameterValue(1)]
											   int bAdd);

		/// <summary>Method GetChildList</summary>
		/// <param name="cat">An EnumAvpStepCategory value.</param>
		/// <returns>An IAvpCollection value.</returns>
		[DispId(1611005977)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IAvpCollection GetChildList([In] EnumAvpStepCategory cat);
		
		/// <summary>Method Find</summary>
		/// <param name="nameOrType">A String value.</param>
		/// <param name="option">An EnumAvpFindOption value.</param>
		/// <param name="whichCategory">An EnumAvpStepCategory value.</param>
		/// <returns>An IComposite value.</returns>
		[DispId(1611005975)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IComposite Find([In, MarshalAs(UnmanagedType.BStr)]
											  string nameOrType, 
											  [In] EnumAvpFindOption option, 
											  [In, Optional, 
											   DefaultParameterValue(EnumAvpStepCategory.S_ALL)]
											  EnumAvpStepCategory whichCategory);
		
		/// <summary>Method AddStep</summary>
		/// <param name="stepOrType">An Object.</param>
		/// <param name="whichCategory">An EnumAvpStepCategory value.</param>
		/// <param name="relative">An IStep value.</param>
		/// <param name="option">A Dortevan.Internals.EAvpCAddOption value.</param>
		/// <returns>An IStep value.</returns>
		[DispId(1611005969)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IStep AddStep([In, MarshalAs(UnmanagedType.Struct)]
											object stepOrType, 
											[In, Optional, 
											 DefaultParameterValue(EnumAvpStepCategory.S_POSTPROC)]
											EnumAvpStepCategory whichCategory, 
											[In, Optional, MarshalAs(UnmanagedType.Interface)]
											IStep relative, 
											[In, Optional]
											[ComAliasName("AVPRUNTIMELib.EAvpCAddOption")]
											Dortevan.Internals.EAvpCAddOption option);

		/// <summary>Method ResetTimingCounters</summary>
		/// <param name="includeChildren">An Int32.</param>
		[DispId(1611005983)]
		public virtual extern void ResetTimingCounters([In, Optional, DefaultParameterValue(1)]
													   int includeChildren);
		
		/// <summary>Method Run</summary>
		/// <returns>An Int32.</returns>
		[DispId(1611005985)]
		public virtual extern int Run();
		
		/// <summary>Method RunStart</summary>
		/// <param name="numIterations">An Int32.</param>
		/// <returns>An Int32.</returns>
		[DispId(1611005986)]
		public virtual extern int RunStart([In] int numIterations);
		
		/// <summary>Method RunStop</summary>
		/// <returns>An Int32.</returns>
		[DispId(1611005987)]
		public virtual extern int RunStop();
		
		/// <summary>Method EnableTiming</summary>
		/// <param name="includeChildren">An Int32.</param>
		/// <param name="cat">An EnumAvpStepCategory value.</param>
		/// <param name="TagForUpload">An Int32.</param>
		[DispId(1611005981)]
		public virtual extern void EnableTiming([In, Optional, DefaultParameterValue(0)]
												int includeChildren, 
												[In, Optional, DefaultParameterValue(EnumAvpStepCategory.S_ALL)]
												EnumAvpStepCategory cat, 
												[In, Optional, DefaultParameterValue(1)]
												int TagForUpload);
		
		/// <summary>Method Train</summary>
		/// <returns>An Int32.</returns>
		[DispId(1611005988)]
		public virtual extern int Train();
		
		#endregion Methods

	}
}
