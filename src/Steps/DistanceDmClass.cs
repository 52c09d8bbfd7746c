/*
 * Exposes a native COM datum component to .NET as a runtime callable wrapper: every member is an
 * extern stub that the CLR forwards to the COM object by its dispatch ID, so no logic runs in
 * managed code. The object holds a collection of children that callers can enumerate, index, add
 * to, remove from and clear. It raises the events of the _IAvpComponentEvents source interface and
 * also provides lookup, reference links, regeneration and value access. Handlers attach through
 * _IAvpComponentEvents_Event, whose connection point is named in ComSourceInterfaces.
 */
namespace Dortevan.Steps
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	using System.Collections;
	
	
	// 
	// DistanceDmClass
	// 6C7EC343-F01D-11D1-91DA-006008AD5027
	// 
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("6C7EC343-F01D-11D1-91DA-006008AD5027")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("Dortevan.Steps._IAvpComponentEvents\0")]
	public class DistanceDmClass : 
		DistanceDm,
		IDistanceDm,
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
		/// Dispatch ID -4 is the standard COM new-enumerator member. The custom marshaler wraps the
		/// returned IEnumVARIANT in an IEnumerator, which lets foreach walk the children.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public extern virtual IEnumerator GetEnumerator();
		
		/// <summary>
		/// Dispatch ID 0 makes this the default member. varIndex is sent as a VARIANT, so any boxed
		/// value can be passed and the native side decides how to read it. The child comes back as
		/// an IDispatch object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public extern virtual object get_Item([In, MarshalAs(UnmanagedType.Struct)] object varIndex);
		
		/// <summary>
		/// AvpThing is marshaled as IDispatch, so it must be a COM automation object. Index and
		/// addOption are optional: a C# caller that leaves them out passes 0 and the zero value of
		/// EAvpCAddOption.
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
		
		/// <summary>
		/// The FireEvent methods reach .NET handlers through the connection point named in
		/// ComSourceInterfaces.
		/// </summary>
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
		/// param is passed by reference as a VARIANT, so the callee may replace it, and the caller
		/// should read it again after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(509)]
		public extern virtual void FireEvent_ObjectNotify([In] int notifyCode, [In, MarshalAs(UnmanagedType.Struct)] ref object param);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610940425)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IComposite FindParent([In, MarshalAs(UnmanagedType.BStr)] string stepType);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610940426)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IAvpCollection FindCustom([In, MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, [In] int extraData, [In] int findInAllChildren = 1);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610940436)]
		public extern virtual void RegisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Hook pHook);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610940437)]
		public extern virtual void UnregisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Hook pHook);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610940438)]
		public extern virtual void DoHook([In] int op, [In, MarshalAs(UnmanagedType.IDispatch)] object pObjParam);
		
		/// <summary>
		/// set_Reference and get_Reference share one dispatch ID and together form the Reference
		/// property. followRefLinks is an optional int that is 0 when left out.
		/// </summary>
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
		/// whichCategory defaults to D_ALL, which is -1 with every bit set, so by default no
		/// category is excluded. option chooses a match by type, by user name or by symbolic name.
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
		#endregion
	}
}
