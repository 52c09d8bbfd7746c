/*
 * Declares two COM-imported dual interfaces, IFontSymbol and ILayoutInfoDm, through which .NET
 * code calls objects of an external automation runtime. IFontSymbol derives from IStep and
 * ILayoutInfoDm derives from IDatum. Neither interface has a managed body: each call goes through
 * the runtime-callable wrapper to the COM object. That call uses the vtable slot given by
 * declaration order, or the listed DispId when late-bound. Both interfaces open with the same
 * block of collection, event and hook members, then add their own members. No member uses
 * PreserveSig, so a failing HRESULT surfaces as an exception and the returned value is the COM
 * retval.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Dortevan.Internals;

namespace Dortevan.Steps
{
    namespace OCV
    {
        /// <summary>
        /// The Guid is the interface ID that QueryInterface uses when a COM object is cast to
        /// IFontSymbol, so changing it makes that cast fail. Declaration order below fixes the
        /// vtable layout, so reordering, inserting or removing members misaligns every later call.
        /// </summary>
        [ComImport]
        [Guid("FD38F6D0-4955-11D2-98CB-0060970C56FE")]
        [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
        public interface IFontSymbol : IStep
        {
            [DispId(8805)]
            void CopyTimeStampFrom([In][MarshalAs(UnmanagedType.Interface)] IAvpTimeStamp pVal);
            /// <summary>
            /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler wraps the returned
            /// IEnumVARIANT as an IEnumerator, so foreach can walk the object's items.
            /// </summary>
            [DispId(-4)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
            IEnumerator GetEnumerator();
            /// <summary>
            /// DispId 0 is DISPID_VALUE, which makes this the default member. The index travels as
            /// a VARIANT, and the result comes back as an IDispatch object that the caller must
            /// cast.
            /// </summary>
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            object get_Item([In][MarshalAs(UnmanagedType.Struct)] object varIndex);
            /// <summary>
            /// Index and addOption are [Optional] with no DefaultParameterValue, so a C# caller
            /// that omits them passes 0 for each.
            /// </summary>
            [DispId(501)]
            void Add([In][MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [In][Optional] int Index, [ComAliasName("AVPRUNTIMELib.EAvpCAddOption")][In][Optional] EAvpCAddOption addOption);
            [DispId(502)]
            void Remove([In] int Index);
            [DispId(503)]
            void Clear();
            [DispId(506)]
            void FireEvent_DataChanged();
            [DispId(507)]
            void FireEvent_PreExecute();
            [DispId(508)]
            void FireEvent_PostExecute();
            /// <summary>
            /// param is a VARIANT passed by reference, so the callee can replace the value the
            /// caller's variable holds after the call returns.
            /// </summary>
            [DispId(509)]
            void FireEvent_ObjectNotify([In] int notifyCode, [In][MarshalAs(UnmanagedType.Struct)] ref object param);
            [DispId(1610940425)]
            [return: MarshalAs(UnmanagedType.Interface)]
            IComposite FindParent([In][MarshalAs(UnmanagedType.BStr)] string stepType);
            /// <summary>
            /// findInAllChildren is an int flag rather than a bool, and it defaults to 1 when
            /// omitted. The callback object and extraData are both handed to the COM side.
            /// </summary>
            [DispId(1610940426)]
            [return: MarshalAs(UnmanagedType.Interface)]
            IAvpCollection FindCustom([In][MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, [In] int extraData, [In][Optional] [DefaultParameterValue(1)] int findInAllChildren);
            [DispId(1610940436)]
            void RegisterHook([In] int op, [In][MarshalAs(UnmanagedType.Interface)] Hook pHook);
            [DispId(1610940437)]
            void UnregisterHook([In] int op, [In][MarshalAs(UnmanagedType.Interface)] Hook pHook);
            [DispId(1610940438)]
            void DoHook([In] int op, [In][MarshalAs(UnmanagedType.IDispatch)] object pObjParam);
            [DispId(1611005955)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            IDatum get_Datum([In][MarshalAs(UnmanagedType.BStr)] string symName);
            [DispId(1611005956)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            IAvpCollection get_DatumList([In] EnumAvpDatumCategory cat);
            /// <summary>
            /// The first argument travels as a VARIANT. When omitted, whichCategory defaults to
            /// S_POSTPROC, relative is passed as null and option is passed as 0.
            /// </summary>
            [DispId(1611005969)]
            [return: MarshalAs(UnmanagedType.Interface)]
            IStep AddStep([In][MarshalAs(UnmanagedType.Struct)] object stepOrType, [In][Optional] [DefaultParameterValue(EnumAvpStepCategory.S_POSTPROC)] EnumAvpStepCategory whichCategory, [In][Optional][MarshalAs(UnmanagedType.Interface)] IStep relative, [ComAliasName("AVPRUNTIMELib.EAvpCAddOption")][In][Optional] EAvpCAddOption option);
            /// <summary>
            /// delChildStep defaults to 1 when omitted, as do insertBefore in MoveStep and
            /// findInAllChildren in FindByType.
            /// </summary>
            [DispId(1611005970)]
            void RemoveStep([In] int Index, [In][Optional][DefaultParameterValue(1)] int delChildStep);
            [DispId(1611005971)]
            int MoveStep([In][MarshalAs(UnmanagedType.Interface)] IStep stepSrc, [In][MarshalAs(UnmanagedType.Interface)] IStep stepDst, [In][Optional][DefaultParameterValue(1)] int insertBefore);
            [DispId(1611005972)]
            int CanBeContainedBy([In][MarshalAs(UnmanagedType.Interface)] IStep Step);
            [DispId(1611005973)]
            int CanContain([In][MarshalAs(UnmanagedType.Interface)] IStep Step);
            /// <summary>
            /// InternalCall with MethodCodeType.Runtime marks a member that the runtime implements
            /// by forwarding to the COM object, so it has no managed body.
            /// </summary>
            [DispId(1611005974)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            IStep Cut([In] int nIndex);
            [DispId(1611005975)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            IComposite Find([In][MarshalAs(UnmanagedType.BStr)] string nameOrType, [In] EnumAvpFindOption option, [In][Optional][DefaultParameterValue(EnumAvpStepCategory.S_ALL)] EnumAvpStepCategory whichCategory);
            [DispId(1611005976)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            IAvpCollection FindByType([In][MarshalAs(UnmanagedType.BStr)] string stepType, [In][Optional][DefaultParameterValue(1)] int findInAllChildren);
            [DispId(1611005977)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            IAvpCollection GetChildList([In] EnumAvpStepCategory cat);
            [DispId(1611005978)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            int ChildCount([In] EnumAvpStepCategory Category);
            [DispId(1611005979)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            IStep FirstChild([In] EnumAvpStepCategory Category);
            [DispId(1611005980)]
            void ApplyChanges([In][Optional][DefaultParameterValue(true)] bool doingPaste);
            /// <summary>
            /// When omitted, includeChildren defaults to 0, cat to S_ALL and TagForUpload to 1.
            /// DisableTiming also defaults includeChildren to 0, but ResetTimingCounters defaults
            /// it to 1.
            /// </summary>
            [DispId(1611005981)]
            void EnableTiming([In][Optional][DefaultParameterValue(0)] int includeChildren, [In][Optional][DefaultParameterValue(EnumAvpStepCategory.S_ALL)] EnumAvpStepCategory cat, [In][Optional][DefaultParameterValue(1)] int TagForUpload);
            [DispId(1611005982)]
            void DisableTiming([In][Optional][DefaultParameterValue(0)] int includeChildren, [In][Optional][DefaultParameterValue(1)] int deleteTimerDm);
            [DispId(1611005983)]
            void ResetTimingCounters([In][Optional][DefaultParameterValue(1)] int includeChildren);
            [DispId(1611005984)]
            int IsTimingEnabled();
            [DispId(1611005985)]
            int Run();
            [DispId(1611005986)]
            int RunStart([In] int numIterations);
            [DispId(1611005987)]
            int RunStop();
            [DispId(1611005988)]
            int Train();
            [DispId(1611005990)]
            int TagForUpload([In][MarshalAs(UnmanagedType.BStr)] string datumName, [In][Optional][DefaultParameterValue(1)] int bAdd);
            /// <summary>
            /// The SAFEARRAY of VT_UI1 comes back as a new managed byte[] owned by the caller.
            /// </summary>
            [DispId(1611005992)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)]
            byte[] BinDataGet();
            /// <summary>
            /// byteArray is passed in and out by reference, so after the call the caller's variable
            /// may refer to a different array produced by the COM side.
            /// </summary>
            [DispId(1611005993)]
            void BinDataSet([In][Out][MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)] ref byte[] byteArray);
            [DispId(1611005994)]
            [return: MarshalAs(UnmanagedType.Interface)]
            IDatum AddDatum([In][MarshalAs(UnmanagedType.Struct)] object datumOrType, [In][Optional] [DefaultParameterValue(EnumAvpDatumCategory.D_WORKSHEET)] EnumAvpDatumCategory whichCategory, [In][Optional][MarshalAs(UnmanagedType.Interface)] IDatum relative, [ComAliasName("AVPRUNTIMELib.EAvpCAddOption")][In][Optional] EAvpCAddOption option);
            [DispId(1611005995)]
            void RemoveDatum([In][MarshalAs(UnmanagedType.Struct)] object Index);
            [DispId(1611005998)]
            int RunWithPreRun([In][MarshalAs(UnmanagedType.Interface)] IDatum pChangedDatum);
            [DispId(1611005999)]
            void UIAction_Apply([In][MarshalAs(UnmanagedType.Interface)] IDatum pChangedDatum);
            [DispId(1611006002)]
            int Untrain();
            /// <summary>
            /// Both arguments and the result are bool, which COM interop marshals as VARIANT_BOOL
            /// by default in interface methods. Other members return int instead.
            /// </summary>
            [DispId(1611006003)]
            bool TryStart([In] bool bDoAcquire, [In] bool bUseTriggers);
            [DispId(1611006004)]
            int TryStop();
            [DispId(1611006006)]
            int Draw();
        }

        /// <summary>
        /// This Guid identifies ILayoutInfoDm for QueryInterface. As with IFontSymbol, the member
        /// order sets the vtable slots. Reference, find, regen and value members follow the shared
        /// block that opens the interface.
        /// </summary>
        [ComImport]
        [Guid("5D67EBD0-388F-11D3-A984-0060972546C9")]
        [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
        public interface ILayoutInfoDm : IDatum
        {
            [DispId(8805)]
            void CopyTimeStampFrom([In][MarshalAs(UnmanagedType.Interface)] IAvpTimeStamp pVal);
            [DispId(-4)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
            IEnumerator GetEnumerator();
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            object get_Item([In][MarshalAs(UnmanagedType.Struct)] object varIndex);
            [DispId(501)]
            void Add([In][MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [In][Optional] int Index, [ComAliasName("AVPRUNTIMELib.EAvpCAddOption")][In][Optional] EAvpCAddOption addOption);
            [DispId(502)]
            void Remove([In] int Index);
            [DispId(503)]
            void Clear();
            [DispId(506)]
            void FireEvent_DataChanged();
            [DispId(507)]
            void FireEvent_PreExecute();
            [DispId(508)]
            void FireEvent_PostExecute();
            [DispId(509)]
            void FireEvent_ObjectNotify([In] int notifyCode, [In][MarshalAs(UnmanagedType.Struct)] ref object param);
            [DispId(1610940425)]
            [return: MarshalAs(UnmanagedType.Interface)]
            IComposite FindParent([In][MarshalAs(UnmanagedType.BStr)] string stepType);
            [DispId(1610940426)]
            [return: MarshalAs(UnmanagedType.Interface)]
            IAvpCollection FindCustom([In][MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, [In] int extraData, [In][Optional] [DefaultParameterValue(1)] int findInAllChildren);
            [DispId(1610940436)]
            void RegisterHook([In] int op, [In][MarshalAs(UnmanagedType.Interface)] Hook pHook);
            [DispId(1610940437)]
            void UnregisterHook([In] int op, [In][MarshalAs(UnmanagedType.Interface)] Hook pHook);
            [DispId(1610940438)]
            void DoHook([In] int op, [In][MarshalAs(UnmanagedType.IDispatch)] object pObjParam);
            /// <summary>
            /// set_Reference and get_Reference share DispId 1611005957, so late-bound clients see
            /// them as the put and get halves of one property indexed by followRefLinks. The setter
            /// takes the index first and the new value last, matching the COM put convention. An
            /// omitted followRefLinks is passed as 0.
            /// </summary>
            [DispId(1611005957)]
            void set_Reference([In][Optional] int followRefLinks, [In][MarshalAs(UnmanagedType.Interface)] IDatum ppVal);
            [DispId(1611005957)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            IDatum get_Reference([In][Optional] int followRefLinks);
            /// <summary>
            /// The whichCategory parameter defaults to D_ALL, while option has no default and must
            /// always be given.
            /// </summary>
            [DispId(1611005961)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            IDatum Find([In][MarshalAs(UnmanagedType.BStr)] string name, [In] EnumAvpFindOption option, [Optional][DefaultParameterValue(EnumAvpDatumCategory.D_ALL)] EnumAvpDatumCategory whichCategory);
            /// <summary>
            /// Regen and RegenStart both default bDoPicture to 1. RegenIsComplete takes no
            /// arguments and returns an int.
            /// </summary>
            [DispId(1611005964)]
            void Regen([In][Optional][DefaultParameterValue(1)] int bDoPicture);
            [DispId(1611005965)]
            void RegenStart([In][Optional][DefaultParameterValue(1)] int bDoPicture);
            [DispId(1611005966)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            int RegenIsComplete();
            /// <summary>
            /// set_ValueEx and get_ValueEx share DispId 1611005967 and form one property indexed by
            /// param, following the same put/get pairing as Reference. Both the index and the value
            /// travel as VARIANTs, so the caller must supply types the COM side accepts.
            /// </summary>
            [DispId(1611005967)]
            void set_ValueEx([In][MarshalAs(UnmanagedType.Struct)] object param, [In][MarshalAs(UnmanagedType.Struct)] object pVal);
            [DispId(1611005967)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Struct)]
            object get_ValueEx([In][MarshalAs(UnmanagedType.Struct)] object param);
            /// <summary>
            /// Unlike the IFontSymbol TagForUpload, which also takes a datum name, this one takes
            /// only the bAdd flag. In both interfaces bAdd defaults to 1.
            /// </summary>
            [DispId(1611005969)]
            int TagForUpload([In][Optional][DefaultParameterValue(1)] int bAdd);
        }
    }
}
