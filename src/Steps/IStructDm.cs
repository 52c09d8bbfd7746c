/*
 * Declares how .NET code drives a structured value held by the native engine, with the same
 * members, DispIds and order as IStringDm but its own GUID and the hidden flag. Calls pass
 * straight through a COM wrapper to native code. Declaration order sets each vtable slot, so the
 * list must stay in step with the native interface.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Dortevan.Internals;

namespace Dortevan.Steps
{
	/// <summary>
	/// FHidden marks the interface as hidden in the type library, so object browsers omit it;
	/// calling through it is unaffected.
	/// </summary>
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
	[Guid(@"8414D17F-E0B8-11D3-BB0E-00A0C95EA139")]
	public interface IStructDm : IDatum
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8805)]
		void CopyTimeStampFrom([In, MarshalAs(UnmanagedType.Interface)] IAvpTimeStamp pVal);
		/// <summary>
		/// The marshaler turns the native IEnumVARIANT behind DispId -4 into an IEnumerator, so the
		/// structured value can be walked with foreach.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[DispId(-4)]
		IEnumerator GetEnumerator();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(0)]
		object get_Item([In, MarshalAs(UnmanagedType.Struct)] object varIndex);
		/// <summary>
		/// Index and addOption may be omitted; C# then passes 0 and the zero value of
		/// EAvpCAddOption.
		/// </summary>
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
		/// The VARIANT param is in-out, so a new value written by the native side is visible in the
		/// caller's variable after return.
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
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x60060005)]
		void set_Reference([In, Optional] int followRefLinks, [MarshalAs(UnmanagedType.Interface), In] IDatum ppVal);
		/// <summary>
		/// Shares DispId 0x60060005 with set_Reference, so both are accessors of one Reference
		/// property taking followRefLinks.
		/// </summary>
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
		/// set_ValueEx and get_ValueEx are the put and get halves of one property keyed by a
		/// VARIANT param, so any key type the native side accepts can be passed.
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
