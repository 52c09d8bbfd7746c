/*
 * Declares .NET interop bindings for a COM type library: several enumerations plus two creatable
 * COM class wrappers, EnumDmClass and ExpressionDmClass, whose members have no managed bodies. The
 * runtime implements each extern member marked InternalCall by forwarding the call through the COM
 * interface to the underlying object, where the DispId identifies the member; a failing HRESULT
 * surfaces as an exception. The two classes expose the same naming, collection, event, hook,
 * reference, regeneration and upload members and differ only in their last method: GetEditorType
 * on the enum class and Compile on the expression class. Enumeration values cross the boundary as
 * plain integers, so their numeric values must stay exactly as declared.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace Dortevan.Steps
{
	/// <summary>
	/// Only CH_NO_CHANNEL_FORMAT has an explicit value and counting continues from it, so
	/// CH_LUMINANCE is 0, CH_RAW_DATA is 35 and CH_CHANNEL_FORMATS is 36, the number of members
	/// from CH_LUMINANCE through CH_RAW_DATA. Inserting or reordering a member shifts every later
	/// value and breaks agreement with the integers the COM side uses.
	/// </summary>
	public enum EnumChannelFormat
	{
		/// <summary>
		/// At -1 this lies below the zero-based run, outside the 0 to 35 range of the named
		/// formats.
		/// </summary>
		CH_NO_CHANNEL_FORMAT = -1,
		CH_LUMINANCE,
		CH_MAXIMUM,
		CH_MINIMUM,
		CH_COLOR_GREEN_INTERP,
		CH_COLOR_RB_INTERP,
		CH_LIGHTNESS,
		CH_PLANE_R,
		CH_PLANE_G,
		CH_PLANE_B,
		CH_NORMALIZED_R,
		CH_NORMALIZED_G,
		CH_NORMALIZED_B,
		CH_EQUALIZED_R,
		CH_EQUALIZED_G,
		CH_EQUALIZED_B,
		CH_HUE_RGB,
		CH_HUE_GBR,
		CH_HUE_BRG,
		CH_SATURATION,
		CH_INTENSITY,
		CH_SUBTRACT_RG_SATURATED,
		CH_SUBTRACT_RB_SATURATED,
		CH_SUBTRACT_GR_SATURATED,
		CH_SUBTRACT_GB_SATURATED,
		CH_SUBTRACT_BR_SATURATED,
		CH_SUBTRACT_BG_SATURATED,
		CH_SUBTRACT_RG_SCALED,
		CH_SUBTRACT_RB_SCALED,
		CH_SUBTRACT_GR_SCALED,
		CH_SUBTRACT_GB_SCALED,
		CH_SUBTRACT_BR_SCALED,
		CH_SUBTRACT_BG_SCALED,
		CH_DIFFERENCE_RG,
		CH_DIFFERENCE_RB,
		CH_DIFFERENCE_GB,
		CH_RAW_DATA,
		CH_CHANNEL_FORMATS
	}
	/// <summary>
	/// Because the type is ComImport and the library marks it creatable, new EnumDmClass() asks COM
	/// to create the object with this Guid as its class identifier instead of running managed code.
	/// ComSourceInterfaces names the event interface in a null-terminated list, so handlers added
	/// through _IAvpComponentEvents_Event are connected to the object's events.
	/// </summary>
	[ComImport]
	[Guid("8B02F1C1-994A-11D0-AA2E-0020AF63DBFE")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("Dortevan.Steps._IAvpComponentEvents\0")]
	public class EnumDmClass : IEnumDm, EnumDm, _IAvpComponentEvents_Event, System.Collections.IEnumerable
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
		/// The getter and setter marshal a VARIANT to and from object, so the runtime type of the
		/// value depends on what the COM object stores.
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
		/// <summary>
		/// Name is read-write under DispId 8005, while NameSym at 8006 has only a getter.
		/// </summary>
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
		public virtual extern void CopyTimeStampFrom([In][MarshalAs(UnmanagedType.Interface)] Dortevan.Internals.IAvpTimeStamp pVal);
		/// <summary>
		/// DispId -4 is the standard new-enumerator member. The custom marshaler wraps the
		/// IEnumVARIANT the object returns in a managed IEnumerator, and that wrapper is what lets
		/// foreach walk the object through IEnumerable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
		public virtual extern System.Collections.IEnumerator GetEnumerator();
		/// <summary>
		/// DispId 0 marks the default member. Because varIndex travels as a VARIANT, the COM object
		/// decides which index kinds it accepts. The result arrives as an IDispatch object, so
		/// callers must cast it to a known interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object get_Item([In][MarshalAs(UnmanagedType.Struct)] object varIndex);
		/// <summary>
		/// [Optional] lets C# callers omit Index and addOption; when they do, each is passed as its
		/// type's default value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(501)]
		public virtual extern void Add([In][MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [In][Optional] int Index, [In][Optional] [ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption addOption);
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
		/// param is passed by reference as a VARIANT, so after the call the caller's variable can
		/// hold a value the callee replaced.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(509)]
		public virtual extern void FireEvent_ObjectNotify([In] int notifyCode, [In][MarshalAs(UnmanagedType.Struct)] ref object param);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610940425)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IComposite FindParent([In][MarshalAs(UnmanagedType.BStr)] string stepType);
		/// <summary>
		/// findInAllChildren defaults to 1 when omitted; callbackObj and extraData have no
		/// defaults.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610940426)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IAvpCollection FindCustom([In][MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, [In] int extraData, [In] int findInAllChildren = 1);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610940436)]
		public virtual extern void RegisterHook([In] int op, [In][MarshalAs(UnmanagedType.Interface)] Hook pHook);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610940437)]
		public virtual extern void UnregisterHook([In] int op, [In][MarshalAs(UnmanagedType.Interface)] Hook pHook);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610940438)]
		public virtual extern void DoHook([In] int op, [In][MarshalAs(UnmanagedType.IDispatch)] object pObjParam);
		/// <summary>
		/// set_Reference and get_Reference share DispId 1611005957 and together form one
		/// parameterized COM property that C# sees as two methods. followRefLinks is that
		/// property's argument and may be omitted on both sides.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1611005957)]
		public virtual extern void set_Reference([In][Optional] int followRefLinks, [In][MarshalAs(UnmanagedType.Interface)] IDatum ppVal);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1611005957)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDatum get_Reference([In][Optional] int followRefLinks);
		/// <summary>
		/// whichCategory becomes D_ALL when omitted, but option has no default and must always be
		/// supplied.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611005961)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDatum Find([In][MarshalAs(UnmanagedType.BStr)] string name, [In] EnumAvpFindOption option, EnumAvpDatumCategory whichCategory = EnumAvpDatumCategory.D_ALL);
		/// <summary>
		/// The int flags here, in RegenStart and in TagForUpload default to 1, using an int in
		/// place of a bool. RegenIsComplete likewise reports through an int.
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
		/// set_ValueEx and get_ValueEx share DispId 1611005967 and form one parameterized property:
		/// param selects the entry and pVal is the value written. Both travel as VARIANTs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1611005967)]
		public virtual extern void set_ValueEx([In][MarshalAs(UnmanagedType.Struct)] object param, [In][MarshalAs(UnmanagedType.Struct)] object pVal);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1611005967)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_ValueEx([In][MarshalAs(UnmanagedType.Struct)] object param);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611005969)]
		public virtual extern int TagForUpload([In] int bAdd = 1);
		/// <summary>
		/// The returned integer is read as EnumDmEditorType, whose members take 0 to 3 in
		/// declaration order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611071488)]
		public virtual extern EnumDmEditorType GetEditorType();
	}
	/// <summary>
	/// No member has an explicit value, so ED_ENUM_COMBO is 0 and ED_ENUM_LIST_TABS_SINGLE is 3.
	/// Reordering the members changes what each value means.
	/// </summary>
	public enum EnumDmEditorType
	{
		ED_ENUM_COMBO,
		ED_ENUM_RADIO,
		ED_ENUM_LIST,
		ED_ENUM_LIST_TABS_SINGLE
	}
	/// <summary>
	/// Each member is a distinct power of two, so values combine with bitwise OR; for example,
	/// EF_CANMOVE | EF_CANSIZE is 0x18. The enum has no [Flags] attribute, so such a combination
	/// prints as a number instead of member names, and tests need explicit masking such as (v &amp;
	/// EF_CANMOVE) != 0.
	/// </summary>
	public enum EnumEditabilityFlags
	{
		EF_DATUM = 1,
		EF_REFDATUM = 2,
		EF_CANROTATE = 4,
		EF_CANMOVE = 8,
		EF_CANSIZE = 0x10,
		EF_CANMASK = 0x20,
		EF_RESULT = 0x40,
		EF_ENABLEREFEDIT = 0x80,
		EF_NOUSERUPLOAD = 0x100,
		EF_VOLDATUM = 0x200,
		EF_ALWAYSUPLOAD = 0x400,
		EF_CANSCALE = 0x800,
		EF_CANSTRETCH = 0x1000,
		EF_CAN_MODIFY_AT_RUNTIME = 0x2000,
		EF_ASK_MODIFY_AT_RUNTIME = 0x4000,
		EF_ARRAYDATUM = 0x8000,
		EF_NO_AUTOREGEN = 0x10000
	}
	/// <summary>
	/// ftTIF and ftBMP are 1 and 2, and ftWithGraphics uses the separate bit 0x100. It can
	/// therefore be OR-ed onto either file type, giving 0x101 or 0x102, without colliding with a
	/// file type value.
	/// </summary>
	public enum EnumImgFileType
	{
		ftTIF = 1,
		ftBMP,
		ftWithGraphics = 0x100
	}
	/// <summary>
	/// The values 0x20, 0x80 and 0x100 are sparse, so the members are not a contiguous range and
	/// casting an arbitrary int can yield an unnamed value.
	/// </summary>
	public enum EnumPCPriority
	{
		PP_CLASS_NORMAL = 0x20,
		PP_CLASS_HIGH = 0x80,
		PP_CLASS_REALTIME = 0x100
	}
	/// <summary>
	/// The levels nest as bitmasks: VF_SUPERVISOR is 3, which is 1|2, and VF_OPERATOR is 7, which
	/// is 3|4, so each higher level contains every bit of the lower ones. VF_ALWAYS at 0xFF covers
	/// the whole low byte, and VF_ADVANCED at 0x100 is the only member outside it.
	/// </summary>
	public enum EnumVisiblityFlags
	{
		VF_NEVER = 0,
		VF_PROGRAMMER = 1,
		VF_SUPERVISOR = 3,
		VF_OPERATOR = 7,
		VF_ALWAYS = 0xFF,
		VF_ADVANCED = 0x100
	}
	/// <summary>
	/// This follows the same creatable COM pattern as EnumDmClass but has its own class identifier.
	/// The shared members keep the same DispIds, and only Compile at the end differs.
	/// </summary>
	[ComImport]
	[Guid("284DA801-F150-11D0-AA2E-0020AF63DBFE")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("Dortevan.Steps._IAvpComponentEvents\0")]
	public class ExpressionDmClass : IExpressionDm, ExpressionDm, _IAvpComponentEvents_Event, System.Collections.IEnumerable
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
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8805)]
		public virtual extern void CopyTimeStampFrom([In][MarshalAs(UnmanagedType.Interface)] Dortevan.Internals.IAvpTimeStamp pVal);
		/// <summary>
		/// As in EnumDmClass, the marshaler turns the object's IEnumVARIANT into the IEnumerator
		/// that foreach uses.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
		public virtual extern System.Collections.IEnumerator GetEnumerator();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object get_Item([In][MarshalAs(UnmanagedType.Struct)] object varIndex);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(501)]
		public virtual extern void Add([In][MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [In][Optional] int Index, [In][Optional] [ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption addOption);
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
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(509)]
		public virtual extern void FireEvent_ObjectNotify([In] int notifyCode, [In][MarshalAs(UnmanagedType.Struct)] ref object param);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610940425)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IComposite FindParent([In][MarshalAs(UnmanagedType.BStr)] string stepType);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610940426)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IAvpCollection FindCustom([In][MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, [In] int extraData, [In] int findInAllChildren = 1);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610940436)]
		public virtual extern void RegisterHook([In] int op, [In][MarshalAs(UnmanagedType.Interface)] Hook pHook);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610940437)]
		public virtual extern void UnregisterHook([In] int op, [In][MarshalAs(UnmanagedType.Interface)] Hook pHook);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610940438)]
		public virtual extern void DoHook([In] int op, [In][MarshalAs(UnmanagedType.IDispatch)] object pObjParam);
		/// <summary>
		/// The get and set halves again share a DispId and form one parameterized property keyed by
		/// followRefLinks.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1611005957)]
		public virtual extern void set_Reference([In][Optional] int followRefLinks, [In][MarshalAs(UnmanagedType.Interface)] IDatum ppVal);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1611005957)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDatum get_Reference([In][Optional] int followRefLinks);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611005961)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDatum Find([In][MarshalAs(UnmanagedType.BStr)] string name, [In] EnumAvpFindOption option, EnumAvpDatumCategory whichCategory = EnumAvpDatumCategory.D_ALL);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611005964)]
		public virtual extern void Regen([In] int bDoPicture = 1);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611005965)]
		public virtual extern void RegenStart([In] int bDoPicture = 1);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611005966)]
		public virtual extern int RegenIsComplete();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1611005967)]
		public virtual extern void set_ValueEx([In][MarshalAs(UnmanagedType.Struct)] object param, [In][MarshalAs(UnmanagedType.Struct)] object pVal);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1611005967)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_ValueEx([In][MarshalAs(UnmanagedType.Struct)] object param);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611005969)]
		public virtual extern int TagForUpload([In] int bAdd = 1);
		/// <summary>
		/// The result comes back as a BSTR and is converted to a managed string; the COM object
		/// decides what text it contains.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611071490)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string Compile();
	}
}
