/*
 * Declares imported COM interfaces so managed code can call into a native object model through
 * runtime callable wrappers. IPtListDm and IRectDm both extend IDatum and declare the same members
 * with the same dispatch IDs. Those members cover collection access, raising events, hook
 * registration, searches, regeneration and two indexed properties. IQualifyComposite goes the
 * other way: managed code implements it and hands it to FindCustom, whose int extraData argument
 * matches the int that Qualify receives. Every method is InternalCall with no body, so the runtime
 * forwards each call to the underlying COM object.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan
{
    namespace Steps
    {
        /// <summary>
        /// Dual interface: callers can bind through the vtable, whose slot order follows the member
        /// declaration order below, or late-bound through IDispatch by DispId. Reordering,
        /// inserting or removing members shifts vtable slots and breaks early-bound calls even when
        /// every DispId stays the same.
        /// </summary>
        [ComImport, Guid("874487D0-0D19-11D2-894D-006097C3ED04")]
        [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
        public interface IPtListDm : IDatum
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(8805)]
            void CopyTimeStampFrom([In, MarshalAs(UnmanagedType.Interface)] Dortevan.Internals.IAvpTimeStamp pVal);
            /// <summary>
            /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler wraps the
            /// IEnumVARIANT returned by the object as a managed IEnumerator, which is what lets C#
            /// foreach over the list. The marshaler is named by an assembly-qualified string, so it
            /// must resolve at run time.
            /// </summary>
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(-4)]
            [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
            IEnumerator GetEnumerator();
            /// <summary>
            /// DispId 0 is DISPID_VALUE, the default member. The index crosses as a VARIANT, so any
            /// value C# can marshal into one may be passed, and the item comes back as an IDispatch
            /// pointer wrapped as object.
            /// </summary>
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [DispId(0)]
            [SpecialName]
            object get_Item([In, MarshalAs(UnmanagedType.Struct)] object varIndex);
            /// <summary>
            /// Index and addOption carry [Optional] without a default value. A C# call such as
            /// Add(thing) therefore passes default(int), which is 0, for Index and the zero value
            /// of EAvpCAddOption for addOption.
            /// </summary>
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(501)]
            void Add([In, MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [In, Optional] int Index, [In, Optional, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption addOption);
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(502)]
            void Remove([In] int Index);
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(503)]
            void Clear();
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(506)]
            void FireEvent_DataChanged();
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(507)]
            void FireEvent_PreExecute();
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(508)]
            void FireEvent_PostExecute();
            /// <summary>
            /// param is a VARIANT passed by reference, so the native side can replace it and the
            /// caller's variable holds whatever value it was given after the call returns.
            /// </summary>
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(509)]
            void FireEvent_ObjectNotify([In] int notifyCode, [In, MarshalAs(UnmanagedType.Struct)] ref object param);
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610940425)]
            [return: MarshalAs(UnmanagedType.Interface)]
            IComposite FindParent([In, MarshalAs(UnmanagedType.BStr)] string stepType);
            /// <summary>
            /// Takes an IQualifyComposite implementation together with an int that lines up with
            /// Qualify's extraData parameter. findInAllChildren defaults to 1 when omitted, and the
            /// matches come back as an IAvpCollection interface.
            /// </summary>
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610940426)]
            [return: MarshalAs(UnmanagedType.Interface)]
            IAvpCollection FindCustom([In, MarshalAs(UnmanagedType.Interface)] Dortevan.Steps.IQualifyComposite callbackObj, [In] int extraData, [In] int findInAllChildren = 1);
            /// <summary>
            /// RegisterHook, UnregisterHook and DoHook all take an int op first. DoHook marshals
            /// its second argument as IDispatch, so the object passed must be exposable through
            /// IDispatch.
            /// </summary>
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610940436)]
            void RegisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Hook pHook);
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610940437)]
            void UnregisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Hook pHook);
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610940438)]
            void DoHook([In] int op, [In, MarshalAs(UnmanagedType.IDispatch)] object pObjParam);
            /// <summary>
            /// set_Reference and get_Reference share one DispId and are marked SpecialName, so COM
            /// sees them as a single indexed property keyed by followRefLinks. They are declared as
            /// plain methods, so C# callers invoke them by name. Omitting followRefLinks passes 0.
            /// </summary>
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611005957)]
            [SpecialName]
            void set_Reference([In, Optional] int followRefLinks, [In, MarshalAs(UnmanagedType.Interface)] Dortevan.Steps.IDatum ppVal);
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611005957)]
            [SpecialName]
            [return: MarshalAs(UnmanagedType.Interface)]
            IDatum get_Reference([In, Optional] int followRefLinks);
            /// <summary>
            /// whichCategory defaults to D_ALL when omitted, but option has no default and must
            /// always be supplied. The name crosses as a BSTR.
            /// </summary>
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611005961)]
            [return: MarshalAs(UnmanagedType.Interface)]
            IDatum Find([In, MarshalAs(UnmanagedType.BStr)] string name, [In] EnumAvpFindOption option, EnumAvpDatumCategory whichCategory = EnumAvpDatumCategory.D_ALL);
            /// <summary>
            /// bDoPicture is an int that defaults to 1 when omitted, as do the same-named
            /// parameters of RegenStart.
            /// </summary>
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611005964)]
            void Regen([In] int bDoPicture = 1);
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611005965)]
            void RegenStart([In] int bDoPicture = 1);
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611005966)]
            int RegenIsComplete();
            /// <summary>
            /// ValueEx is another get/set pair on one DispId, keyed by param. Both the key and the
            /// value cross as VARIANTs, so any COM-marshalable value can be used for either.
            /// </summary>
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611005967)]
            [SpecialName]
            void set_ValueEx([In, MarshalAs(UnmanagedType.Struct)] object param, [In, MarshalAs(UnmanagedType.Struct)] object pVal);
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611005967)]
            [SpecialName]
            [return: MarshalAs(UnmanagedType.Struct)]
            object get_ValueEx([In, MarshalAs(UnmanagedType.Struct)] object param);
            /// <summary>
            /// bAdd defaults to 1 when omitted; the result comes back as a plain int rather than a
            /// bool.
            /// </summary>
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611005969)]
            int TagForUpload([In] int bAdd = 1);
        }

        /// <summary>
        /// Callback contract. Because the interface is ComImport, a managed class implementing it
        /// is exposed to native callers through a COM callable wrapper under this GUID.
        /// </summary>
        [ComImport, Guid("F1D649C0-E63C-11D3-BE1A-0060979FA091")]
        [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
        public interface IQualifyComposite
        {
            /// <summary>
            /// isOK is passed by reference in both directions, so an implementation reports its
            /// result by assigning to it. The value present on entry is whatever the caller
            /// supplied.
            /// </summary>
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            void Qualify([In, MarshalAs(UnmanagedType.Interface)] IComposite obj, [In, Out] ref int isOK, [In] int extraData);
        }

        /// <summary>
        /// The member list, member order and DispIds match IPtListDm one for one, but this is a
        /// separate COM interface with its own GUID. An object exposing one need not expose the
        /// other, and each cast performs its own QueryInterface.
        /// </summary>
        [ComImport, Guid("8897C370-0D19-11D2-894D-006097C3ED04")]
        [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
        public interface IRectDm : IDatum
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(8805)]
            void CopyTimeStampFrom([In, MarshalAs(UnmanagedType.Interface)] Dortevan.Internals.IAvpTimeStamp pVal);
            /// <summary>
            /// As on IPtListDm, this enumerator is what C# foreach binds to, through the same
            /// custom marshaler.
            /// </summary>
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(-4)]
            [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
            IEnumerator GetEnumerator();
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [DispId(0)]
            [SpecialName]
            object get_Item([In, MarshalAs(UnmanagedType.Struct)] object varIndex);
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(501)]
            void Add([In, MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [In, Optional] int Index, [In, Optional, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption addOption);
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(502)]
            void Remove([In] int Index);
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(503)]
            void Clear();
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(506)]
            void FireEvent_DataChanged();
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(507)]
            void FireEvent_PreExecute();
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(508)]
            void FireEvent_PostExecute();
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(509)]
            void FireEvent_ObjectNotify([In] int notifyCode, [In, MarshalAs(UnmanagedType.Struct)] ref object param);
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610940425)]
            [return: MarshalAs(UnmanagedType.Interface)]
            IComposite FindParent([In, MarshalAs(UnmanagedType.BStr)] string stepType);
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610940426)]
            [return: MarshalAs(UnmanagedType.Interface)]
            IAvpCollection FindCustom([In, MarshalAs(UnmanagedType.Interface)] Dortevan.Steps.IQualifyComposite callbackObj, [In] int extraData, [In] int findInAllChildren = 1);
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610940436)]
            void RegisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Hook pHook);
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610940437)]
            void UnregisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Hook pHook);
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610940438)]
            void DoHook([In] int op, [In, MarshalAs(UnmanagedType.IDispatch)] object pObjParam);
            /// <summary>
            /// As on IPtListDm, omitting followRefLinks passes 0, and the getter below shares this
            /// DispId.
            /// </summary>
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611005957)]
            [SpecialName]
            void set_Reference([In, Optional] int followRefLinks, [In, MarshalAs(UnmanagedType.Interface)] Dortevan.Steps.IDatum ppVal);
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611005957)]
            [SpecialName]
            [return: MarshalAs(UnmanagedType.Interface)]
            IDatum get_Reference([In, Optional] int followRefLinks);
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611005961)]
            [return: MarshalAs(UnmanagedType.Interface)]
            IDatum Find([In, MarshalAs(UnmanagedType.BStr)] string name, [In] EnumAvpFindOption option, EnumAvpDatumCategory whichCategory = EnumAvpDatumCategory.D_ALL);
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611005964)]
            void Regen([In] int bDoPicture = 1);
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611005965)]
            void RegenStart([In] int bDoPicture = 1);
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611005966)]
            int RegenIsComplete();
            /// <summary>
            /// Keyed by a VARIANT param just like IPtListDm's ValueEx, with the value also crossing
            /// as a VARIANT.
            /// </summary>
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611005967)]
            [SpecialName]
            void set_ValueEx([In, MarshalAs(UnmanagedType.Struct)] object param, [In, MarshalAs(UnmanagedType.Struct)] object pVal);
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611005967)]
            [SpecialName]
            [return: MarshalAs(UnmanagedType.Struct)]
            object get_ValueEx([In, MarshalAs(UnmanagedType.Struct)] object param);
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611005969)]
            int TagForUpload([In] int bAdd = 1);
        }
    }
}
