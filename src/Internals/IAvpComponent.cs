/*
 * Declares a dual COM interface for an indexable collection of dispatch objects. Callers enumerate
 * it with foreach, read entries through get_Item, change its contents with Add, Remove and Clear,
 * and call the FireEvent_ methods.
 */
using System;
using System.Collections;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using Dortevan;
using VBA;
namespace Dortevan.Internals
{
	[Guid("1C93C4EC-E86A-11D3-B6C4-444553540000")]
	[ComImport, TypeLibType((short)((int)(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)))]
	public interface IAvpComponent : IAvpObject, System.Collections.IEnumerable
	{
		[DispId(8805)]
		void CopyTimeStampFrom([MarshalAs(UnmanagedType.Interface), In] Dortevan.Internals.IAvpTimeStamp pVal);

		/// <summary>
		/// The custom marshaler turns the COM enumerator at the standard new-enum ID -4 into an
		/// IEnumerator so foreach works; the new modifier hides the IEnumerable version.
		/// </summary>
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[DispId(-4)]
		new System.Collections.IEnumerator GetEnumerator();

		/// <summary>
		/// Dispatch ID 0 makes this the default member, and varIndex is passed as a VARIANT.
		/// </summary>
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object get_Item(
						[MarshalAs(UnmanagedType.Struct), In] object varIndex);

		/// <summary>
		/// Index and addOption are marked optional for COM callers.
		/// </summary>
		[DispId(501)]
		void Add(
						[MarshalAs(UnmanagedType.IDispatch), In] object AvpThing, 
						[In, Optional()] int Index, 
						[In, ComAliasName("Dortevan.Internals.EAvpCAddOption"), Optional()] Dortevan.Internals.EAvpCAddOption addOption);

		[DispId(502)]
		void Remove(
						[In] int Index);

		[DispId(503)]
		void Clear();

		[DispId(506)]
		void FireEvent_DataChanged();

		[DispId(507)]
		void FireEvent_PreExecute();

		[DispId(508)]
		void FireEvent_PostExecute();

		[DispId(509)]
		void FireEvent_ObjectNotify(
						[In] int notifyCode, 
						[MarshalAs(UnmanagedType.Struct), In] ref object param);
	}
}
