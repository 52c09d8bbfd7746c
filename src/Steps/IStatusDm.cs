/*
 * Declares the COM interop interface for another IDatum-derived object: it repeats the inherited
 * IDatum members in vtable order and then ends with one member of its own, GetEditorType. The
 * runtime forwards every call to the unmanaged object. The redeclared members keep the same DispId
 * values as IStatisticsDm, so late-bound callers see identical numbering for the shared members.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan.Steps
{
	/// <summary>
	/// This Guid differs from IStatisticsDm's, so a cast to IStatusDm succeeds only when the COM
	/// object answers a query for this identifier.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("90DDAD50-0D19-11D2-894D-006097C3ED04")]
	[ComImport()]
	public interface IStatusDm : IDatum
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8805)]
		void CopyTimeStampFrom([MarshalAs(UnmanagedType.Interface)] [In()] Dortevan.Internals.IAvpTimeStamp pVal);
		
		/// <summary>
		/// Marked new to hide IDatum's enumerator and take its slot here; DispId -4 together with
		/// the custom marshaler turns the COM enumerator into a managed IEnumerator.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshale"+"r, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d"+"50a3a")]
		new System.Collections.IEnumerator GetEnumerator();
		
		/// <summary>
		/// Default member (DispId 0): late-bound indexing on the object resolves here, with the
		/// index sent as a VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object get_Item([In()] [MarshalAs(UnmanagedType.Struct)] object varIndex);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(501)]
		void Add([In()] [MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [Optional()] [In()] int Index, [ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] [Optional()] [In()] Dortevan.Internals.EAvpCAddOption addOption);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(502)]
		void Remove([In()] int Index);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(503)]
		void Clear();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(506)]
		void FireEvent_DataChanged();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(507)]
		void FireEvent_PreExecute();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(508)]
		void FireEvent_PostExecute();
		
		/// <summary>
		/// notifyCode is a plain integer, while param is a by-reference VARIANT whose value may
		/// change after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(509)]
		void FireEvent_ObjectNotify([In()] int notifyCode, [MarshalAs(UnmanagedType.Struct)] [In()] ref object param);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610940425)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IComposite FindParent([MarshalAs(UnmanagedType.BStr)] [In()] string stepType);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610940426)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IAvpCollection FindCustom([MarshalAs(UnmanagedType.Interface)] [In()] IQualifyComposite callbackObj, [In()] int extraData, [In()] int findInAllChildren = 1);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610940436)]
		void RegisterHook([In()] int op, [MarshalAs(UnmanagedType.Interface)] [In()] Hook pHook);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610940437)]
		void UnregisterHook([In()] int op, [MarshalAs(UnmanagedType.Interface)] [In()] Hook pHook);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610940438)]
		void DoHook([In()] int op, [MarshalAs(UnmanagedType.IDispatch)] [In()] object pObjParam);
		
		/// <summary>
		/// Put half of the Reference property; it shares its DispId with get_Reference, and the
		/// value to store is the final argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611005957)]
		void set_Reference([Optional()] [In()] int followRefLinks, [MarshalAs(UnmanagedType.Interface)] [In()] IDatum ppVal);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611005957)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IDatum get_Reference([Optional()] [In()] int followRefLinks);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611005961)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IDatum Find([MarshalAs(UnmanagedType.BStr)] [In()] string name, [In()] EnumAvpFindOption option, EnumAvpDatumCategory whichCategory = EnumAvpDatumCategory.D_ALL);
		
		/// <summary>
		/// bDoPicture is an integer flag that defaults to 1, and RegenStart takes the same flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611005964)]
		void Regen([In()] int bDoPicture = 1);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611005965)]
		void RegenStart([In()] int bDoPicture = 1);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611005966)]
		int RegenIsComplete();
		
		/// <summary>
		/// Put half of ValueEx, paired with get_ValueEx through the shared DispId; both use param
		/// as a VARIANT key.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611005967)]
		void set_ValueEx([MarshalAs(UnmanagedType.Struct)] [In()] object param, [MarshalAs(UnmanagedType.Struct)] [In()] object pVal);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611005967)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_ValueEx([MarshalAs(UnmanagedType.Struct)] [In()] object param);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611005969)]
		int TagForUpload([In()] int bAdd = 1);
		
		/// <summary>
		/// This is the only member not inherited from IDatum. It is declared last, so its slot
		/// follows all the redeclared base members, and its DispId lies outside the range those
		/// members use.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611071488)]
		int GetEditorType();
	}
}
