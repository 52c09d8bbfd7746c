/*
 * Declares the dual COM interface that .NET code uses to drive an OCR font-training step; every
 * member is implemented by the COM object and bound by its DispId, so managed code only marshals
 * arguments and results. The first block repeats the general step surface of IStep: the indexer,
 * enumeration, adding and removing children, hooks, data items, timing, runs and binary state. The
 * last block works on fonts by name and on a learning process that has setters, Learn and
 * StopLearning calls, and getters that read status, error and iteration counts back. Many results
 * are plain ints or VARIANT objects whose meaning is decided on the COM side.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using Microsoft.Win32;
using Dortevan;
using Dortevan.Internals;
using Dortevan.Steps;

namespace Dortevan.Steps.OCR
{
	/// <summary>
	/// ComImport means the runtime builds calls from these declarations rather than from code. The
	/// CLR does not take vtable layout from a base COM interface, so the IStep members are declared
	/// again here, and declaration order is vtable order: reordering, inserting or removing a
	/// member shifts every later slot onto the wrong native method. FDual with FDispatchable lets
	/// the object be reached through the vtable or through IDispatch by DispId.
	/// </summary>
	[Guid("5536B3D3-C530-11D3-B4D9-00609769E417")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IOCRTFTool : IStep
	{
		[DispId(8805)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CopyTimeStampFrom([MarshalAs(UnmanagedType.Interface)] [In] IAvpTimeStamp pVal);

		/// <summary>
		/// DispId -4 is the standard COM new-enum id. The custom marshaler wraps the returned
		/// IEnumVARIANT as an IEnumerator, so foreach works over the step, and each element arrives
		/// as object.
		/// </summary>
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		IEnumerator GetEnumerator();

		/// <summary>
		/// DispId 0 makes this the default member, and SpecialName marks it as a property getter.
		/// varIndex travels as a VARIANT, so any boxed value is marshaled and the COM object
		/// decides which kinds it accepts.
		/// </summary>
		[SpecialName]
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object get_Item([MarshalAs(UnmanagedType.Struct)][In] object varIndex);

		/// <summary>
		/// Optional parameters that have no DefaultParameterValue receive default(T) when the
		/// caller omits them. Add(x) therefore sends Index 0 and addOption 0.
		/// </summary>
		[DispId(501)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Add([MarshalAs(UnmanagedType.IDispatch)][In] object AvpThing, [In][Optional] int Index, [In][ComAliasName("AVPRUNTIMELib.EAvpCAddOption")][Optional] EAvpCAddOption addOption);

		[DispId(502)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Remove([In] int Index);

		[DispId(503)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Clear();

		[DispId(506)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void FireEvent_DataChanged();

		[DispId(507)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void FireEvent_PreExecute();

		[DispId(508)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void FireEvent_PostExecute();

		/// <summary>
		/// param is passed by ref but marked only [In], so the VARIANT is copied to the callee and
		/// any change the callee makes is not copied back into the caller's variable.
		/// </summary>
		[DispId(509)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void FireEvent_ObjectNotify([In] int notifyCode, [MarshalAs(UnmanagedType.Struct)][In] ref object param);

		[DispId(1610940425)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IComposite FindParent([MarshalAs(UnmanagedType.BStr)] [In] string stepType);

		/// <summary>
		/// findInAllChildren is an int flag that defaults to 1. The callback object must be a
		/// COM-visible IQualifyComposite, because it is marshaled as an interface pointer.
		/// </summary>
		[DispId(1610940426)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IAvpCollection FindCustom([MarshalAs(UnmanagedType.Interface)] [In] IQualifyComposite callbackObj, [In] int extraData, [In][Optional] [DefaultParameterValue(1)] int findInAllChildren);

		/// <summary>
		/// op is an int code passed through unchanged; the same op and Hook pair are the arguments
		/// UnregisterHook takes.
		/// </summary>
		[DispId(1610940436)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RegisterHook([In] int op, [MarshalAs(UnmanagedType.Interface)] [In] Hook pHook);

		[DispId(1610940437)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void UnregisterHook([In] int op, [MarshalAs(UnmanagedType.Interface)] [In] Hook pHook);

		/// <summary>
		/// pObjParam is marshaled as IDispatch, so the object passed must be exposed to COM through
		/// IDispatch.
		/// </summary>
		[DispId(1610940438)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DoHook([In] int op, [MarshalAs(UnmanagedType.IDispatch)] [In] object pObjParam);

		[SpecialName]
		[DispId(1611005955)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IDatum get_Datum([MarshalAs(UnmanagedType.BStr)] [In] string symName);

		[SpecialName]
		[DispId(1611005956)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IAvpCollection get_DatumList([In] EnumAvpDatumCategory cat);

		/// <summary>
		/// When omitted, whichCategory is S_POSTPROC, relative is null and option is 0. AddStep(t)
		/// is therefore AddStep(t, S_POSTPROC, null, 0). stepOrType is a VARIANT, so either an
		/// existing step or some other value can be marshaled.
		/// </summary>
		[DispId(1611005969)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IStep AddStep([MarshalAs(UnmanagedType.Struct)] [In] object stepOrType, [In][Optional] [DefaultParameterValue(EnumAvpStepCategory.S_POSTPROC)] EnumAvpStepCategory whichCategory, [MarshalAs(UnmanagedType.Interface)] [In][Optional] IStep relative, [ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] [In][Optional] EAvpCAddOption option);

		/// <summary>
		/// delChildStep defaults to 1, so RemoveStep(i) sends 1 for that flag.
		/// </summary>
		[DispId(1611005970)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveStep([In] int Index, [In][Optional] [DefaultParameterValue(1)] int delChildStep);

		/// <summary>
		/// insertBefore defaults to 1, so MoveStep(a, b) sends 1 for that flag.
		/// </summary>
		[DispId(1611005971)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int MoveStep([MarshalAs(UnmanagedType.Interface)] [In] IStep stepSrc, [MarshalAs(UnmanagedType.Interface)] [In] IStep stepDst, [In] [Optional] [DefaultParameterValue(1)] int insertBefore);

		[DispId(1611005972)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int CanBeContainedBy([MarshalAs(UnmanagedType.Interface)] [In] IStep Step);

		[DispId(1611005973)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int CanContain([MarshalAs(UnmanagedType.Interface)] [In] IStep Step);

		[DispId(1611005974)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IStep Cut([In] int nIndex);

		[DispId(1611005975)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IComposite Find([MarshalAs(UnmanagedType.BStr)] [In] string nameOrType, [In] EnumAvpFindOption option, [In][Optional] [DefaultParameterValue(EnumAvpStepCategory.S_ALL)] EnumAvpStepCategory whichCategory);

		[DispId(1611005976)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IAvpCollection FindByType([MarshalAs(UnmanagedType.BStr)] [In] string stepType, [In][Optional] [DefaultParameterValue(1)] int findInAllChildren);

		[DispId(1611005977)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IAvpCollection GetChildList([In] EnumAvpStepCategory cat);

		[DispId(1611005978)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int ChildCount([In] EnumAvpStepCategory Category);

		[DispId(1611005979)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IStep FirstChild([In] EnumAvpStepCategory Category);

		/// <summary>
		/// In COM interop a bool marshals as a VARIANT_BOOL. Omitting doingPaste sends true.
		/// </summary>
		[DispId(1611005980)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ApplyChanges([In][Optional] [DefaultParameterValue(true)] bool doingPaste);

		/// <summary>
		/// EnableTiming() is the same as EnableTiming(0, S_ALL, 1): children are left out unless
		/// includeChildren is nonzero.
		/// </summary>
		[DispId(1611005981)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void EnableTiming([In][Optional] [DefaultParameterValue(0)] int includeChildren, [In][Optional] [DefaultParameterValue(EnumAvpStepCategory.S_ALL)] EnumAvpStepCategory cat, [In][Optional] [DefaultParameterValue(1)] int TagForUpload);

		[DispId(1611005982)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DisableTiming([In][Optional] [DefaultParameterValue(0)] int includeChildren, [In][Optional] [DefaultParameterValue(1)] int deleteTimerDm);

		/// <summary>
		/// Unlike the enable and disable calls, this one defaults includeChildren to 1, so
		/// ResetTimingCounters() sends 1 for that flag.
		/// </summary>
		[DispId(1611005983)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ResetTimingCounters([In][Optional] [DefaultParameterValue(1)] int includeChildren);

		[DispId(1611005984)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int IsTimingEnabled();

		[DispId(1611005985)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int Run();

		[DispId(1611005986)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int RunStart([In] int numIterations);

		[DispId(1611005987)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int RunStop();

		[DispId(1611005988)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int Train();

		[DispId(1611005990)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int TagForUpload([MarshalAs(UnmanagedType.BStr)] [In] string datumName, [In][Optional] [DefaultParameterValue(1)] int bAdd);

		/// <summary>
		/// The SAFEARRAY of VT_UI1 is turned into a new managed byte[] on each call.
		/// </summary>
		[DispId(1611005992)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)]
		byte[] BinDataGet();

		/// <summary>
		/// Both [In] and [Out] are set, so the array is marshaled in and back. After the call, the
		/// caller's variable may refer to a different array that holds whatever the callee left in
		/// it.
		/// </summary>
		[DispId(1611005993)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void BinDataSet([MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)] [In] [Out] ref byte[] byteArray);

		/// <summary>
		/// When omitted, whichCategory is D_WORKSHEET, relative is null and option is 0.
		/// </summary>
		[DispId(1611005994)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IDatum AddDatum([MarshalAs(UnmanagedType.Struct)] [In] object datumOrType, [In][Optional] [DefaultParameterValue(EnumAvpDatumCategory.D_WORKSHEET)] EnumAvpDatumCategory whichCategory, [MarshalAs(UnmanagedType.Interface)] [In][Optional] IDatum relative, [In][Optional] [ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption option);

		[DispId(1611005995)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveDatum([MarshalAs(UnmanagedType.Struct)] [In] object Index);

		[DispId(1611005998)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int RunWithPreRun([MarshalAs(UnmanagedType.Interface)] [In] IDatum pChangedDatum);

		[DispId(1611005999)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void UIAction_Apply([MarshalAs(UnmanagedType.Interface)] [In] IDatum pChangedDatum);

		[DispId(1611006002)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int Untrain();

		/// <summary>
		/// Both flags and the result cross as VARIANT_BOOL; the other run calls in this interface
		/// return int.
		/// </summary>
		[DispId(1611006003)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool TryStart([In] bool bDoAcquire, [In] bool bUseTriggers);

		[DispId(1611006004)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int TryStop();

		[DispId(1611006006)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int Draw();

		/// <summary>
		/// Font names cross as BSTRs, and a null string is sent as a null BSTR.
		/// </summary>
		[DispId(1611071488)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SelectFont([MarshalAs(UnmanagedType.BStr)] [In] string fontName);

		[DispId(1611071489)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void New([MarshalAs(UnmanagedType.BStr)] [In] string fontName);

		[DispId(1611071490)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteFont([MarshalAs(UnmanagedType.BStr)] [In] string fontName);

		/// <summary>
		/// The new name comes first and the old name second, which is the reverse of a
		/// source-then-target order. Swapping the arguments acts on the wrong font.
		/// </summary>
		[DispId(1611071491)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Rename([MarshalAs(UnmanagedType.BStr)] [In] string newName, [MarshalAs(UnmanagedType.BStr)] [In] string oldName);

		/// <summary>
		/// This takes the same newName, oldName order as Rename.
		/// </summary>
		[DispId(1611071492)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Duplicate([MarshalAs(UnmanagedType.BStr)] [In] string newName, [MarshalAs(UnmanagedType.BStr)] [In] string oldName);

		/// <summary>
		/// The character set is sent as a VARIANT; the shape it must have is decided by the COM
		/// object, and GetCharacterSet returns the stored value as object.
		/// </summary>
		[DispId(1611071493)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DefineCharacterSet([MarshalAs(UnmanagedType.Struct)] [In] object vCharSet);

		[DispId(1611071494)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddSample([MarshalAs(UnmanagedType.BStr)] [In] string sampleString);

		[DispId(1611071495)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CommitSamples();

		/// <summary>
		/// The timeout is a plain int with no unit declared here; GetTimeout reads the value back.
		/// </summary>
		[DispId(1611071496)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetTimeout([In] int timeout);

		/// <summary>
		/// This setter pairs with GetConvergenceThreshold, which returns the same float field.
		/// </summary>
		[DispId(1611071497)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetMinConvergenceThreshold([In] float threshold);

		[DispId(1611071498)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Learn();

		[DispId(1611071499)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int SaveFont([MarshalAs(UnmanagedType.BStr)] [In] string fontName);

		[DispId(1611071500)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Revert([MarshalAs(UnmanagedType.BStr)] [In] string fontName);

		/// <summary>
		/// The font list comes back as a VARIANT, so callers must cast the object, typically to an
		/// array, before using it.
		/// </summary>
		[DispId(1611071501)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetAvailableFonts();

		[DispId(1611071502)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetCharacterSet();

		[DispId(1611071503)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetTimeout();

		[DispId(1611071504)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		float GetConvergenceThreshold();

		/// <summary>
		/// This and the next three getters return raw ints or floats whose codes are not defined in
		/// this interface; read them after Learn to follow its progress.
		/// </summary>
		[DispId(1611071505)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetLearnStatus();

		[DispId(1611071506)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		float GetRmsError();

		[DispId(1611071507)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetLearnErrorCode();

		[DispId(1611071508)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetNumIterationsDone();

		[DispId(1611071509)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void StopLearning();

		/// <summary>
		/// Like GetCurrentFeatureVect, this returns the vector boxed in a VARIANT, so callers cast
		/// the object.
		/// </summary>
		[DispId(1611071510)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetFeatureVect();

		[DispId(1611071511)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetCurrentFeatureVect();

		/// <summary>
		/// The index is a plain int position; no bounds are checked in managed code.
		/// </summary>
		[DispId(1611071512)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteSample([In] int index);

		/// <summary>
		/// Both ref VARIANTs are marked only [In], so the callee's changes to them do not reach the
		/// caller; read the result from the returned object.
		/// </summary>
		[DispId(1611071513)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetFeatures([MarshalAs(UnmanagedType.Struct)] [In] ref object pvSamples, [MarshalAs(UnmanagedType.Struct)] [In] ref object pvFeatures);
	}
}
