/*
 * A COM interop contract for a dual, dispatchable font step of an OCV (optical character
 * verification) engine: it takes over the step, composite and datum operations of IStep and adds
 * read-only queries over the font's symbols. Because a ComImport interface does not inherit its
 * base's vtable slots, every IStep member is redeclared with new before the font-specific members.
 * The runtime therefore lays out methods in declaration order, and that order has to match the COM
 * type's layout.
 */
namespace Dortevan.Steps.OCV;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using Dortevan.Internals;
using IAvpCollection = Dortevan.Steps.IAvpCollection;

[ComImport]
[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
[Guid("E5BD1140-498F-11D2-98CC-0060970C56FE")]
#pragma warning disable CS0108
public interface IOCVFont : IStep
#pragma warning restore CS0108
{
	[DispId(8805)]
	new void CopyTimeStampFrom([In, MarshalAs(UnmanagedType.Interface)] IAvpTimeStamp pVal);

	/// <summary>
	/// DispId -4 is the standard COM new-enumerator id. The custom marshaler wraps the returned
	/// IEnumVARIANT as a .NET IEnumerator, so foreach works on the step directly.
	/// </summary>
	[DispId(-4)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
	new System.Collections.IEnumerator GetEnumerator();

	/// <summary>
	/// DispId 0 is the COM default member. varIndex travels as a VARIANT, so the callee decides how
	/// the index is read.
	/// </summary>
	[return: MarshalAs(UnmanagedType.IDispatch)]
	[SpecialName, DispId(0)]
	new object get_Item([In, MarshalAs(UnmanagedType.Struct)] object varIndex);

	/// <summary>
	/// Index and addOption carry only OptionalAttribute, so C# callers that omit them pass 0 and
	/// the zero enum value.
	/// </summary>
	[DispId(501)]
	new void Add([In, MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [In, Optional] int Index, [In, Optional, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption addOption);

	[DispId(502)]
	new void Remove([In] int Index);

	[DispId(503)]
	new void Clear();

	[DispId(506)]
	new void FireEvent_DataChanged();

	[DispId(507)]
	new void FireEvent_PreExecute();

	[DispId(508)]
	new void FireEvent_PostExecute();

	/// <summary>
	/// param is a VARIANT passed by reference, so the callee may replace it and callers should read
	/// it back after the call.
	/// </summary>
	[DispId(509)]
	new void FireEvent_ObjectNotify([In] int notifyCode, [In, MarshalAs(UnmanagedType.Struct)] ref object param);

	[DispId(1610940425)]
	[return: MarshalAs(UnmanagedType.Interface)]
	new IComposite FindParent([In, MarshalAs(UnmanagedType.BStr)] string stepType);

	/// <summary>
	/// findInAllChildren is an int flag rather than a bool, and it defaults to 1. Several other
	/// members here use the same 1/0 convention.
	/// </summary>
	[DispId(1610940426)]
	[return: MarshalAs(UnmanagedType.Interface)]
	new IAvpCollection FindCustom([In, MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, [In] int extraData, [In] int findInAllChildren = 1);

	[DispId(1610940436)]
	new void RegisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Hook pHook);

	[DispId(1610940437)]
	new void UnregisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Hook pHook);

	[DispId(1610940438)]
	new void DoHook([In] int op, [In, MarshalAs(UnmanagedType.IDispatch)] object pObjParam);

	[SpecialName, DispId(1611005955)]
	[return: MarshalAs(UnmanagedType.Interface)]
	new IDatum get_Datum([In, MarshalAs(UnmanagedType.BStr)] string symName);

	[SpecialName, DispId(1611005956)]
	[return: MarshalAs(UnmanagedType.Interface)]
	new IAvpCollection get_DatumList([In] EnumAvpDatumCategory cat);

	/// <summary>
	/// whichCategory defaults to S_POSTPROC through DefaultParameterValue, while relative and
	/// option fall back to null and the zero enum when omitted.
	/// </summary>
	[DispId(1611005969)]
	[return: MarshalAs(UnmanagedType.Interface)]
	new IStep AddStep([In, MarshalAs(UnmanagedType.Struct)] object stepOrType, [In, Optional, DefaultParameterValue(EnumAvpStepCategory.S_POSTPROC)] EnumAvpStepCategory whichCategory, [In, Optional, MarshalAs(UnmanagedType.Interface)] IStep relative, [In, Optional, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption option);

	/// <summary>
	/// delChildStep defaults to 1. The separate Cut method returns the removed step instead of
	/// dropping it.
	/// </summary>
	[DispId(1611005970)]
	new void RemoveStep([In] int Index, [In] int delChildStep = 1);

	[DispId(1611005971)]
	new int MoveStep([In, MarshalAs(UnmanagedType.Interface)] IStep stepSrc, [In, MarshalAs(UnmanagedType.Interface)] IStep stepDst, [In] int insertBefore = 1);

	[DispId(1611005972)]
	new int CanBeContainedBy([In, MarshalAs(UnmanagedType.Interface)] IStep Step);

	[DispId(1611005973)]
	new int CanContain([In, MarshalAs(UnmanagedType.Interface)] IStep Step);

	[DispId(1611005974)]
	[return: MarshalAs(UnmanagedType.Interface)]
	new IStep Cut([In] int nIndex);

	[DispId(1611005975)]
	[return: MarshalAs(UnmanagedType.Interface)]
	new IComposite Find([In, MarshalAs(UnmanagedType.BStr)] string nameOrType, [In] EnumAvpFindOption option, [In] EnumAvpStepCategory whichCategory = EnumAvpStepCategory.S_ALL);

	[DispId(1611005976)]
	[return: MarshalAs(UnmanagedType.Interface)]
	new IAvpCollection FindByType([In, MarshalAs(UnmanagedType.BStr)] string stepType, [In] int findInAllChildren = 1);

	[DispId(1611005977)]
	[return: MarshalAs(UnmanagedType.Interface)]
	new IAvpCollection GetChildList([In] EnumAvpStepCategory cat);

	[DispId(1611005978)]
	new int ChildCount([In] EnumAvpStepCategory Category);

	[DispId(1611005979)]
	[return: MarshalAs(UnmanagedType.Interface)]
	new IStep FirstChild([In] EnumAvpStepCategory Category);

	[DispId(1611005980)]
	new void ApplyChanges([In] bool doingPaste = true);

	[DispId(1611005981)]
	new void EnableTiming([In] int includeChildren = 0, [In] EnumAvpStepCategory cat = EnumAvpStepCategory.S_ALL, [In] int TagForUpload = 1);

	[DispId(1611005982)]
	new void DisableTiming([In] int includeChildren = 0, [In] int deleteTimerDm = 1);

	[DispId(1611005983)]
	new void ResetTimingCounters([In] int includeChildren = 1);

	[DispId(1611005984)]
	new int IsTimingEnabled();

	[DispId(1611005985)]
	new int Run();

	[DispId(1611005986)]
	new int RunStart([In] int numIterations);

	[DispId(1611005987)]
	new int RunStop();

	[DispId(1611005988)]
	new int Train();

	[DispId(1611005990)]
	new int TagForUpload([In, MarshalAs(UnmanagedType.BStr)] string datumName, [In] int bAdd = 1);

	[DispId(1611005992)]
	[return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)]
	new byte[] BinDataGet();

	/// <summary>
	/// The array is marshalled as a SAFEARRAY of bytes in both directions, so the callee may hand
	/// back a different array through the ref variable.
	/// </summary>
	[DispId(1611005993)]
	new void BinDataSet([In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)] ref byte[] byteArray);

	/// <summary>
	/// Same defaulting pattern as AddStep, but the category falls back to D_WORKSHEET.
	/// </summary>
	[DispId(1611005994)]
	[return: MarshalAs(UnmanagedType.Interface)]
	new IDatum AddDatum([In, MarshalAs(UnmanagedType.Struct)] object datumOrType, [In, Optional, DefaultParameterValue(EnumAvpDatumCategory.D_WORKSHEET)] EnumAvpDatumCategory whichCategory, [In, Optional, MarshalAs(UnmanagedType.Interface)] IDatum relative, [In, Optional, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption option);

	[DispId(1611005995)]
	new void RemoveDatum([In, MarshalAs(UnmanagedType.Struct)] object Index);

	[DispId(1611005998)]
	new int RunWithPreRun([In, MarshalAs(UnmanagedType.Interface)] IDatum pChangedDatum);

	[DispId(1611005999)]
	new void UIAction_Apply([In, MarshalAs(UnmanagedType.Interface)] IDatum pChangedDatum);

	[DispId(1611006002)]
	new int Untrain();

	/// <summary>
	/// This is the only run-control member here that returns bool; its siblings return int.
	/// </summary>
	[DispId(1611006003)]
	new bool TryStart([In] bool bDoAcquire, [In] bool bUseTriggers);

	[DispId(1611006004)]
	new int TryStop();

	[DispId(1611006006)]
	new int Draw();

	/// <summary>
	/// Everything from here on is specific to the font. These members follow the redeclared IStep
	/// members, so their slots come after every inherited one.
	/// </summary>
	[DispId(1611071488)]
	int GetSymbolWidth([In] int symbID);

	[DispId(1611071489)]
	int GetSymbolHeight([In] int symbID);

	[DispId(1611071490)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string GetSymbolName([In] int symbID);

	[DispId(1611071491)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string GetSymbolSymbolicName([In] int symbID);

	/// <summary>
	/// The count returned here sets the range for the ...ByIndex getters that follow.
	/// </summary>
	[DispId(1611071492)]
	int GetNumSymbols();

	[DispId(1611071493)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string GetSymbolNameByIndex([In] int index);

	[DispId(1611071494)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string GetSymbolSymbolicNameByIndex([In] int index);

	/// <summary>
	/// Returns the ID form that the symbID-keyed getters above take, which links index-based
	/// enumeration to per-symbol lookups.
	/// </summary>
	[DispId(1611071495)]
	int GetSymbolIDByIndex([In] int index);
}
