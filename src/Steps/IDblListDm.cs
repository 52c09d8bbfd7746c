/*
 * Declares a COM dual interface through which .NET code calls a list-type datum object over COM
 * interop. It exposes enumeration, a default indexer and Add/Remove/Clear for its contents, event
 * firing, parent and custom searches, hooks keyed by an operation code, a Reference property,
 * regeneration and an extended value property. Callers reach the COM object through this interface
 * after casting a runtime object to it.
 */
namespace Dortevan.Steps
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The GUID is the COM interface ID the runtime uses when casting an object to this interface.
    /// FDual allows calls both through the vtable and through IDispatch. With ComImport, the order
    /// in which members are declared sets the vtable slots, so reordering, inserting or removing
    /// members would make calls land in the wrong slot.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("6962DB30-0D19-11D2-894D-006097C3ED04")]
    public interface IDblListDm : IDatum
    {
        [DispId(8805)]
        void CopyTimeStampFrom([In, MarshalAs(UnmanagedType.Interface)] Dortevan.Internals.IAvpTimeStamp pVal);

        /// <summary>
        /// DispId -4 is DISPID_NEWENUM. The custom marshaler wraps the returned COM IEnumVARIANT as
        /// an IEnumerator, so foreach works over the object.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();

        /// <summary>
        /// DispId 0 is the default member, so late-bound callers that index the object reach this
        /// method. The index is passed as a VARIANT, so it need not be an integer.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get_Item([In, MarshalAs(UnmanagedType.Struct)] object varIndex);

        /// <summary>
        /// Index and addOption are marked Optional. A C# caller that leaves them out passes 0 for
        /// each.
        /// </summary>
        [DispId(501)]
        void Add([In, MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [In, Optional] int Index, [In, Optional, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption addOption);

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
        /// The param argument is passed by ref, so the callee can write a value back into the
        /// caller's VARIANT.
        /// </summary>
        [DispId(509)]
        void FireEvent_ObjectNotify([In] int notifyCode, [In, MarshalAs(UnmanagedType.Struct)] ref object param);

        [DispId(1610940425)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IComposite FindParent([In, MarshalAs(UnmanagedType.BStr)] string stepType);

        [DispId(1610940426)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAvpCollection FindCustom([In, MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, [In] int extraData, [In] int findInAllChildren = 1);

        [DispId(1610940436)]
        void RegisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Hook pHook);

        [DispId(1610940437)]
        void UnregisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Hook pHook);

        [DispId(1610940438)]
        void DoHook([In] int op, [In, MarshalAs(UnmanagedType.IDispatch)] object pObjParam);

        /// <summary>
        /// This shares DispId 1611005957 with get_Reference, and the two make up the put and get
        /// halves of one COM property.
        /// </summary>
        [DispId(1611005957)]
        void set_Reference([In, Optional] int followRefLinks, [In, MarshalAs(UnmanagedType.Interface)] IDatum ppVal);

        [DispId(1611005957)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDatum get_Reference([In, Optional] int followRefLinks);

        [DispId(1611005961)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDatum Find([In, MarshalAs(UnmanagedType.BStr)] string name, [In] EnumAvpFindOption option, EnumAvpDatumCategory whichCategory = EnumAvpDatumCategory.D_ALL);

        [DispId(1611005964)]
        void Regen([In] int bDoPicture = 1);

        [DispId(1611005965)]
        void RegenStart([In] int bDoPicture = 1);

        /// <summary>
        /// The result is an int rather than a bool, following the COM convention that any nonzero
        /// value means true.
        /// </summary>
        [DispId(1611005966)]
        int RegenIsComplete();

        [DispId(1611005967)]
        void set_ValueEx([In, MarshalAs(UnmanagedType.Struct)] object param, [In, MarshalAs(UnmanagedType.Struct)] object pVal);

        [DispId(1611005967)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_ValueEx([In, MarshalAs(UnmanagedType.Struct)] object param);

        [DispId(1611005969)]
        int TagForUpload([In] int bAdd = 1);
    }
}
