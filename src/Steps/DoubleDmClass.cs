/*
 * Wraps a native COM datum that holds double values as a runtime callable wrapper. Each extern
 * stub is sent to the COM object by the dispatch ID in its attribute, and results are marshaled
 * back as the attributes describe. It has the same members as the other datum wrappers: a child
 * collection with enumeration and indexing, component events, hooks, parent and custom searches,
 * reference links, regeneration and extended value access. It adds GetMinValue and GetMaxValue,
 * which return double bounds. Because the class is ComImport, creating it creates the native
 * object, and its lifetime follows COM reference counting.
 */
namespace Dortevan.Steps
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	using System.Collections;
	
	
	// 
	// DoubleDmClass
	// F5690B21-D2C5-11D0-AC24-00A0249A2853
	// 
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("F5690B21-D2C5-11D0-AC24-00A0249A2853")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("Dortevan.Steps._IAvpComponentEvents\0")]
	public class DoubleDmClass : 
		DoubleDm,
		IDoubleDm,
		_IAvpComponentEvents_Event, 
		IEnumerable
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
		
		#region Stubs
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8805)]
		public extern virtual void CopyTimeStampFrom([In, MarshalAs(UnmanagedType.Interface)] Dortevan.Internals.IAvpTimeStamp pVal);
		
		/// <summary>
		/// The EnumeratorToEnumVariantMarshaler turns the native IEnumVARIANT returned under
		/// dispatch ID -4 into an IEnumerator, so the class satisfies IEnumerable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public extern virtual IEnumerator GetEnumerator();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public extern virtual object get_Item([In, MarshalAs(UnmanagedType.Struct)] object varIndex);
		
		/// <summary>
		/// Index and addOption carry OptionalAttribute, so C# callers may leave them out and get 0
		/// and the zero enum value. AvpThing must be usable as an IDispatch pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(501)]
		public extern virtual void Add([In, MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [In, Optional] int Index, [In, Optional, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption addOption);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(502)]
		public extern virtual void Remove([In] int Index);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(503)]
		public extern virtual void Clear();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(506)]
		public extern virtual void FireEvent_DataChanged();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(507)]
		public extern virtual void FireEvent_PreExecute();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(508)]
		public extern virtual void FireEvent_PostExecute();
		
		/// <summary>
		/// Because param is a ref VARIANT, a value the native side writes back replaces the
		/// caller's boxed object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(509)]
		public extern virtual void FireEvent_ObjectNotify([In] int notifyCode, [In, MarshalAs(UnmanagedType.Struct)] ref object param);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610940425)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IComposite FindParent([In, MarshalAs(UnmanagedType.BStr)] string stepType);
		
		/// <summary>
		/// findInAllChildren is an int flag that defaults to 1. The matches come back together as
		/// one IAvpCollection, not as a single item.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610940426)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IAvpCollection FindCustom([In, MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, [In] int extraData, [In] int findInAllChildren = 1);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610940436)]
		public extern virtual void RegisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Hook pHook);
		
		/// <summary>
		/// UnregisterHook takes the same op and Hook pair that RegisterHook took, so removing a
		/// hook needs the op value and the object used to register it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610940437)]
		public extern virtual void UnregisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Hook pHook);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610940438)]
		public extern virtual void DoHook([In] int op, [In, MarshalAs(UnmanagedType.IDispatch)] object pObjParam);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1611005957)]
		public extern virtual void set_Reference([In, Optional] int followRefLinks, [In, MarshalAs(UnmanagedType.Interface)] IDatum ppVal);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1611005957)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IDatum get_Reference([In, Optional] int followRefLinks);
		
		/// <summary>
		/// With the default D_ALL, which is -1, every category bit is set. A narrower value such as
		/// D_INPUT, which is 65536, limits the search to that one category.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611005961)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IDatum Find([In, MarshalAs(UnmanagedType.BStr)] string name, [In] EnumAvpFindOption option, EnumAvpDatumCategory whichCategory = EnumAvpDatumCategory.D_ALL);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611005964)]
		public extern virtual void Regen([In] int bDoPicture = 1);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611005965)]
		public extern virtual void RegenStart([In] int bDoPicture = 1);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611005966)]
		public extern virtual int RegenIsComplete();
		
		/// <summary>
		/// set_ValueEx and get_ValueEx share dispatch ID 1611005967 and form one indexed property.
		/// Both param and the value are sent as VARIANTs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1611005967)]
		public extern virtual void set_ValueEx([In, MarshalAs(UnmanagedType.Struct)] object param, [In, MarshalAs(UnmanagedType.Struct)] object pVal);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1611005967)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object get_ValueEx([In, MarshalAs(UnmanagedType.Struct)] object param);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611005969)]
		public extern virtual int TagForUpload([In] int bAdd = 1);
		
		/// <summary>
		/// Returns the lower bound as a double from the native datum. GetMaxValue below is its
		/// upper counterpart and is called the same way.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611071488)]
		public extern virtual double GetMinValue();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611071489)]
		public extern virtual double GetMaxValue();
		#endregion
	}
}
