/*
 * Declares two COM interop interfaces through which managed code calls objects from an external
 * COM type library, and turns off the missing-XML-comment warning for them. Both interfaces carry
 * the same member list but have different GUIDs and bases. Each repeats its base interface's
 * members with `new`, because COM interop takes an interface's vtable layout only from its own
 * declarations. The declaration order is therefore the slot order after the IDispatch methods, and
 * moving, adding or removing a member shifts every later slot. Each DispId fixes the dispatch id
 * used for late-bound calls.
 */
#pragma warning disable 1591

namespace Dortevan.Steps
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The CalDotsDM interface.
    /// </summary>
    [Guid("49EC9232-41AF-11D2-B975-0060970C4FFA")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface ICalDotsDm : IDatum
    {
        
        /// <summary>
        /// The time-stamp object is passed as a raw interface pointer rather than as IDispatch, so
        /// the argument must implement the COM interface that `IAvpTimeStamp` describes.
        /// </summary>
        [DispId(8805)]
        void CopyTimeStampFrom([In()] [MarshalAs(UnmanagedType.Interface)] Dortevan.Internals.IAvpTimeStamp pVal);
        
        /// <summary>
        /// DispId -4 is the standard COM id for a new enumerator. The custom marshaler wraps the
        /// returned IEnumVARIANT as an `IEnumerator`, which lets `foreach` walk the collection. The
        /// marshaler type string names a .NET Framework assembly, so it has to resolve on the
        /// runtime in use.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, " +
            "CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50" +
            "a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// DispId 0 makes this the default member. The index crosses as a VARIANT, so any value
        /// that converts to one can be passed, and the item comes back as an IDispatch object.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        new object get_Item([In()] [MarshalAs(UnmanagedType.Struct)] object varIndex);
        
        /// <summary>
        /// `Index` and `addOption` are optional without a stated default. When a C# caller leaves
        /// them out, the compiler passes 0 and the enum's zero value.
        /// </summary>
        [DispId(501)]
        void Add([In()] [MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [In()] [Optional()] int Index, [In()] [ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] [Optional()] Dortevan.Internals.EAvpCAddOption addOption);
        
        [DispId(502)]
        void Remove([In()] int Index);
        
        [DispId(503)]
        void Clear();
        
        [DispId(506)]
        new void FireEvent_DataChanged();
        
        [DispId(507)]
        new void FireEvent_PreExecute();
        
        [DispId(508)]
        new void FireEvent_PostExecute();
        
        /// <summary>
        /// `param` is an in/out VARIANT, so the callee can replace the caller's value.
        /// </summary>
        [DispId(509)]
        new void FireEvent_ObjectNotify([In()] int notifyCode, [In()] [MarshalAs(UnmanagedType.Struct)] ref object param);
        
        [DispId(1610940425)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IComposite FindParent([In()] [MarshalAs(UnmanagedType.BStr)] string stepType);
        
        [DispId(1610940426)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IAvpCollection FindCustom([In()] [MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, [In()] int extraData, [In()] int findInAllChildren = 1);
        
        /// <summary>
        /// Register and unregister use the same `op` code and hook interface, so removing a hook
        /// needs the same pair that was registered.
        /// </summary>
        [DispId(1610940436)]
        new void RegisterHook([In()] int op, [In()] [MarshalAs(UnmanagedType.Interface)] Hook pHook);
        
        [DispId(1610940437)]
        new void UnregisterHook([In()] int op, [In()] [MarshalAs(UnmanagedType.Interface)] Hook pHook);
        
        [DispId(1610940438)]
        new void DoHook([In()] int op, [In()] [MarshalAs(UnmanagedType.IDispatch)] object pObjParam);
        
        /// <summary>
        /// The setter and getter share one DispId, so together they form a single parameterized COM
        /// property. The new value comes last, after the optional `followRefLinks` argument.
        /// </summary>
        [DispId(1611005957)]
        void set_Reference([In()] [Optional()] int followRefLinks, [In()] [MarshalAs(UnmanagedType.Interface)] IDatum ppVal);
        
        [DispId(1611005957)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IDatum get_Reference([In()] [Optional()] int followRefLinks);
        
        [DispId(1611005961)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IDatum Find([In()] [MarshalAs(UnmanagedType.BStr)] string name, [In()] EnumAvpFindOption option, EnumAvpDatumCategory whichCategory = EnumAvpDatumCategory.D_ALL);
        
        /// <summary>
        /// The int arguments defaulting to 1 act as flags, so callers that omit them get the value
        /// 1.
        /// </summary>
        [DispId(1611005964)]
        new void Regen([In()] int bDoPicture = 1);
        
        [DispId(1611005965)]
        new void RegenStart([In()] int bDoPicture = 1);
        
        [DispId(1611005966)]
        new int RegenIsComplete();
        
        /// <summary>
        /// This is a put/get pair on one DispId: a VARIANT `param` selects the value, and a second
        /// VARIANT carries the new value on set or the result on get.
        /// </summary>
        [DispId(1611005967)]
        new void set_ValueEx([In()] [MarshalAs(UnmanagedType.Struct)] object param, [In()] [MarshalAs(UnmanagedType.Struct)] object pVal);
        
        [DispId(1611005967)]
        [return: MarshalAs(UnmanagedType.Struct)]
        new object get_ValueEx([In()] [MarshalAs(UnmanagedType.Struct)] object param);
        
        /// <summary>
        /// The int argument is passed as is and the result comes back as a plain int.
        /// </summary>
        [DispId(1611005969)]
        new int TagForUpload([In()] int bAdd = 1);
    }
    
    /// <summary>
    /// This interface repeats the member list of `ICalDotsDm` under its own GUID and a different
    /// base. An edit to one list does not carry over to the other, and each list must keep its own
    /// vtable order.
    /// </summary>
    [Guid("79236DC0-2D91-11D4-BE3E-0060979FA091")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface ICalResultDm : ICoordDm
    {
        
        [DispId(8805)]
        void CopyTimeStampFrom([In()] [MarshalAs(UnmanagedType.Interface)] Dortevan.Internals.IAvpTimeStamp pVal);
        
        /// <summary>
        /// As above, DispId -4 together with the enumerator marshaler lets `foreach` work on this
        /// interface.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, " +
            "CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50" +
            "a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        new object get_Item([In()] [MarshalAs(UnmanagedType.Struct)] object varIndex);
        
        [DispId(501)]
        void Add([In()] [MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [In()] [Optional()] int Index, [In()] [ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] [Optional()] Dortevan.Internals.EAvpCAddOption addOption);
        
        [DispId(502)]
        void Remove([In()] int Index);
        
        [DispId(503)]
        void Clear();
        
        [DispId(506)]
        new void FireEvent_DataChanged();
        
        [DispId(507)]
        new void FireEvent_PreExecute();
        
        [DispId(508)]
        new void FireEvent_PostExecute();
        
        [DispId(509)]
        new void FireEvent_ObjectNotify([In()] int notifyCode, [In()] [MarshalAs(UnmanagedType.Struct)] ref object param);
        
        [DispId(1610940425)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IComposite FindParent([In()] [MarshalAs(UnmanagedType.BStr)] string stepType);
        
        [DispId(1610940426)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IAvpCollection FindCustom([In()] [MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, [In()] int extraData, [In()] int findInAllChildren = 1);
        
        [DispId(1610940436)]
        new void RegisterHook([In()] int op, [In()] [MarshalAs(UnmanagedType.Interface)] Hook pHook);
        
        [DispId(1610940437)]
        new void UnregisterHook([In()] int op, [In()] [MarshalAs(UnmanagedType.Interface)] Hook pHook);
        
        [DispId(1610940438)]
        new void DoHook([In()] int op, [In()] [MarshalAs(UnmanagedType.IDispatch)] object pObjParam);
        
        /// <summary>
        /// The setter and getter pair up as one property through their shared DispId. The value
        /// argument follows the optional `followRefLinks`.
        /// </summary>
        [DispId(1611005957)]
        void set_Reference([In()] [Optional()] int followRefLinks, [In()] [MarshalAs(UnmanagedType.Interface)] IDatum ppVal);
        
        [DispId(1611005957)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IDatum get_Reference([In()] [Optional()] int followRefLinks);
        
        [DispId(1611005961)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IDatum Find([In()] [MarshalAs(UnmanagedType.BStr)] string name, [In()] EnumAvpFindOption option, EnumAvpDatumCategory whichCategory = EnumAvpDatumCategory.D_ALL);
        
        [DispId(1611005964)]
        new void Regen([In()] int bDoPicture = 1);
        
        [DispId(1611005965)]
        new void RegenStart([In()] int bDoPicture = 1);
        
        [DispId(1611005966)]
        new int RegenIsComplete();
        
        /// <summary>
        /// This is the same VARIANT-keyed put/get pair as on the other interface, declared again
        /// here because its slot position depends on this interface's own ordering.
        /// </summary>
        [DispId(1611005967)]
        new void set_ValueEx([In()] [MarshalAs(UnmanagedType.Struct)] object param, [In()] [MarshalAs(UnmanagedType.Struct)] object pVal);
        
        [DispId(1611005967)]
        [return: MarshalAs(UnmanagedType.Struct)]
        new object get_ValueEx([In()] [MarshalAs(UnmanagedType.Struct)] object param);
        
        [DispId(1611005969)]
        new int TagForUpload([In()] int bAdd = 1);
    }
}
