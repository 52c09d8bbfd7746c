/*
 * Describes a dual COM collection of components that also carries timestamp members, a name,
 * process and thread ids, and calls that fire its events. Every member is implemented by the
 * runtime's COM interop layer, so each call goes through the interface pointer. Callers can walk
 * it with foreach, index it through the default member, and change its contents with Add, Remove
 * and Clear.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan.Communications.Core
{
    /// <summary>
    /// Dual and dispatchable, so the same members are reachable through the vtable and through
    /// IDispatch by the DispIds given below.
    /// </summary>
    [Guid("1C93C4ED-E86A-11D3-B6C4-444553540000")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAvpCollection : Dortevan.Internals.IAvpComponent
    {
        /// <summary>
        /// Hidden from type-library browsers by FHidden, though still callable; TimeH below uses
        /// the next DispId and carries the same flags.
        /// </summary>
        [DispId(8801)]
        int TimeL { [DispId(8801), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(8801)] [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }

        [DispId(8802)]
        int TimeH { [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(8802)] get; [DispId(8802), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }

        /// <summary>
        /// IndexerName makes this read-only indexer appear as TimeBetween, taking another timestamp
        /// object and returning a double.
        /// </summary>
        [DispId(8803)]
        [IndexerName("TimeBetween")]
        double this[[MarshalAs(UnmanagedType.Interface), In] Dortevan.Internals.IAvpTimeStamp pTime0] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(8803)] get; }

        [DispId(8804)]
        double TimeSince { [DispId(8804), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(8805)]
        void CopyTimeStampFrom([MarshalAs(UnmanagedType.Interface), In] Dortevan.Internals.IAvpTimeStamp pVal);

        /// <summary>
        /// Marshaled as a BSTR in both directions, so the string crosses the COM boundary as a
        /// length-prefixed wide string.
        /// </summary>
        [DispId(8005)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(8005)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(8005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(8006)]
        int ProcessId { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(8006)] get; }

        [DispId(8007)]
        int ThreadId { [DispId(8007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

        /// <summary>
        /// DispId -4 is the standard new-enumerator id; the custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, which is what lets foreach walk the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();

        /// <summary>
        /// DispId 0 marks this as the default member; the index travels as a VARIANT, so callers
        /// may pass any value the COM side accepts, and the element comes back as an IDispatch
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName, DispId(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get_Item([MarshalAs(UnmanagedType.Struct), In] object varIndex);

        [DispId(500)]
        int Count { [DispId(500), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

        /// <summary>
        /// The element is passed as IDispatch; Index and addOption are marked Optional, so C#
        /// callers may leave them out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(501)]
        void Add([In, MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [Optional, In] int Index, [Optional, In, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption addOption);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(502)]
        void Remove([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(503)]
        void Clear();

        [DispId(506)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void FireEvent_DataChanged();

        [DispId(507)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void FireEvent_PreExecute();

        [DispId(508)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void FireEvent_PostExecute();

        /// <summary>
        /// param is a VARIANT passed by reference, so the callee can write back a value the caller
        /// sees after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(509)]
        void FireEvent_ObjectNotify([In] int notifyCode, [MarshalAs(UnmanagedType.Struct), In] ref object param);
    }
}
