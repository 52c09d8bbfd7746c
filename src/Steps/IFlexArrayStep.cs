/*
 * Declares a COM-imported interface through which managed code drives a native step object. Each
 * call goes through the runtime's COM interop, and its arguments are marshaled as COM types: BSTR
 * strings, VARIANTs, IDispatch and interface pointers, and byte SAFEARRAYs. It covers item access
 * and enumeration, event firing, hooks, child steps and datums, timing, and run, train and
 * start/stop control. Because COM interop does not carry inherited members into the native method
 * layout, every method the native interface exposes must be declared here, in its native order.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Dortevan.Internals;
namespace Dortevan.Steps
{
	/// <summary>
	/// The Guid is the interface id the runtime requests from the native object when a reference is
	/// cast to this type. ComImport marks the interface as defined natively, so none of its methods
	/// has a managed body.
	/// </summary>
	[Guid("8414D183-E0B8-11D3-BB0E-00A0C95EA139")]
	[TypeLibType(4160)]
	[ComImport]
	public interface IFlexArrayStep : IStep
	{
		/// <summary>
		/// InternalCall on a ComImport interface sends each call to the native object. Early-bound
		/// calls are bound by slot position rather than by name, so reordering, inserting or
		/// dropping any declaration below shifts every later call onto the wrong native method.
		/// </summary>
		[DispId(8805), MethodImpl(MethodImplOptions.InternalCall)]
		void CopyTimeStampFrom([In][MarshalAs(UnmanagedType.Interface)] IAvpTimeStamp pVal);

		/// <summary>
		/// Dispatch id -4 is the id COM reserves for enumeration. The custom marshaler wraps the
		/// returned native enumerator as a managed IEnumerator, which is what lets foreach walk the
		/// items.
		/// </summary>
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		IEnumerator GetEnumerator();

		/// <summary>
		/// Dispatch id 0 makes this the default member, so late-bound callers can index the object
		/// directly. The index travels as a VARIANT, so any type the native side accepts may be
		/// passed, and the item comes back as an IDispatch reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)][SpecialName]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object get_Item([In][MarshalAs(UnmanagedType.Struct)] object varIndex);

		/// <summary>
		/// AvpThing is marshaled as an IDispatch pointer, so the object passed must be reachable
		/// from COM through IDispatch.
		/// </summary>
		[DispId(0x1f5), MethodImpl(MethodImplOptions.InternalCall)]
		void Add([In][MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [In][Optional] int Index, [In][Optional][ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption addOption);
		[DispId(0x1f6), MethodImpl(MethodImplOptions.InternalCall)]
		void Remove([In] int Index);
		[DispId(0x1f7), MethodImpl(MethodImplOptions.InternalCall)]
		void Clear();
		[DispId(0x1fa), MethodImpl(MethodImplOptions.InternalCall)]
		void FireEvent_DataChanged();
		[DispId(0x1fb), MethodImpl(MethodImplOptions.InternalCall)]
		void FireEvent_PreExecute();
		[DispId(0x1fc), MethodImpl(MethodImplOptions.InternalCall)]
		void FireEvent_PostExecute();
		/// <summary>
		/// param is a VARIANT passed by reference, so the native side may overwrite it and the
		/// caller sees the new value after the call.
		/// </summary>
		[DispId(0x1fd), MethodImpl(MethodImplOptions.InternalCall)]
		void FireEvent_ObjectNotify([In] int notifyCode, [In][MarshalAs(UnmanagedType.Struct)] ref object param);
		[DispId(0x60050009), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IComposite FindParent([In][MarshalAs(UnmanagedType.BStr)] string stepType);
		[DispId(0x6005000A), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IAvpCollection FindCustom([In][MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, [In] int extraData, [In][Optional][DefaultParameterValue(1)] int findInAllChildren);
		[DispId(0x60050014), MethodImpl(MethodImplOptions.InternalCall)]
		void RegisterHook([In] int op, [In][MarshalAs(UnmanagedType.Interface)] Hook pHook);
		[DispId(0x60050015), MethodImpl(MethodImplOptions.InternalCall)]
		void UnregisterHook([In] int op, [In][MarshalAs(UnmanagedType.Interface)] Hook pHook);
		[DispId(0x60050016), MethodImpl(MethodImplOptions.InternalCall)]
		void DoHook([In] int op, [In][MarshalAs(UnmanagedType.IDispatch)] object pObjParam);
		/// <summary>
		/// SpecialName marks get_Datum and get_DatumList as property getters, but since they take
		/// arguments, C# callers invoke them as ordinary methods.
		/// </summary>
		[DispId(0x60060003), MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		IDatum get_Datum([In][MarshalAs(UnmanagedType.BStr)] string symName);
		[DispId(0x60060004), MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		IAvpCollection get_DatumList([In] EnumAvpDatumCategory cat);
		/// <summary>
		/// stepOrType is a VARIANT, so either a step object or another value can be passed.
		/// whichCategory defaults to S_POSTPROC, and relative and option may be omitted.
		/// </summary>
		[DispId(0x60060011), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IStep AddStep([In][MarshalAs(UnmanagedType.Struct)] object stepOrType, [In][Optional][DefaultParameterValue(EnumAvpStepCategory.S_POSTPROC)] EnumAvpStepCategory whichCategory, [In][Optional][MarshalAs(UnmanagedType.Interface)] IStep relative, [In][Optional][ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption option);
		[DispId(0x60060012), MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveStep([In] int Index, [In][Optional][DefaultParameterValue(1)] int delChildStep);
		[DispId(0x60060013), MethodImpl(MethodImplOptions.InternalCall)]
		int MoveStep([In][MarshalAs(UnmanagedType.Interface)] IStep stepSrc, [In][MarshalAs(UnmanagedType.Interface)] IStep stepDst, [In][Optional][DefaultParameterValue(1)] int insertBefore);
		[DispId(0x60060014), MethodImpl(MethodImplOptions.InternalCall)]
		int CanBeContainedBy([In][MarshalAs(UnmanagedType.Interface)] IStep Step);
		[DispId(0x60060015), MethodImpl(MethodImplOptions.InternalCall)]
		int CanContain([In][MarshalAs(UnmanagedType.Interface)] IStep Step);
		[DispId(0x60060016), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IStep Cut([In] int nIndex);
		[DispId(0x60060017), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IComposite Find([In][MarshalAs(UnmanagedType.BStr)] string nameOrType, [In] EnumAvpFindOption option, [In][Optional][DefaultParameterValue(EnumAvpStepCategory.S_ALL)] EnumAvpStepCategory whichCategory);
		[DispId(0x60060018), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IAvpCollection FindByType([In][MarshalAs(UnmanagedType.BStr)] string stepType, [In][Optional][DefaultParameterValue(1)] int findInAllChildren);
		[DispId(0x60060019), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IAvpCollection GetChildList([In] EnumAvpStepCategory cat);
		[DispId(0x6006001A), MethodImpl(MethodImplOptions.InternalCall)]
		int ChildCount([In] EnumAvpStepCategory Category);
		[DispId(0x6006001B), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IStep FirstChild([In] EnumAvpStepCategory Category);
		/// <summary>
		/// Unlike the int-valued options around it, doingPaste is a bool, marshaled as a COM
		/// VARIANT_BOOL by default, and it is true when omitted.
		/// </summary>
		[DispId(0x6006001C), MethodImpl(MethodImplOptions.InternalCall)]
		void ApplyChanges([In][Optional][DefaultParameterValue(true)] bool doingPaste);
		/// <summary>
		/// With nothing passed, includeChildren is 0 and cat is S_ALL here, whereas
		/// ResetTimingCounters defaults includeChildren to 1, so the two calls differ in scope when
		/// arguments are omitted.
		/// </summary>
		[DispId(0x6006001D), MethodImpl(MethodImplOptions.InternalCall)]
		void EnableTiming([In][Optional][DefaultParameterValue(0)] int includeChildren, [In][Optional][DefaultParameterValue(EnumAvpStepCategory.S_ALL)] EnumAvpStepCategory cat, [In][Optional][DefaultParameterValue(1)] int TagForUpload);
		[DispId(0x6006001E), MethodImpl(MethodImplOptions.InternalCall)]
		void DisableTiming([In][Optional][DefaultParameterValue(0)] int includeChildren, [In][Optional][DefaultParameterValue(1)] int deleteTimerDm);
		[DispId(0x6006001F), MethodImpl(MethodImplOptions.InternalCall)]
		void ResetTimingCounters([In][Optional][DefaultParameterValue(1)] int includeChildren);
		[DispId(0x60060020), MethodImpl(MethodImplOptions.InternalCall)]
		int IsTimingEnabled();
		[DispId(0x60060021), MethodImpl(MethodImplOptions.InternalCall)]
		int Run();
		[DispId(0x60060022), MethodImpl(MethodImplOptions.InternalCall)]
		int RunStart([In] int numIterations);
		[DispId(0x60060023), MethodImpl(MethodImplOptions.InternalCall)]
		int RunStop();
		[DispId(0x60060024), MethodImpl(MethodImplOptions.InternalCall)]
		int Train();
		[DispId(0x60060026), MethodImpl(MethodImplOptions.InternalCall)]
		int TagForUpload([In][MarshalAs(UnmanagedType.BStr)] string datumName, [In][Optional][DefaultParameterValue(1)] int bAdd);
		/// <summary>
		/// The native SAFEARRAY of unsigned bytes is marshaled into a managed byte array on return.
		/// </summary>
		[DispId(0x60060028), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)]
		byte[] BinDataGet();
		/// <summary>
		/// Declared ref with In and Out, the array is marshaled to the native side and back again,
		/// so after the call the caller's variable may refer to a different array.
		/// </summary>
		[DispId(0x60060029), MethodImpl(MethodImplOptions.InternalCall)]
		void BinDataSet([In][Out][MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)] ref byte[] byteArray);
		[DispId(0x6006002A), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IDatum AddDatum([In][MarshalAs(UnmanagedType.Struct)] object datumOrType, [In][Optional][DefaultParameterValue(EnumAvpDatumCategory.D_WORKSHEET)] EnumAvpDatumCategory whichCategory, [In][Optional][MarshalAs(UnmanagedType.Interface)] IDatum relative, [In][Optional][ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption option);
		[DispId(0x6006002B), MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveDatum([In][MarshalAs(UnmanagedType.Struct)] object Index);
		[DispId(0x6006002E), MethodImpl(MethodImplOptions.InternalCall)]
		int RunWithPreRun([In][MarshalAs(UnmanagedType.Interface)] IDatum pChangedDatum);
		[DispId(0x6006002F), MethodImpl(MethodImplOptions.InternalCall)]
		void UIAction_Apply([In][MarshalAs(UnmanagedType.Interface)] IDatum pChangedDatum);
		[DispId(0x60060032), MethodImpl(MethodImplOptions.InternalCall)]
		int Untrain();
		/// <summary>
		/// TryStart takes and returns bools, marshaled as VARIANT_BOOL by default, while Run,
		/// RunStart, RunStop and TryStop return ints.
		/// </summary>
		[DispId(0x60060033), MethodImpl(MethodImplOptions.InternalCall)]
		bool TryStart([In] bool bDoAcquire, [In] bool bUseTriggers);
		[DispId(0x60060034), MethodImpl(MethodImplOptions.InternalCall)]
		int TryStop();
		/// <summary>
		/// Draw is the last declared slot, so a newly exposed native method must be declared after
		/// it to keep every existing slot in place.
		/// </summary>
		[DispId(0x60060036), MethodImpl(MethodImplOptions.InternalCall)]
		int Draw();
	}
}
