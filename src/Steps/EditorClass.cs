/*
 * Wraps a hidden COM editor component as a runtime callable wrapper whose extern stubs are
 * dispatched to the native object by ID. It behaves as a composite: a child collection with
 * enumeration, indexing, add, remove and clear, plus event firing, parent and custom searches, and
 * hooks. No ComSourceInterfaces attribute is given, so no .NET events are exposed here, even
 * though the FireEvent methods are present. It implements IComposite only, so it has none of the
 * datum members: reference links, Find, regeneration and ValueEx.
 */
namespace Dortevan.Steps
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	using System.Collections;
	
	
	// 
	// EditorClass
	// D5302122-0F95-11D1-B50A-444553540000
	// 
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FHidden)]
	[Guid("D5302122-0F95-11D1-B50A-444553540000")]
	[ClassInterface(ClassInterfaceType.None)]
	public class EditorClass : 
		Editor,
		IComposite, 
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
		/// Dispatch ID -4 marks the COM enumerator. The custom marshaler turns it into an
		/// IEnumerator, so foreach over the editor visits its children.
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
		/// AvpThing must marshal as IDispatch. An Index or addOption that is left out arrives as 0
		/// or as the zero enum value.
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
		/// param is a ref VARIANT, so whatever the native side stores in it replaces the caller's
		/// value when the call returns.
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
		
		/// <summary>
		/// Each hook is tied to an int op. UnregisterHook needs the same op and Hook object that
		/// were registered.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610940436)]
		public extern virtual void RegisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Hook pHook);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610940437)]
		public extern virtual void UnregisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Hook pHook);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610940438)]
		public extern virtual void DoHook([In] int op, [In, MarshalAs(UnmanagedType.IDispatch)] object pObjParam);
		#endregion
	}
}
