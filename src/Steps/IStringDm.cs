/*
 * Declares how .NET code drives a text value held by the native engine: enumerating and indexing
 * its members, adding and removing them, firing change and execution notifications, finding
 * related items, hooking operations, regenerating, and reading or writing values. Every member is
 * an InternalCall stub that the runtime forwards through a COM wrapper to the native object.
 * Because the interface is imported and dual, declaration order fixes the vtable slot each call
 * uses, so members must not be reordered or inserted.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Dortevan.Internals;

namespace Dortevan.Steps
{
	/// <summary>
	/// Casting a COM object to this type makes the runtime query for the GUID below; the cast fails
	/// with InvalidCastException when the native object does not expose it.
	/// </summary>
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[Guid("92E53910-0D19-11D2-894D-006097C3ED04")]
	public interface IStringDm	: IDatum
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8805)]
		void CopyTimeStampFrom([In, MarshalAs(UnmanagedType.Interface)] IAvpTimeStamp pVal);
	   
		/// <summary>
		/// DispId -4 is the standard new-enum member; the custom marshaler wraps the returned
		/// IEnumVARIANT as an IEnumerator, so foreach works and each element arrives as object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[DispId(-4)]
		IEnumerator GetEnumerator();
		/// <summary>
		/// DispId 0 makes this the default member; the index travels as a VARIANT, so an int or a
		/// string fits, and the result comes back as IDispatch for the caller to cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(0)]
		object get_Item([In, MarshalAs(UnmanagedType.Struct)] object varIndex);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(501)]
		void Add([MarshalAs(UnmanagedType.IDispatch), In] object AvpThing, [In, Optional] int Index, [ComAliasName(@"AVPRUNTIMELib.EAvpCAddOption"), In, Optional] EAvpCAddOption addOption);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(502)]
		void Remove([In] int Index);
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
		/// param is a VARIANT passed by reference, so the callee can replace it and the caller must
		/// supply a variable rather than a value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(509)]
		void FireEvent_ObjectNotify([In] int notifyCode, [In, MarshalAs(UnmanagedType.Struct)] ref object param);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0x60050009)]
		IComposite FindParent([In, MarshalAs(UnmanagedType.BStr)] string stepType);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0x6005000a)]
		IAvpCollection FindCustom([In, MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, [In] int extraData, [In] int findInAllChildren = 1);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x60050014)]
		void RegisterHook([In] int op, [MarshalAs(UnmanagedType.Interface), In] Hook pHook);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x60050015)]
		void UnregisterHook([In] int op, [MarshalAs(UnmanagedType.Interface), In] Hook pHook);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x60050016)]
		void DoHook([In] int op, [MarshalAs(UnmanagedType.IDispatch), In] object pObjParam);
		/// <summary>
		/// This and get_Reference share one DispId, forming a single property with put and get
		/// accessors; the optional followRefLinks comes first and the new value last.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x60060005)]
		void set_Reference([In, Optional] int followRefLinks, [MarshalAs(UnmanagedType.Interface), In] IDatum ppVal);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0x60060005)]
		IDatum get_Reference([In, Optional] int followRefLinks);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0x60060009)]
		IDatum Find([In, MarshalAs(UnmanagedType.BStr)] string name, [In] EnumAvpFindOption option, EnumAvpDatumCategory whichCategory = EnumAvpDatumCategory.D_ALL);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x6006000c)]
		void Regen([In] int bDoPicture = 1);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x6006000d)]
		void RegenStart([In] int bDoPicture = 1);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x6006000e)]
		int RegenIsComplete();
		/// <summary>
		/// set_ValueEx and get_ValueEx likewise share a DispId, so they are the put and get halves
		/// of one property keyed by a VARIANT param.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x6006000f)]
		void set_ValueEx([In, MarshalAs(UnmanagedType.Struct)] object param, [In, MarshalAs(UnmanagedType.Struct)] object pVal);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(0x6006000f)]
		object get_ValueEx([In, MarshalAs(UnmanagedType.Struct)] object param);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x60060011)]
		int TagForUpload([In] int bAdd = 1);
	}
}
