/*
 * Declares a COM interface that extends IDatum with collection access, event firing, hooks,
 * lookups, regeneration and value calls on an existing COM object. Because it is ComImport, the
 * order of members must match the COM vtable. Late-bound callers reach each member through its
 * DispId.
 */
namespace Dortevan.Steps {
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using Dortevan.Internals;


    [Guid("1557C4B6-4200-11D4-8D1D-00B0D022C77C"),
    ComImport(),
    TypeLibType(TypeLibTypeFlags.FDual |
                TypeLibTypeFlags.FDispatchable)]
    public interface IVisionDescDm : IDatum {
        [DispId(8805)] void CopyTimeStampFrom([In, MarshalAs(UnmanagedType.Interface)] IAvpTimeStamp pVal);

        /// <summary>
        /// DispId -4 is the standard _NewEnum id, and the custom marshaler wraps the returned COM
        /// enumerator as an IEnumerator so that foreach works over the collection.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// DispId 0 marks this as the default member, and the index is passed as a VARIANT, so its
        /// type is not fixed here.
        /// </summary>
        [DispId(0)] [return: MarshalAs(UnmanagedType.IDispatch)] object get_Item([In, MarshalAs(UnmanagedType.Struct)] object varIndex);
        [DispId(501)] void Add([In, MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [In, Optional] int Index, [In, Optional, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption addOption);
        [DispId(502)] void Remove([In] int Index);
        [DispId(503)] void Clear();

        [DispId(506)] void FireEvent_DataChanged();
        [DispId(507)] void FireEvent_PreExecute();
        [DispId(508)] void FireEvent_PostExecute();
        /// <summary>
        /// The parameter is a VARIANT passed by reference, so a change the callee makes to it is
        /// visible to the caller.
        /// </summary>
        [DispId(509)] void FireEvent_ObjectNotify([In] int notifyCode, [In, MarshalAs(UnmanagedType.Struct)] ref object param);

        [DispId(0x60050009)] [return: MarshalAs(UnmanagedType.Interface)] IComposite FindParent([In, MarshalAs(UnmanagedType.BStr)] String stepType);
        [DispId(0x6005000A)] [return: MarshalAs(UnmanagedType.Interface)] IAvpCollection FindCustom([In, MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, [In] int extraData, [In] int findInAllChildren = 1);
        [DispId(0x60050014)] void RegisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Hook pHook);
        [DispId(0x60050015)] void UnregisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Hook pHook);
        [DispId(0x60050016)] void DoHook([In] int op, [In, MarshalAs(UnmanagedType.IDispatch)] object pObjParam);

        /// <summary>
        /// set_Reference and get_Reference share one DispId, so together they form the put and get
        /// halves of a single property indexed by followRefLinks.
        /// </summary>
        [DispId(0x60060005)] void set_Reference([In, Optional] int followRefLinks, [In, MarshalAs(UnmanagedType.Interface)] IDatum ppVal);
        [DispId(0x60060005)] [return: MarshalAs(UnmanagedType.Interface)] IDatum get_Reference([In, Optional] int followRefLinks);
        [DispId(0x60060009)] [return: MarshalAs(UnmanagedType.Interface)] IDatum Find([In, MarshalAs(UnmanagedType.BStr)] String name, [In] EnumAvpFindOption option, EnumAvpDatumCategory whichCategory = EnumAvpDatumCategory.D_ALL);
        /// <summary>
        /// The flag is an Int32 rather than a bool and defaults to 1 when omitted.
        /// </summary>
        [DispId(0x6006000C)] void Regen([In] Int32 bDoPicture = 1);
        [DispId(0x6006000D)] void RegenStart([In] Int32 bDoPicture = 1);
        [DispId(0x6006000E)] Int32 RegenIsComplete();
        [DispId(0x6006000F)] void set_ValueEx([In, MarshalAs(UnmanagedType.Struct)] object param, [In, MarshalAs(UnmanagedType.Struct)] object pVal);
        [DispId(0x6006000F)] [return: MarshalAs(UnmanagedType.Struct)] object get_ValueEx([In, MarshalAs(UnmanagedType.Struct)] object param);
        [DispId(0x60060011)] Int32 TagForUpload([In] Int32 bAdd = 1);
        /// <summary>
        /// With no MarshalAs, the Boolean parameter uses the default COM interface marshaling, a
        /// VARIANT_BOOL, unlike the Int32 flags above.
        /// </summary>
        [DispId(0x6)] void TriggerEnable([In] Boolean bEnable);
        [DispId(0x7)] void IOEnable([In] Boolean bEnable);
    }
}
