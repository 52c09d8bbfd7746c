/*
 * Wraps a creatable COM coclass whose members are all extern InternalCall, so the runtime forwards
 * each call to the COM object and nothing runs in C#. It has the same collection, hook,
 * regeneration, reference and value members as RhombusShapeClass, with matching DispIds written in
 * hex instead of decimal and declared in a different order, but none of the centre, angle, move or
 * drag calls. Events leave through _IAvpComponentEvents, named in ComSourceInterfaces.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections;
using Dortevan.Internals;
using MSXML2;
using VBA;

namespace Dortevan.Steps
{
	[ComImport]
	[Guid("732680E1-E2DE-11D2-9235-006008AD5027")]
	[ComSourceInterfaces("Dortevan.Steps._IAvpComponentEvents\0")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class StatisticsDmClass : IStatisticsDm, StatisticsDm, _IAvpComponentEvents_Event, IEnumerable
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
		/// Typed object because the COM side passes a VARIANT; check the runtime type before
		/// casting.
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
		// Methods
		[DispId(8805)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CopyTimeStampFrom([MarshalAs(UnmanagedType.Interface)][In] IAvpTimeStamp pVal);
		/// <summary>
		/// DispId 0 makes this the default member for late-bound callers; varIndex crosses as a
		/// VARIANT and the result as an IDispatch object, so callers must cast it.
		/// </summary>
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object get_Item([MarshalAs(UnmanagedType.Struct)][In] object varIndex);
		/// <summary>
		/// Index and addOption are [Optional] in the COM metadata with no C# default value, while
		/// AvpThing must be an object that can be marshaled as IDispatch.
		/// </summary>
		[DispId(501)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add([MarshalAs(UnmanagedType.IDispatch)][In] object AvpThing, [In][Optional] int Index, [In][Optional][ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption addOption);
		[DispId(502)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In] int Index);
		[DispId(503)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Clear();
		[DispId(506)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FireEvent_DataChanged();
		[DispId(507)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FireEvent_PreExecute();
		[DispId(508)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FireEvent_PostExecute();
		// Find parent component based on type passed in.
		[DispId(0x60050009)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IComposite FindParent([MarshalAs(UnmanagedType.BStr)][In] string stepType);
		/// <summary>
		/// findInAllChildren is 1 when omitted; 0x6005000a is the same id RhombusShapeClass writes
		/// as 1610940426.
		/// </summary>
		[DispId(0x6005000a)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IAvpCollection FindCustom([MarshalAs(UnmanagedType.Interface)][In] IQualifyComposite callbackObj, [In] int extraData, [In] int findInAllChildren = 1);
		[DispId(0x60050014)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RegisterHook([In] int op, [MarshalAs(UnmanagedType.Interface)][In] Hook pHook);
		// Unregister the passed in hook from the hook function.
		[DispId(0x60050015)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UnregisterHook([In] int op, [MarshalAs(UnmanagedType.Interface)][In] Hook pHook);
		/// <summary>
		/// pObjParam is marshaled as IDispatch, so it must be an automation-compatible object or
		/// null.
		/// </summary>
		[DispId(0x60050016)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DoHook([In] int op, [MarshalAs(UnmanagedType.IDispatch)][In] object pObjParam);
		
		// Find a datum within the collection based on the name passed in
		[DispId(0x60060009)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDatum Find([MarshalAs(UnmanagedType.BStr)][In] string name, [In] EnumAvpFindOption option, EnumAvpDatumCategory whichCategory = EnumAvpDatumCategory.D_ALL);
		[DispId(0x6006000c)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Regen([In] int bDoPicture = 1);
		[DispId(0x6006000d)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RegenStart([In] int bDoPicture = 1);
		[DispId(0x6006000e)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int RegenIsComplete();
		/// <summary>
		/// set_ValueEx and get_ValueEx share DispId 0x6006000f, forming one indexed property
		/// ValueEx keyed by param; both values cross as VARIANTs.
		/// </summary>
		[DispId(0x6006000f)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_ValueEx([MarshalAs(UnmanagedType.Struct)][In] object param, [MarshalAs(UnmanagedType.Struct)][In] object pVal);
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x6006000f)]
		public virtual extern object get_ValueEx([MarshalAs(UnmanagedType.Struct)][In] object param);
		[DispId(0x60060011)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int TagForUpload([In] int bAdd = 1);
		/// <summary>
		/// get_Reference and set_Reference share 0x60060005 and form the indexed property
		/// Reference, with followRefLinks as its index; here the getter is declared first, the
		/// reverse of RhombusShapeClass.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0x60060005)]
		public virtual extern IDatum get_Reference([In][Optional] int followRefLinks);
		[DispId(0x60060005)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Reference([In][Optional] int followRefLinks, [MarshalAs(UnmanagedType.Interface)][In] IDatum ppVal);
		/// <summary>
		/// DispId -4 is the COM new-enumerator id; the custom marshaler turns the returned
		/// IEnumVARIANT into an IEnumerator, so foreach works through IEnumerable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();
		/// <summary>
		/// param is a VARIANT passed by ref, so a value the COM object writes back replaces the
		/// caller's variable.
		/// </summary>
		[DispId(509)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FireEvent_ObjectNotify([In] int notifyCode, [MarshalAs(UnmanagedType.Struct)][In] ref object param);
	}
}
