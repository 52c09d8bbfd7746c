/*
 * Declares three COM interfaces through which .NET code calls an unmanaged object model: an
 * annular shape, an area datum and a collection. Each is a dual interface bound by GUID, so a call
 * can go through the vtable, where declaration order picks the slot, or through IDispatch, where
 * the DispId picks the member. All three declare a common run of members: time-stamp copy,
 * enumeration, indexed item access, Add/Remove/Clear and four event-firing methods. The shape and
 * area interfaces add parent lookup, hooks, references, search, regeneration and upload tagging,
 * and the shape alone adds center, angle and move/drag members.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan.Steps
{
    /// <summary>
    /// ComImport means the runtime only wraps an existing COM object found by this GUID, so members
    /// must keep the order of the unmanaged vtable; moving or inserting one shifts every later
    /// slot. A ComImport interface does not take vtable slots from its base, which is why the base
    /// members are declared again here.
    /// </summary>
    [Guid("61635BD0-0D19-11D2-894D-006097C3ED04")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAnnularShape : IShapeDm
    {
        //
        // IAnnularShape interface
        //

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x2265)]
        void CopyTimeStampFrom([In, MarshalAs(UnmanagedType.Interface)] Dortevan.Internals.IAvpTimeStamp pVal);

        /// <summary>
        /// DispId -4 is the standard enumerator id; the custom marshaler turns the returned
        /// IEnumVARIANT into an IEnumerator so that foreach works over the items.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// DispId 0 makes this the default member, so late-bound callers can index the object
        /// directly. The index travels as a VARIANT, so the caller decides its type, and the item
        /// comes back as an IDispatch object that the caller must cast.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get_Item([In, MarshalAs(UnmanagedType.Struct)] object varIndex);

        /// <summary>
        /// Add has DispId 0x1F5 (501); Index and addOption are optional, so a caller may pass only
        /// the item, which is marshaled as IDispatch.
        /// </summary>
        [DispId(0x1F5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In, MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [In, Optional] int Index, [In, Optional] [ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption addOption);

        /// <summary>
        /// Removes by integer position; no member here removes by object.
        /// </summary>
        [DispId(0x1F6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] int Index);

        /// <summary>
        /// Takes no arguments; its id 0x1F7 (503) follows Add and Remove.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1F7)]
        void Clear();

        /// <summary>
        /// The four FireEvent_ members, ids 0x1FA to 0x1FD (506 to 509), ask the object to raise
        /// its events; only ObjectNotify carries data.
        /// </summary>
        [DispId(0x1FA)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireEvent_DataChanged();

        /// <summary>
        /// Takes no arguments, like the other event triggers without data.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1FB)]
        void FireEvent_PreExecute();

        /// <summary>
        /// Takes no arguments and sits right after FireEvent_PreExecute, at 0x1FC.
        /// </summary>
        [DispId(0x1FC)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireEvent_PostExecute();

        /// <summary>
        /// notifyCode selects the notification and param is a VARIANT passed by reference.
        /// </summary>
        [DispId(0x1FD)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireEvent_ObjectNotify([In] int notifyCode, [In, MarshalAs(UnmanagedType.Struct)] ref object param);

        /// <summary>
        /// stepType is a BSTR naming the kind of ancestor to look for; the result is typed as
        /// IComposite.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60050009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IComposite FindParent([In, MarshalAs(UnmanagedType.BStr)] string stepType);

        /// <summary>
        /// The caller supplies an IQualifyComposite callback and an extra integer;
        /// findInAllChildren defaults to 1, and the matches come back as an IAvpCollection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6005000A)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAvpCollection FindCustom([In, MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, [In] int extraData, [In] int findInAllChildren = 1);

        /// <summary>
        /// All three hook methods take the same op integer first; Register and Unregister pair it
        /// with a Hook.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60050014)]
        void RegisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Hook pHook);

        /// <summary>
        /// Takes the same op and Hook pair as RegisterHook.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60050015)]
        void UnregisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Hook pHook);

        /// <summary>
        /// Unlike the other two hook methods it takes an IDispatch object instead of a Hook.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60050016)]
        void DoHook([In] int op, [In, MarshalAs(UnmanagedType.IDispatch)] object pObjParam);

        /// <summary>
        /// set_Reference and get_Reference share DispId 0x60060005 and SpecialName, forming the put
        /// and get halves of one COM property; the value to set comes after the optional
        /// followRefLinks argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x60060005)]
        void set_Reference([In, Optional] int followRefLinks, [In, MarshalAs(UnmanagedType.Interface)] IDatum ppVal);

        /// <summary>
        /// Takes the same optional followRefLinks integer as the setter and returns an IDatum.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x60060005)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDatum get_Reference([In, Optional] int followRefLinks);

        /// <summary>
        /// Searches by BSTR name; option is required, while whichCategory defaults to
        /// EnumAvpDatumCategory.D_ALL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60060009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDatum Find([In, MarshalAs(UnmanagedType.BStr)] string name, [In] EnumAvpFindOption option, EnumAvpDatumCategory whichCategory = EnumAvpDatumCategory.D_ALL);

        /// <summary>
        /// bDoPicture is an integer flag that defaults to 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6006000C)]
        void Regen([In] int bDoPicture = 1);

        /// <summary>
        /// Takes the same flag and default as Regen.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6006000D)]
        void RegenStart([In] int bDoPicture = 1);

        /// <summary>
        /// Takes no arguments and reports its result as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6006000E)]
        int RegenIsComplete();

        /// <summary>
        /// set_ValueEx and get_ValueEx share DispId 0x6006000F, forming one indexed property: param
        /// is the index VARIANT and pVal the new value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x6006000F)]
        void set_ValueEx([In, MarshalAs(UnmanagedType.Struct)] object param, [In, MarshalAs(UnmanagedType.Struct)] object pVal);

        /// <summary>
        /// Returns, as a VARIANT, the value for the given param index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x6006000F)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_ValueEx([In, MarshalAs(UnmanagedType.Struct)] object param);

        /// <summary>
        /// bAdd defaults to 1; the call returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60060011)]
        int TagForUpload([In] int bAdd = 1);

        /// <summary>
        /// Both coordinates come back through out parameters in one call instead of as a return
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60070000)]
        void GetCenterPos(out double xRet, out double yRet);

        /// <summary>
        /// Takes the same x, y pair that GetCenterPos returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60070001)]
        void SetCenterPos([In] double xIn, [In] double yIn);

        /// <summary>
        /// The angle comes back through an out parameter, as with GetCenterPos.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60070002)]
        void GetAngle(out double AngleRet);

        /// <summary>
        /// Takes the single double that GetAngle returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60070003)]
        void SetAngle([In] double AngleIn);

        /// <summary>
        /// PreMove pairs with PostMove and PreDrag with PostDrag; each returns an int, and each
        /// Post member takes flags defaulting to 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60070006)]
        int PreMove();

        /// <summary>
        /// flags defaults to 0, so callers may omit it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60070007)]
        int PostMove([In] int flags = 0);

        /// <summary>
        /// Takes no arguments, like PreMove.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60070008)]
        int PreDrag();

        /// <summary>
        /// Same signature and default as PostMove.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60070009)]
        int PostDrag([In] int flags = 0);
    }

    /// <summary>
    /// Derives from IDatum; its members match IAnnularShape through TagForUpload with the same
    /// DispIds, without position, angle, move or drag members.
    /// </summary>
    [Guid("64D217B0-0D19-11D2-894D-006097C3ED04")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAreaDm : IDatum
    {
        //
        // IAreaDm interface
        //

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x2265)]
        void CopyTimeStampFrom([In, MarshalAs(UnmanagedType.Interface)] Dortevan.Internals.IAvpTimeStamp pVal);

        /// <summary>
        /// Same DispId -4 enumerator and custom marshaler as in IAnnularShape.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Default member at DispId 0, taking a VARIANT index and returning IDispatch.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get_Item([In, MarshalAs(UnmanagedType.Struct)] object varIndex);

        /// <summary>
        /// Optional Index and addOption, as in IAnnularShape.Add.
        /// </summary>
        [DispId(0x1F5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In, MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [In, Optional] int Index, [In, Optional] [ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption addOption);

        /// <summary>
        /// Removes by integer position.
        /// </summary>
        [DispId(0x1F6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] int Index);

        /// <summary>
        /// Takes no arguments, at id 0x1F7.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1F7)]
        void Clear();

        /// <summary>
        /// Starts the run of event triggers, 0x1FA to 0x1FD.
        /// </summary>
        [DispId(0x1FA)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireEvent_DataChanged();

        /// <summary>
        /// Takes no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1FB)]
        void FireEvent_PreExecute();

        /// <summary>
        /// Takes no arguments.
        /// </summary>
        [DispId(0x1FC)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireEvent_PostExecute();

        /// <summary>
        /// Carries notifyCode and a by-reference VARIANT.
        /// </summary>
        [DispId(0x1FD)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireEvent_ObjectNotify([In] int notifyCode, [In, MarshalAs(UnmanagedType.Struct)] ref object param);

        /// <summary>
        /// Returns the IComposite ancestor matching the BSTR stepType.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60050009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IComposite FindParent([In, MarshalAs(UnmanagedType.BStr)] string stepType);

        /// <summary>
        /// findInAllChildren defaults to 1; results come back as an IAvpCollection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6005000A)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAvpCollection FindCustom([In, MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, [In] int extraData, [In] int findInAllChildren = 1);

        /// <summary>
        /// Hook registration keyed by the op integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60050014)]
        void RegisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Hook pHook);

        /// <summary>
        /// Takes the same op and Hook pair as RegisterHook.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60050015)]
        void UnregisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Hook pHook);

        /// <summary>
        /// Takes an IDispatch object instead of a Hook.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60050016)]
        void DoHook([In] int op, [In, MarshalAs(UnmanagedType.IDispatch)] object pObjParam);

        /// <summary>
        /// Put half of the Reference property at DispId 0x60060005.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x60060005)]
        void set_Reference([In, Optional] int followRefLinks, [In, MarshalAs(UnmanagedType.Interface)] IDatum ppVal);

        /// <summary>
        /// Get half of the Reference property, sharing the setter's DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x60060005)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDatum get_Reference([In, Optional] int followRefLinks);

        /// <summary>
        /// whichCategory defaults to D_ALL; option must be given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60060009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDatum Find([In, MarshalAs(UnmanagedType.BStr)] string name, [In] EnumAvpFindOption option, EnumAvpDatumCategory whichCategory = EnumAvpDatumCategory.D_ALL);

        /// <summary>
        /// bDoPicture defaults to 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6006000C)]
        void Regen([In] int bDoPicture = 1);

        /// <summary>
        /// Same flag and default as Regen.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6006000D)]
        void RegenStart([In] int bDoPicture = 1);

        /// <summary>
        /// Returns an int and takes no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6006000E)]
        int RegenIsComplete();

        /// <summary>
        /// Put half of the ValueEx property, sharing DispId 0x6006000F with the getter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x6006000F)]
        void set_ValueEx([In, MarshalAs(UnmanagedType.Struct)] object param, [In, MarshalAs(UnmanagedType.Struct)] object pVal);

        /// <summary>
        /// Get half of ValueEx, indexed by the param VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x6006000F)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_ValueEx([In, MarshalAs(UnmanagedType.Struct)] object param);

        /// <summary>
        /// bAdd defaults to 1; the last member of this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60060011)]
        int TagForUpload([In] int bAdd = 1);
    }

    /// <summary>
    /// Derives from IAvpComponent and declares timing, naming, process and thread members before
    /// the item members.
    /// </summary>
    [Guid("1C93C4EE-E86A-11D3-B6C4-444553540000")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAvpCollection : Dortevan.Internals.IAvpComponent
    {
        //
        // IAvpCollection interface
        //

        [DispId(0x2261)]
        int TimeL { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0x2261)] [TypeLibFunc(TypeLibFuncFlags.FHidden)] get; [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FHidden)] [DispId(0x2261)] [param: In] set; }

        /// <summary>
        /// TimeH, like TimeL above, is FHidden, so type-library browsers omit it, yet it stays
        /// readable and writable through DispId 0x2262.
        /// </summary>
        [DispId(0x2262)]
        int TimeH { [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FHidden)] [DispId(0x2262)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0x2262)] [TypeLibFunc(TypeLibFuncFlags.FHidden)] [param: In] set; }

        /// <summary>
        /// IndexerName exposes this read-only indexer as TimeBetween; it takes another time stamp
        /// and returns a double.
        /// </summary>
        [DispId(0x2263)]
        [IndexerName("TimeBetween")]
        double this[[In, MarshalAs(UnmanagedType.Interface)] Dortevan.Internals.IAvpTimeStamp pTime0] {[DispId(0x2263)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Read-only double with no arguments.
        /// </summary>
        [DispId(0x2264)]
        double TimeSince { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0x2264)] get; }

        /// <summary>
        /// Takes an IAvpTimeStamp, the same type the TimeBetween indexer reads.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x2265)]
        void CopyTimeStampFrom([In, MarshalAs(UnmanagedType.Interface)] Dortevan.Internals.IAvpTimeStamp pVal);

        /// <summary>
        /// Name is marshaled as a BSTR in both directions.
        /// </summary>
        [DispId(0x1F45)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0x1F45)] [return : MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0x1F45)] [param : In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Read-only int.
        /// </summary>
        [DispId(0x1F46)]
        int ProcessId { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0x1F46)] get; }

        /// <summary>
        /// Read-only int, next to ProcessId.
        /// </summary>
        [DispId(0x1F47)]
        int ThreadId { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0x1F47)] get; }

        /// <summary>
        /// Same enumerator DispId and marshaler as the other two interfaces.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Default member at DispId 0.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get_Item([In, MarshalAs(UnmanagedType.Struct)] object varIndex);

        /// <summary>
        /// Count uses DispId 500, so Count, Add, Remove and Clear run 500 to 503.
        /// </summary>
        [DispId(500)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(500)] get; }

        /// <summary>
        /// Item goes as IDispatch; Index and addOption are optional.
        /// </summary>
        [DispId(0x1F5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In, MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [In, Optional] int Index, [In, Optional] [ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption addOption);

        /// <summary>
        /// Removes by integer position.
        /// </summary>
        [DispId(0x1F6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] int Index);

        /// <summary>
        /// Takes no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1F7)]
        void Clear();

        /// <summary>
        /// Event trigger at 0x1FA.
        /// </summary>
        [DispId(0x1FA)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireEvent_DataChanged();

        /// <summary>
        /// Event trigger at 0x1FB.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1FB)]
        void FireEvent_PreExecute();

        /// <summary>
        /// Event trigger at 0x1FC.
        /// </summary>
        [DispId(0x1FC)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireEvent_PostExecute();

        /// <summary>
        /// Carries notifyCode and a by-reference VARIANT, like the other two interfaces.
        /// </summary>
        [DispId(0x1FD)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireEvent_ObjectNotify([In] int notifyCode, [In, MarshalAs(UnmanagedType.Struct)] ref object param);
    }
}
