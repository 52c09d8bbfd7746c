/*
 * Wraps a COM object, created from its registered class GUID, as a managed class in which every
 * member is an extern call forwarded by the runtime to the COM member with the matching dispatch
 * ID, so no logic runs on the managed side. The object combines a named item that has a parent and
 * a value, an indexed collection of other objects with add, remove and clear, hook calls keyed by
 * an op code, regeneration, and queries that return result and statistics data as VARIANTs.
 * Strings cross as BSTRs, and object parameters cross as VARIANTs, IDispatch or interface pointers
 * according to their MarshalAs attributes. Events come back through the
 * _IInspectionResultsDmEvents source interface.
 */
namespace Dortevan.Steps
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Collections;
	using Dortevan.Internals;

	/// <summary>
	/// Creating an instance with new asks COM for the class registered under this GUID, and
	/// ComSourceInterfaces lets managed handlers subscribe to the object's events through
	/// _IInspectionResultsDmEvents_Event.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("78993301-8831-11D1-B38F-00609769E417")]
	[ComSourceInterfaces(typeof(_IInspectionResultsDmEvents))]
	[ClassInterface(ClassInterfaceType.None)]
	public class InspectionResultsDmClass : IInspectionResultsDm, InspectionResultsDm, _IInspectionResultsDmEvents_Event, IEnumerable
	{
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

		/// <summary>
		/// Value and Name are the only properties here with both a getter and a setter; Value
		/// travels as a VARIANT, so any managed type can be assigned, and if the COM side rejects
		/// it with a failing HRESULT the caller gets a COMException.
		/// </summary>
		[DispId(0x60060001)]
		public virtual extern object Value
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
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

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8805)]
		public virtual extern void CopyTimeStampFrom([In] [MarshalAs(UnmanagedType.Interface)] IAvpTimeStamp pVal);

		/// <summary>
		/// Dispatch ID -4 is the standard new-enumerator slot, and the custom marshaler wraps the
		/// returned IEnumVARIANT as an IEnumerator so that foreach works over the collection's
		/// items.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();

		/// <summary>
		/// Dispatch ID 0 makes this the default member; the index is a VARIANT, so any type can be
		/// passed and the COM side decides which ones resolve, and the item comes back as an
		/// IDispatch object that callers cast to the interface they expect.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object get_Item([In] [MarshalAs(UnmanagedType.Struct)] object varIndex);

		/// <summary>
		/// Index and addOption are marked optional, so C# callers may omit them, and the compiler
		/// then passes each type's default value, 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(501)]
		public virtual extern void Add([In] [MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [In] [Optional] int Index, [In] [Optional] [ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption addOption);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(502)]
		public virtual extern void Remove([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(503)]
		public virtual extern void Clear();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(506)]
		public virtual extern void FireEvent_DataChanged();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(507)]
		public virtual extern void FireEvent_PreExecute();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(508)]
		public virtual extern void FireEvent_PostExecute();

		/// <summary>
		/// param is passed by reference as a VARIANT, so the callee may replace it, and the caller
		/// sees the new value after the call returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(509)]
		public virtual extern void FireEvent_ObjectNotify([In] int notifyCode, [In] [MarshalAs(UnmanagedType.Struct)] ref object param);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610940425)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IComposite FindParent([In] [MarshalAs(UnmanagedType.BStr)] string stepType);

		/// <summary>
		/// extraData is handed to the COM side along with the callbackObj qualifier;
		/// findInAllChildren is an int flag that defaults to 1, and the matches come back as an
		/// IAvpCollection.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610940426)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IAvpCollection FindCustom([In] [MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, [In] int extraData, [In] int findInAllChildren = 1);

		/// <summary>
		/// RegisterHook, UnregisterHook and DoHook all take the int op as their first argument and
		/// pass it unchanged to the COM object, which defines what each op means.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610940436)]
		public virtual extern void RegisterHook([In] int op, [In] [MarshalAs(UnmanagedType.Interface)] Hook pHook);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610940437)]
		public virtual extern void UnregisterHook([In] int op, [In] [MarshalAs(UnmanagedType.Interface)] Hook pHook);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610940438)]
		public virtual extern void DoHook([In] int op, [In] [MarshalAs(UnmanagedType.IDispatch)] object pObjParam);

		/// <summary>
		/// set_Reference and get_Reference share one dispatch ID, so together they form a single
		/// Reference property that takes followRefLinks as an argument, and C# callers invoke them
		/// as the two methods shown.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1611005957)]
		public virtual extern void set_Reference([In] [Optional] int followRefLinks, [In] [MarshalAs(UnmanagedType.Interface)] IDatum ppVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1611005957)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDatum get_Reference([In] [Optional] int followRefLinks);

		/// <summary>
		/// whichCategory defaults to D_ALL, but option has no default and must always be given.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611005961)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDatum Find([In] [MarshalAs(UnmanagedType.BStr)] string name, [In] EnumAvpFindOption option, EnumAvpDatumCategory whichCategory = EnumAvpDatumCategory.D_ALL);

		/// <summary>
		/// bDoPicture is an int flag that defaults to 1, the same default that RegenStart uses.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611005964)]
		public virtual extern void Regen([In] int bDoPicture = 1);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611005965)]
		public virtual extern void RegenStart([In] int bDoPicture = 1);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611005966)]
		public virtual extern int RegenIsComplete();

		/// <summary>
		/// Like Reference, ValueEx is one property split into set_ and get_ methods on a shared
		/// dispatch ID, and the extra param VARIANT is passed on both the get and the set.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1611005967)]
		public virtual extern void set_ValueEx([In] [MarshalAs(UnmanagedType.Struct)] object param, [In] [MarshalAs(UnmanagedType.Struct)] object pVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1611005967)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_ValueEx([In] [MarshalAs(UnmanagedType.Struct)] object param);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611005969)]
		public virtual extern int TagForUpload([In] int bAdd = 1);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611071488)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ResultsGetType([In] int lIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611071489)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ResultsGetNames([In] [MarshalAs(UnmanagedType.BStr)] string datumType, [In] int bSymbolicNames);

		/// <summary>
		/// Each call yields two values: the returned VARIANT and the vErrorCode VARIANT, which the
		/// COM side fills through the out parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611071490)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ResultsGetValue([In] [MarshalAs(UnmanagedType.BStr)] string datumNameOrType, int Index, [In] short flags, [MarshalAs(UnmanagedType.Struct)] out object vErrorCode);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611071491)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ResultsGetValueAll([In] [MarshalAs(UnmanagedType.BStr)] string datumType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611071492)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetExtendedStats();

		/// <summary>
		/// Returns nothing directly; the COM side fills all three results through out VARIANT
		/// parameters.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611071493)]
		public virtual extern void GetMemoryStats([MarshalAs(UnmanagedType.Struct)] out object vMIPS, [MarshalAs(UnmanagedType.Struct)] out object vBank0, [MarshalAs(UnmanagedType.Struct)] out object vBank1);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611071494)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetStats();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611071495)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IAvpCollection SelectedDatums();
	}
}
