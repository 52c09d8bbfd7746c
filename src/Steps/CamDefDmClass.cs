/*
 * Binds the COM class whose CLSID is in its Guid attribute to managed code: constructing a
 * CamDefDmClass creates that COM object. No member has a managed body, so each one forwards to the
 * COM object through the interface it implements, and no state is kept on the managed side. The
 * same instance serves as ICamDefDm and CamDefDm, raises _IAvpComponentEvents events, and supports
 * foreach through GetEnumerator. Besides the members it shares with other components, it answers
 * per-channel questions keyed by an int nChannel and per-camera questions keyed by a camera name
 * string.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace Dortevan.Steps
{
	// Class
	[ComImport,
	ComSourceInterfaces("Dortevan.Steps._IAvpComponentEvents\0"),
	Guid("2AC6C461-F383-11D3-B500-00609769E417"),
	ClassInterface(ClassInterfaceType.None), 
	TypeLibType(TypeLibTypeFlags.FCanCreate) ]
	public class CamDefDmClass : 
		ICamDefDm, 
		CamDefDm, 
		_IAvpComponentEvents_Event,
		System.Collections.IEnumerable 
	{
		/// <summary>
		/// Read-only OLE picture; stdole.IPictureDisp is the standard OLE Automation picture
		/// interface, so the value can be handed to anything that accepts one.
		/// </summary>
		[DispId(0x60050017)]
		public virtual extern stdole.IPictureDisp Picture
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(8006)]
		public virtual extern string NameSym
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Typed object, so the value crosses COM as a VARIANT; no type check happens on the
		/// managed side, and callers cast what they read.
		/// </summary>
		[DispId(0x60060001)]
		public virtual extern object Value
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			get;
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(504)]
		public virtual extern string Type
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(505)]
		public virtual extern IComposite Parent
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(8005)]
		public virtual extern string Name
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			get;
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(500)]
		public virtual extern int Count
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// The per-channel members further down take nChannel as a plain int, and this wrapper
		/// checks no range for it against MaxCameraChannels.
		/// </summary>
		[DispId(1611071491)]
		public virtual extern int MaxCameraChannels
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Returned as a bare object (a VARIANT on the COM side), so callers must cast it
		/// themselves.
		/// </summary>
		[DispId(1611071492)]
		public virtual extern object AvailCameras
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(8805)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void CopyTimeStampFrom([In,  MarshalAs(UnmanagedType.Interface)] Dortevan.Internals.IAvpTimeStamp pVal);

		/// <summary>
		/// DispId -4 is the standard COM enumerator id; the custom marshaler wraps the returned
		/// IEnumVARIANT as an IEnumerator, which is what lets foreach walk an instance. The
		/// marshaler is named with typeof, so a wrong name fails at compile time.
		/// </summary>
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern System.Collections.IEnumerator GetEnumerator();

		/// <summary>
		/// DispId 0 makes this the default member; the index crosses as a VARIANT and the result
		/// comes back as an IDispatch pointer, so callers receive a plain object to cast.
		/// </summary>
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern object get_Item([In,  MarshalAs(UnmanagedType.Struct)] object varIndex);

		/// <summary>
		/// Index and addOption are optional; ComAliasName keeps the type-library alias name for the
		/// enum while it marshals as the Dortevan.Internals enum.
		/// </summary>
		[DispId(501)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Add([In,  MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [In,  Optional]  int Index, [ComAliasName("AVPRUNTIMELib.EAvpCAddOption"), In,  Optional]  Dortevan.Internals.EAvpCAddOption addOption);

		[DispId(502)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In]  int Index);

		[DispId(503)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Clear();

		[DispId(506)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void FireEvent_DataChanged();

		[DispId(507)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void FireEvent_PreExecute();

		[DispId(508)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void FireEvent_PostExecute();

		[DispId(509)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void FireEvent_ObjectNotify([In]  int notifyCode, [In,  MarshalAs(UnmanagedType.Struct)] ref object param);

		[DispId(1610940425)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern IComposite FindParent([In,  MarshalAs(UnmanagedType.BStr)] string stepType);

		[DispId(1610940426)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern IAvpCollection FindCustom([In,  MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, [In]  int extraData, [In]  int findInAllChildren = 1);

		[DispId(1610940436)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void RegisterHook([In]  int op, [In,  MarshalAs(UnmanagedType.Interface)] Hook pHook);

		[DispId(1610940437)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void UnregisterHook([In]  int op, [In,  MarshalAs(UnmanagedType.Interface)] Hook pHook);

		[DispId(1610940438)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void DoHook([In]  int op, [In,  MarshalAs(UnmanagedType.IDispatch)] object pObjParam);

		/// <summary>
		/// set_Reference and get_Reference share one DispId, making them the put and get halves of
		/// a single parameterized COM property; C# can't declare a named property with parameters,
		/// so both appear as methods.
		/// </summary>
		[DispId(1611005957)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void set_Reference([In,  Optional]  int followRefLinks, [In,  MarshalAs(UnmanagedType.Interface)] IDatum ppVal);

		[DispId(1611005957)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern IDatum get_Reference([In,  Optional]  int followRefLinks);

		[DispId(1611005961)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern IDatum Find([In,  MarshalAs(UnmanagedType.BStr)] string name, [In]  EnumAvpFindOption option, EnumAvpDatumCategory whichCategory = EnumAvpDatumCategory.D_ALL);

		/// <summary>
		/// bDoPicture is an int defaulting to 1, so Regen() sends 1 and Regen(0) sends 0;
		/// RegenStart has the same default.
		/// </summary>
		[DispId(1611005964)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Regen([In,  Optional, DefaultParameterValue((1))]  int bDoPicture);

		[DispId(1611005965)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void RegenStart([In,  Optional, DefaultParameterValue((1))]  int bDoPicture);

		/// <summary>
		/// These wrappers impose no order between RegenStart and RegenIsComplete; each call goes
		/// straight to the COM object.
		/// </summary>
		[DispId(1611005966)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern int RegenIsComplete();

		/// <summary>
		/// Same put/get pairing as Reference, keyed by a VARIANT param; both param and pVal cross
		/// as VARIANTs.
		/// </summary>
		[DispId(1611005967)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void set_ValueEx([In,  MarshalAs(UnmanagedType.Struct)]  object param, [In,  MarshalAs(UnmanagedType.Struct)] object pVal);

		[DispId(1611005967)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern object get_ValueEx([In,  MarshalAs(UnmanagedType.Struct)]  object param);

		/// <summary>
		/// Only a bAdd flag, defaulting to 1; the step class's version also names a datum.
		/// </summary>
		[DispId(1611005969)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern int TagForUpload([In,  Optional, DefaultParameterValue((1))]  int bAdd);

		[DispId(1611071488)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern string get_Camera([In]  int nChannel);

		[DispId(1611071489)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern int get_BufPoolCount([In]  int nChannel);

		[DispId(1611071490)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void ChannelSelect([In]  int nChannel, [In,  MarshalAs(UnmanagedType.BStr)] string bszCameraName, [In]  int BufPoolCount);

		/// <summary>
		/// The per-camera lookups take the camera name as a BSTR and pass their int or string
		/// results back unchanged.
		/// </summary>
		[DispId(1611071493)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern string CamFileForCamera([In,  MarshalAs(UnmanagedType.BStr)] string bszCamera);

		[DispId(1611071494)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern int DigTypeForCamera([In,  MarshalAs(UnmanagedType.BStr)] string bszCamera);

		[DispId(1611071495)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern int ImageWidthForCamera([In,  MarshalAs(UnmanagedType.BStr)] string bszCamera);

		[DispId(1611071496)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern int ImageHeightForCamera([In,  MarshalAs(UnmanagedType.BStr)] string bszCamera);

		[DispId(1611071497)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern string LastSavedCamDef([In]  int nChannel);

		[DispId(1611071498)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern bool LastSavedCamDefWasFound([In]  int nChannel);

		/// <summary>
		/// Returns the tagCAMDEF_PIXEL_FORMATS enum value directly rather than an int.
		/// </summary>
		[DispId(12)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern tagCAMDEF_PIXEL_FORMATS PixelFormatForCamera([In,  MarshalAs(UnmanagedType.BStr)] string bszCamera);
	} 
}
