/*
 * Declares a COM interface through which .NET code drives a native step object via a
 * runtime-callable wrapper. It covers child steps and datums, running, training and timing,
 * operation hooks, events, and moving state in and out as bytes. Each call is carried out by the
 * COM runtime, not by managed code, so every signature, marshalling attribute and DispId must
 * match the native type library exactly. The interface is dual, so a client may bind through the
 * vtable, where declaration order sets each member's slot, or late-bind by DispId through
 * IDispatch.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections;

using Dortevan.Internals;

namespace Dortevan.Steps
{
	/// <summary>
	/// The Guid is the IID the runtime passes to QueryInterface when a wrapped object is cast to
	/// this type, so changing it breaks the cast unless the native object also answers to the new
	/// IID.
	/// </summary>
	[Guid("84689500-0D19-11D2-894D-006097C3ED04")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IPart2DStep : IStep
	{
		//
		// Methods
		//

		[MethodImpl(MethodImplOptions.InternalCall), DispId(8805)]
		void CopyTimeStampFrom([In][MarshalAs(UnmanagedType.Interface)] IAvpTimeStamp pVal);

		/// <summary>
		/// DispId -4 is the standard DISPID_NEWENUM; the custom marshaler wraps the returned
		/// IEnumVARIANT as an IEnumerator, which lets foreach walk the wrapped object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		IEnumerator GetEnumerator();

		/// <summary>
		/// DispId 0 is DISPID_VALUE, the default member, and SpecialName with the get_ prefix makes
		/// this the Item accessor; varIndex travels as a VARIANT, so the index may be of any type
		/// the native side accepts.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0), SpecialName]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object get_Item([In][MarshalAs(UnmanagedType.Struct)] object varIndex);

		/// <summary>
		/// Index and addOption are marked Optional with no default value, so a C# caller that
		/// leaves them out sends 0 for each.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(501)]
		void Add([In][MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [In][Optional] int Index, [In][Optional][ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption addOption);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(502)]
		void Remove([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(503)]
		void Clear();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(506)]
		void FireEvent_DataChanged();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(507)]
		void FireEvent_PreExecute();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(508)]
		void FireEvent_PostExecute();

		/// <summary>
		/// param is passed by reference as a VARIANT, so whatever the native side writes into it is
		/// copied back into the caller's variable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(509)]
		void FireEvent_ObjectNotify([In] int notifyCode, [In][MarshalAs(UnmanagedType.Struct)] ref object param);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610940425)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IComposite FindParent([In][MarshalAs(UnmanagedType.BStr)] string stepType);

		/// <summary>
		/// findInAllChildren is an int flag rather than a bool, and it is sent as 1 when omitted.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610940426)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IAvpCollection FindCustom([In][MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, [In]int extraData, [In]int findInAllChildren = 1);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610940436)]
		void RegisterHook([In]int op, [In][MarshalAs(UnmanagedType.Interface)] Hook pHook);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610940437)]
		void UnregisterHook([In]int op, [In][MarshalAs(UnmanagedType.Interface)] Hook pHook);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610940438)]
		void DoHook([In]int op, [In][MarshalAs(UnmanagedType.IDispatch)] object pObjParam);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1611005955), SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		IDatum get_Datum([In][MarshalAs(UnmanagedType.BStr)] string symName);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1611005956), SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		IAvpCollection get_DatumList([In]EnumAvpDatumCategory cat);

		/// <summary>
		/// An omitted whichCategory is sent as S_POSTPROC through DefaultParameterValue, while an
		/// omitted option is sent as 0, because it has no declared default.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1611005969)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IStep AddStep([In][MarshalAs(UnmanagedType.Struct)] object stepOrType, [In][Optional][DefaultParameterValue(EnumAvpStepCategory.S_POSTPROC)] EnumAvpStepCategory whichCategory, [In][Optional][MarshalAs(UnmanagedType.Interface)] IStep relative, [In][Optional][ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption option);

		/// <summary>
		/// delChildStep defaults to 1, so a call with only Index passes 1 for the second argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1611005970)]
		void RemoveStep([In] int Index, [In]int delChildStep = 1);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1611005971)]
		int MoveStep([In][MarshalAs(UnmanagedType.Interface)] IStep stepSrc, [In][MarshalAs(UnmanagedType.Interface)] IStep stepDst, [In]int insertBefore = 1);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1611005972)]
		int CanBeContainedBy([In][MarshalAs(UnmanagedType.Interface)] IStep Step);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1611005973)]
		int CanContain([In][MarshalAs(UnmanagedType.Interface)] IStep Step);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1611005974)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IStep Cut([In] int nIndex);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1611005975)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IComposite Find([In][MarshalAs(UnmanagedType.BStr)] string nameOrType, [In]EnumAvpFindOption option, [In]EnumAvpStepCategory whichCategory = EnumAvpStepCategory.S_ALL);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1611005976)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IAvpCollection FindByType([In][MarshalAs(UnmanagedType.BStr)] string stepType, [In]int findInAllChildren = 1);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1611005977)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IAvpCollection GetChildList([In]EnumAvpStepCategory cat);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1611005978)]
		int ChildCount([In]EnumAvpStepCategory Category);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1611005979)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IStep FirstChild([In]EnumAvpStepCategory Category);

		/// <summary>
		/// Unlike the int flags elsewhere, doingPaste is a bool, which COM interop marshals as
		/// VARIANT_BOOL by default; it is true when omitted.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1611005980)]
		void ApplyChanges([In]bool doingPaste = true);

		/// <summary>
		/// The defaults differ among the timing calls: EnableTiming and DisableTiming send
		/// includeChildren as 0, but ResetTimingCounters sends 1, so omitting the argument does not
		/// give the same scope for all three.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1611005981)]
		void EnableTiming([In]int includeChildren = 0, [In]EnumAvpStepCategory cat = EnumAvpStepCategory.S_ALL, [In]int TagForUpload = 1);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1611005982)]
		void DisableTiming([In]int includeChildren = 0, [In]int deleteTimerDm = 1);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1611005983)]
		void ResetTimingCounters([In]int includeChildren = 1);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1611005984)]
		int IsTimingEnabled();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1611005985)]
		int Run();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1611005986)]
		int RunStart([In]int numIterations);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1611005987)]
		int RunStop();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1611005988)]
		int Train();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1611005990)]
		int TagForUpload([In][MarshalAs(UnmanagedType.BStr)] string datumName, [In]int bAdd = 1);

		/// <summary>
		/// The SAFEARRAY of VT_UI1 the native side returns is converted into a new managed byte
		/// array.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1611005992)]
		[return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)]
		byte[] BinDataGet();

		/// <summary>
		/// byteArray is passed by reference in both directions, so after the call the caller's
		/// variable may hold an array the native side replaced or resized.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1611005993)]
		void BinDataSet([In][Out][MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)] ref byte[] byteArray);

		/// <summary>
		/// An omitted whichCategory is sent as D_WORKSHEET, and an omitted option is sent as 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1611005994)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IDatum AddDatum([In][MarshalAs(UnmanagedType.Struct)] object datumOrType, [In][Optional][DefaultParameterValue(EnumAvpDatumCategory.D_WORKSHEET)] EnumAvpDatumCategory whichCategory, [In][Optional][MarshalAs(UnmanagedType.Interface)] IDatum relative, [In][ComAliasName("AVPRUNTIMELib.EAvpCAddOption")][Optional] EAvpCAddOption option);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1611005995)]
		void RemoveDatum([In][MarshalAs(UnmanagedType.Struct)] object Index);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1611005998)]
		int RunWithPreRun([In][MarshalAs(UnmanagedType.Interface)] IDatum pChangedDatum);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1611005999)]
		void UIAction_Apply([In][MarshalAs(UnmanagedType.Interface)] IDatum pChangedDatum);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1611006002)]
		int Untrain();

		/// <summary>
		/// Both flags and the result are bool and marshal as VARIANT_BOOL, while the neighbouring
		/// TryStop returns a plain int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1611006003)]
		bool TryStart([In]bool bDoAcquire, [In]bool bUseTriggers);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1611006004)]
		int TryStop();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1611006006)]
		int Draw();
	}
}
