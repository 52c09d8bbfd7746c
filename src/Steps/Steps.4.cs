/*
 * Declares two dual COM interfaces, ILineDm and IListDm, that extend IDatum. ILineDm adds a
 * read-only NumScalars count, and both repeat the IDatum members with the new modifier. A
 * ComImport interface builds its early-bound vtable only from the members it declares itself, so
 * the declaration order here sets the slot layout. Late-bound callers instead go through IDispatch
 * by DispId. No managed logic runs: casting a COM object to either interface issues a
 * QueryInterface for that interface's Guid, and every call then crosses into the native object.
 */
using System;
using System.Runtime.InteropServices;
namespace Dortevan.Steps
{
	/// <summary>
	/// FDual with FDispatchable allows calls both through the vtable and through IDispatch::Invoke
	/// using the DispIds declared below.
	/// </summary>
	[ComImport()]
	[Guid("74A67600-0D19-11D2-894D-006097C3ED04")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface ILineDm : Dortevan.Steps.IDatum
	{
		/// <summary>
		/// Getter only, so NumScalars cannot be assigned through this interface.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1611071600)]
		int NumScalars
		{
			get;
		}

		/// <summary>
		/// new hides the IDatum member with the same signature. The DispId, 8805 here, must stay
		/// equal to the one on IDatum and on the coclasses so that late-bound calls reach the same
		/// method.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(8805)]
		new void CopyTimeStampFrom([MarshalAs(UnmanagedType.Interface)] [In] Dortevan.Internals.IAvpTimeStamp pVal);

		/// <summary>
		/// DispId -4 marks the new-enum member, and the custom marshaler turns the native
		/// IEnumVARIANT into an IEnumerator for foreach.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new System.Collections.IEnumerator GetEnumerator();

		/// <summary>
		/// DispId 0 makes get_Item the default member for late-bound indexing. The index is passed
		/// as a VARIANT.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(0)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		new object get_Item([MarshalAs(UnmanagedType.Struct)] [In] object varIndex);

		/// <summary>
		/// If Index and addOption are omitted, C# passes 0 for both, because they are Optional with
		/// no declared default.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(501)]
		new void Add([MarshalAs(UnmanagedType.IDispatch)] [In] object AvpThing, [Optional, In] int Index, [ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] [Optional, In] Dortevan.Internals.EAvpCAddOption addOption);

		[global::System.Runtime.InteropServices.DispIdAttribute(502)]
		new void Remove([In] int Index);

		[global::System.Runtime.InteropServices.DispIdAttribute(503)]
		new void Clear();

		[global::System.Runtime.InteropServices.DispIdAttribute(506)]
		new void FireEvent_DataChanged();

		[global::System.Runtime.InteropServices.DispIdAttribute(507)]
		new void FireEvent_PreExecute();

		[global::System.Runtime.InteropServices.DispIdAttribute(508)]
		new void FireEvent_PostExecute();

		/// <summary>
		/// The ref VARIANT lets the native side replace param's value before returning.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(509)]
		new void FireEvent_ObjectNotify([In] int notifyCode, [MarshalAs(UnmanagedType.Struct)] [In] ref object param);

		/// <summary>
		/// These decimal DispIds match the hex values used on the coclasses, for example 1610940425
		/// equals 0x60050009. Changing either side breaks dispatch between them.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1610940425)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new Dortevan.Steps.IComposite FindParent([MarshalAs(UnmanagedType.BStr)] [In] string stepType);

		[global::System.Runtime.InteropServices.DispIdAttribute(1610940426)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new Dortevan.Steps.IAvpCollection FindCustom([MarshalAs(UnmanagedType.Interface)] [In] Dortevan.Steps.IQualifyComposite callbackObj, [In] int extraData, [In] int findInAllChildren = 1);

		/// <summary>
		/// RegisterHook and UnregisterHook are keyed by op plus the Hook instance. DoHook passes
		/// its object argument as an IDispatch pointer.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1610940436)]
		new void RegisterHook([In] int op, [MarshalAs(UnmanagedType.Interface)] [In] Dortevan.Steps.Hook pHook);

		[global::System.Runtime.InteropServices.DispIdAttribute(1610940437)]
		new void UnregisterHook([In] int op, [MarshalAs(UnmanagedType.Interface)] [In] Dortevan.Steps.Hook pHook);

		[global::System.Runtime.InteropServices.DispIdAttribute(1610940438)]
		new void DoHook([In] int op, [MarshalAs(UnmanagedType.IDispatch)] [In] object pObjParam);

		/// <summary>
		/// set_Reference and get_Reference share DispId 1611005957 (0x60060005), forming the put
		/// and get of one property with an extra followRefLinks argument that defaults to 0 when
		/// omitted.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1611005957)]
		new void set_Reference([Optional, In] int followRefLinks, [MarshalAs(UnmanagedType.Interface)] [In] Dortevan.Steps.IDatum ppVal);

		[global::System.Runtime.InteropServices.DispIdAttribute(1611005957)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Dortevan.Steps.IDatum get_Reference([Optional, In] int followRefLinks);

		/// <summary>
		/// When whichCategory is omitted, the search covers D_ALL. name travels as a BSTR.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1611005961)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new Dortevan.Steps.IDatum Find([MarshalAs(UnmanagedType.BStr)] [In] string name, [In] Dortevan.Steps.EnumAvpFindOption option, Dortevan.Steps.EnumAvpDatumCategory whichCategory = Dortevan.Steps.EnumAvpDatumCategory.D_ALL);

		/// <summary>
		/// Regen() with no argument passes bDoPicture = 1. RegenStart followed by polling
		/// RegenIsComplete splits the same work into two calls.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1611005964)]
		new void Regen([In] int bDoPicture = 1);

		[global::System.Runtime.InteropServices.DispIdAttribute(1611005965)]
		new void RegenStart([In] int bDoPicture = 1);

		[global::System.Runtime.InteropServices.DispIdAttribute(1611005966)]
		new int RegenIsComplete();

		/// <summary>
		/// set_ValueEx and get_ValueEx form a put/get pair on one DispId. Both the key and the
		/// value are VARIANTs.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1611005967)]
		new void set_ValueEx([MarshalAs(UnmanagedType.Struct)] [In] object param, [MarshalAs(UnmanagedType.Struct)] [In] object pVal);

		[global::System.Runtime.InteropServices.DispIdAttribute(1611005967)]
		[return: MarshalAs(UnmanagedType.Struct)]
		new object get_ValueEx([MarshalAs(UnmanagedType.Struct)] [In] object param);

		/// <summary>
		/// TagForUpload() with no argument passes bAdd = 1 and returns the native int result.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1611005969)]
		new int TagForUpload([In] int bAdd = 1);
	}
	/// <summary>
	/// Repeats the same IDatum member set as ILineDm but without NumScalars. Only the Guid differs,
	/// so a cast to IListDm queries the native object for a different interface.
	/// </summary>
	[ComImport()]
	[Guid("75D394E0-0D19-11D2-894D-006097C3ED04")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IListDm : Dortevan.Steps.IDatum
	{
		/// <summary>
		/// As in ILineDm, each redeclared member keeps the IDatum DispId so that late-bound callers
		/// resolve to the same native method.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(8805)]
		new void CopyTimeStampFrom([MarshalAs(UnmanagedType.Interface)] [In] Dortevan.Internals.IAvpTimeStamp pVal);

		[global::System.Runtime.InteropServices.DispIdAttribute(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new System.Collections.IEnumerator GetEnumerator();

		[global::System.Runtime.InteropServices.DispIdAttribute(0)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		new object get_Item([MarshalAs(UnmanagedType.Struct)] [In] object varIndex);

		/// <summary>
		/// Omitting Index and addOption sends 0 for each.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(501)]
		new void Add([MarshalAs(UnmanagedType.IDispatch)] [In] object AvpThing, [Optional, In] int Index, [ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] [Optional, In] Dortevan.Internals.EAvpCAddOption addOption);

		[global::System.Runtime.InteropServices.DispIdAttribute(502)]
		new void Remove([In] int Index);

		[global::System.Runtime.InteropServices.DispIdAttribute(503)]
		new void Clear();

		[global::System.Runtime.InteropServices.DispIdAttribute(506)]
		new void FireEvent_DataChanged();

		[global::System.Runtime.InteropServices.DispIdAttribute(507)]
		new void FireEvent_PreExecute();

		[global::System.Runtime.InteropServices.DispIdAttribute(508)]
		new void FireEvent_PostExecute();

		/// <summary>
		/// param is in/out as a by-reference VARIANT, so the caller's variable may change after the
		/// call.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(509)]
		new void FireEvent_ObjectNotify([In] int notifyCode, [MarshalAs(UnmanagedType.Struct)] [In] ref object param);

		/// <summary>
		/// stepType is sent as a BSTR, and the native side returns an IComposite interface pointer,
		/// or whatever it produces when there is no match.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1610940425)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new Dortevan.Steps.IComposite FindParent([MarshalAs(UnmanagedType.BStr)] [In] string stepType);

		/// <summary>
		/// findInAllChildren is an int flag defaulting to 1. callbackObj is handed to the native
		/// search as an IQualifyComposite.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1610940426)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new Dortevan.Steps.IAvpCollection FindCustom([MarshalAs(UnmanagedType.Interface)] [In] Dortevan.Steps.IQualifyComposite callbackObj, [In] int extraData, [In] int findInAllChildren = 1);

		[global::System.Runtime.InteropServices.DispIdAttribute(1610940436)]
		new void RegisterHook([In] int op, [MarshalAs(UnmanagedType.Interface)] [In] Dortevan.Steps.Hook pHook);

		[global::System.Runtime.InteropServices.DispIdAttribute(1610940437)]
		new void UnregisterHook([In] int op, [MarshalAs(UnmanagedType.Interface)] [In] Dortevan.Steps.Hook pHook);

		[global::System.Runtime.InteropServices.DispIdAttribute(1610940438)]
		new void DoHook([In] int op, [MarshalAs(UnmanagedType.IDispatch)] [In] object pObjParam);

		/// <summary>
		/// The Reference put and get pair share DispId 1611005957, and followRefLinks defaults to 0
		/// when omitted.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1611005957)]
		new void set_Reference([Optional, In] int followRefLinks, [MarshalAs(UnmanagedType.Interface)] [In] Dortevan.Steps.IDatum ppVal);

		[global::System.Runtime.InteropServices.DispIdAttribute(1611005957)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Dortevan.Steps.IDatum get_Reference([Optional, In] int followRefLinks);

		[global::System.Runtime.InteropServices.DispIdAttribute(1611005961)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new Dortevan.Steps.IDatum Find([MarshalAs(UnmanagedType.BStr)] [In] string name, [In] Dortevan.Steps.EnumAvpFindOption option, Dortevan.Steps.EnumAvpDatumCategory whichCategory = Dortevan.Steps.EnumAvpDatumCategory.D_ALL);

		/// <summary>
		/// Regen and RegenStart both default bDoPicture to 1. RegenIsComplete reports progress as
		/// an int.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1611005964)]
		new void Regen([In] int bDoPicture = 1);

		[global::System.Runtime.InteropServices.DispIdAttribute(1611005965)]
		new void RegenStart([In] int bDoPicture = 1);

		[global::System.Runtime.InteropServices.DispIdAttribute(1611005966)]
		new int RegenIsComplete();

		/// <summary>
		/// ValueEx put and get share DispId 1611005967. The key and the value are both VARIANTs.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1611005967)]
		new void set_ValueEx([MarshalAs(UnmanagedType.Struct)] [In] object param, [MarshalAs(UnmanagedType.Struct)] [In] object pVal);

		[global::System.Runtime.InteropServices.DispIdAttribute(1611005967)]
		[return: MarshalAs(UnmanagedType.Struct)]
		new object get_ValueEx([MarshalAs(UnmanagedType.Struct)] [In] object param);

		/// <summary>
		/// bAdd defaults to 1 when omitted.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1611005969)]
		new int TagForUpload([In] int bAdd = 1);
	}
}
