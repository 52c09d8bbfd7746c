/*
 * Declares a COM interface for a native integer-list datum, matching IIntDm slot for slot except
 * that it adds no members of its own after the inherited ones. The runtime forwards each call to
 * the underlying native object. Because a ComImport interface takes its call table only from its
 * own declarations, every IDatum member is repeated with new in the native order. Editing the
 * member order, or dropping a redeclared member, would misroute every call that follows.
 */
using Dortevan.Internals;
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;

namespace Dortevan.Steps
{
    /// <summary>
    /// The Guid differs from IIntDm's, so the same native object must be cast to each interface
    /// separately; FDual permits both slot calls and name-based calls.
    /// </summary>
    [Guid("71BCC280-0D19-11D2-894D-006097C3ED04"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IIntListDm : IDatum
    {
        /// <summary>
        /// As the only member without new, it sits in the first slot after the IDispatch methods.
        /// </summary>
        [DispId(8805)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CopyTimeStampFrom([MarshalAs(UnmanagedType.Interface), In] IAvpTimeStamp pVal);

        /// <summary>
        /// Returns the native IEnumVARIANT wrapped as an IEnumerator by the custom marshaler, so
        /// the list can be walked with foreach.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(EnumeratorToEnumVariantMarshaler))]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// Default member via DispId 0; the VARIANT index lets late-bound callers write the list in
        /// indexer form.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        new object get_Item([MarshalAs(UnmanagedType.Struct), In] object varIndex);

        /// <summary>
        /// Index and addOption may be omitted, and the object is passed as an IDispatch pointer.
        /// </summary>
        [DispId(501)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Add([MarshalAs(UnmanagedType.IDispatch), In] object AvpThing, [Optional, In] int Index, [Optional, In, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption addOption);

        [DispId(502)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Remove([In] int Index);

        [DispId(503)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Clear();

        [DispId(506)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void FireEvent_DataChanged();

        [DispId(507)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void FireEvent_PreExecute();

        [DispId(508)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void FireEvent_PostExecute();

        /// <summary>
        /// The by-reference VARIANT carries any value the native side writes back to the caller.
        /// </summary>
        [DispId(509)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void FireEvent_ObjectNotify([In] int notifyCode, [MarshalAs(UnmanagedType.Struct), In] ref object param);

        [DispId(1610940425)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IComposite FindParent([MarshalAs(UnmanagedType.BStr), In] string stepType);

        [DispId(1610940426)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IAvpCollection FindCustom([MarshalAs(UnmanagedType.Interface), In] IQualifyComposite callbackObj, [In] int extraData, [Optional, DefaultParameterValue(1), In] int findInAllChildren);

        [DispId(1610940436)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void RegisterHook([In] int op, [MarshalAs(UnmanagedType.Interface), In] Hook pHook);

        [DispId(1610940437)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void UnregisterHook([In] int op, [MarshalAs(UnmanagedType.Interface), In] Hook pHook);

        [DispId(1610940438)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void DoHook([In] int op, [MarshalAs(UnmanagedType.IDispatch), In] object pObjParam);

        /// <summary>
        /// Paired with get_Reference through the shared DispId; the value parameter is last, after
        /// the optional followRefLinks.
        /// </summary>
        [DispId(1611005957)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void set_Reference([Optional, In] int followRefLinks, [MarshalAs(UnmanagedType.Interface), In] IDatum ppVal);

        [DispId(1611005957)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IDatum get_Reference([Optional, In] int followRefLinks);

        /// <summary>
        /// whichCategory falls back to D_ALL when omitted; name is passed as a BSTR.
        /// </summary>
        [DispId(1611005961)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IDatum Find([MarshalAs(UnmanagedType.BStr), In] string name, [In] EnumAvpFindOption option, EnumAvpDatumCategory whichCategory = EnumAvpDatumCategory.D_ALL);

        /// <summary>
        /// bDoPicture defaults to 1 when the caller leaves it out.
        /// </summary>
        [DispId(1611005964)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Regen([Optional, DefaultParameterValue(1), In] int bDoPicture);

        [DispId(1611005965)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void RegenStart([Optional, DefaultParameterValue(1), In] int bDoPicture);

        [DispId(1611005966)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new int RegenIsComplete();

        /// <summary>
        /// The setter and getter share a DispId, forming one property indexed by a VARIANT.
        /// </summary>
        [DispId(1611005967)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void set_ValueEx([MarshalAs(UnmanagedType.Struct), In] object param, [MarshalAs(UnmanagedType.Struct), In] object pVal);

        [DispId(1611005967)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        new object get_ValueEx([MarshalAs(UnmanagedType.Struct), In] object param);

        /// <summary>
        /// Leaving bAdd out passes 1, and the result comes back as an int; this is the last slot,
        /// with nothing declared after it.
        /// </summary>
        [DispId(1611005969)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new int TagForUpload([Optional, DefaultParameterValue(1), In] int bAdd);
    }
}
