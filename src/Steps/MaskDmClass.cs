/*
 * Declares a creatable COM class that exposes the same data and collection members as the located
 * class, adds mask drawing and sizing calls, and raises COM events. Every member is extern
 * InternalCall, so each call goes straight to the COM object through its DispId. Events come from
 * the _IAvpComponentEvents source interface, and managed handlers attach through the
 * _IAvpComponentEvents_Event interface the class implements. Enumeration works through the DispId
 * -4 member with a custom marshaler, and the default Item member takes a VARIANT index.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Dortevan.Internals;

namespace Dortevan.Steps
{
	/// <summary>
	/// The Guid is the COM class identifier used when the class is created with new.
	/// ComSourceInterfaces takes a list of interface names, each ending in a null character, and
	/// here that list names the single event source interface. Without this attribute, managed
	/// subscribers would not be wired to the COM connection point.
	/// </summary>
	[ComImport]
	[Guid("CA07DEA1-1EC0-11D2-91EA-006008AD5027")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("Dortevan.Steps._IAvpComponentEvents\0")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class MaskDmClass : IMaskDm, MaskDm, _IAvpComponentEvents_Event, IEnumerable
	{
		/// <summary>
		/// Picture is read-only and is returned as an OLE picture dispatch interface.
		/// </summary>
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
		/// Value is a read-write VARIANT, so the type that comes back depends on what the COM
		/// object holds.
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

		/// <summary>
		/// Count is the number of children, as reported by the COM object for the collection behind
		/// GetEnumerator and get_Item.
		/// </summary>
		[DispId(500)]
		public virtual extern int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8805)]
		public extern virtual void CopyTimeStampFrom([In][MarshalAs(UnmanagedType.Interface)] IAvpTimeStamp pVal);

		/// <summary>
		/// The marshaler turns the COM enumerator into an IEnumerator, so `foreach` can visit each
		/// child.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public extern virtual IEnumerator GetEnumerator();

		/// <summary>
		/// As the DispId 0 default member, get_Item is what an indexed late-bound call reaches. The
		/// result is marshaled as IDispatch.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[SpecialName]
		public extern virtual object get_Item([In][MarshalAs(UnmanagedType.Struct)] object varIndex);

		/// <summary>
		/// The new child is passed as IDispatch. Index and addOption may be omitted from C# calls
		/// because they carry Optional.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(501)]
		public extern virtual void Add([In][MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [Optional][In] int Index, [Optional][In][ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption addOption);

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
		/// notifyCode travels as a plain int, while param is a VARIANT passed by reference that the
		/// COM side may overwrite.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(509)]
		public extern virtual void FireEvent_ObjectNotify([In] int notifyCode, [In][MarshalAs(UnmanagedType.Struct)] ref object param);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610940425)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IComposite FindParent([In][MarshalAs(UnmanagedType.BStr)] string stepType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610940426)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IAvpCollection FindCustom([In][MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, [In] int extraData, [In] int findInAllChildren = 1);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610940436)]
		public extern virtual void RegisterHook([In] int op, [In][MarshalAs(UnmanagedType.Interface)] Hook pHook);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610940437)]
		public extern virtual void UnregisterHook([In] int op, [In][MarshalAs(UnmanagedType.Interface)] Hook pHook);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610940438)]
		public extern virtual void DoHook([In] int op, [In][MarshalAs(UnmanagedType.IDispatch)] object pObjParam);

		/// <summary>
		/// Both Reference methods carry the same DispId, so together they form one parameterized
		/// property. followRefLinks is Optional on both the get and the put.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611005957)]
		[SpecialName]
		public extern virtual void set_Reference([In][Optional] int followRefLinks, [In][MarshalAs(UnmanagedType.Interface)] IDatum ppVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611005957)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[SpecialName]
		public extern virtual IDatum get_Reference([In][Optional] int followRefLinks);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611005961)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IDatum Find([In][MarshalAs(UnmanagedType.BStr)] string name, [In] EnumAvpFindOption option, EnumAvpDatumCategory whichCategory = EnumAvpDatumCategory.D_ALL);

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
		public extern virtual void set_ValueEx([In][MarshalAs(UnmanagedType.Struct)] object param, [In][MarshalAs(UnmanagedType.Struct)] object pVal);

		/// <summary>
		/// get_ValueEx reads the property that set_ValueEx writes, using the same DispId and a
		/// VARIANT key.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1611005967)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object get_ValueEx([In][MarshalAs(UnmanagedType.Struct)] object param);

		/// <summary>
		/// bAdd defaults to 1 when omitted.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611005969)]
		public extern virtual int TagForUpload([In] int bAdd = 1);

		/// <summary>
		/// GetMaskDC returns its result as an int. UpdateMask and ReleaseMaskDC each take an int
		/// named hdc, which is the same type GetMaskDC returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611071490)]
		public extern virtual int GetMaskDC();

		/// <summary>
		/// UpdateMask takes the hdc and an int flag named bReleaseDC, and both are passed as plain
		/// 32-bit ints.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611071491)]
		public extern virtual void UpdateMask([In] int hdc, [In] int bReleaseDC);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611071492)]
		public extern virtual void ClearMask();

		/// <summary>
		/// InitMask takes its x and y extents as two ints.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611071493)]
		public extern virtual void InitMask([In] int xExtent, [In] int yExtent);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611071494)]
		public extern virtual void ReleaseMaskDC([In] int hdc);

		/// <summary>
		/// Width and Height are methods rather than properties, so each read is its own dispatched
		/// COM call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611071495)]
		public extern virtual int Width();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611071496)]
		public extern virtual int Height();

		/// <summary>
		/// CopyMask and PasteMask take no arguments and return nothing, so any outcome of these
		/// calls stays on the COM side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611071497)]
		public extern virtual void CopyMask();

		[DispId(1611071498)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void PasteMask();
	}
}
