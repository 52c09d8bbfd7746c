/*
 * Declares COM interop contracts that let managed code drive native objects through dual
 * interfaces, which work both through the vtable and through IDispatch. There are two datum
 * interfaces with collection, event, hook, reference, lookup and regeneration members; a transfer
 * interface with download and upload calls; and a client interface that declares progress and
 * completion calls. Each interface is ComImport with a fixed Guid, so there is no managed body,
 * and the runtime forwards every InternalCall method to the native object. Interop lays out the
 * vtable only from the members declared in each interface, in source order, so the order,
 * signatures and DispIds must match the native type library exactly.
 */
namespace Dortevan.Steps {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Datum interface with collection, event, hook, reference and regeneration members. Every slot
    /// is listed here because interop takes no vtable slots from IDatum. Adding, removing or
    /// reordering any member shifts every later slot, and calls then land on a different native
    /// method.
    /// </summary>
    [ComImport()]
    [Guid("B32FC420-D59E-11D2-9A54-00A0C9561608")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IFileSpecDm : IDatum {
        [DispId(8805)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CopyTimeStampFrom([In()] [MarshalAs(UnmanagedType.Interface)] Dortevan.Internals.IAvpTimeStamp pVal);
        
        /// <summary>
        /// DispId -4 is the standard enumeration id. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, so a C# foreach can walk the native collection through
        /// this pattern method.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// DispId 0 makes this the default member, and SpecialName with the get_ prefix makes it
        /// the Item accessor. The index is marshaled as a VARIANT, so it may be any value a VARIANT
        /// can hold.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get_Item([In()] [MarshalAs(UnmanagedType.Struct)] object varIndex);
        
        /// <summary>
        /// Index and addOption are Optional with no default value given, so a C# caller that leaves
        /// them out passes 0 for each. The item itself is marshaled as IDispatch.
        /// </summary>
        [DispId(501)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In()] [MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [In()] [Optional()] int Index, [In()] [Optional()] [ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption addOption);
        
        [DispId(502)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In()] int Index);
        
        [DispId(503)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        
        /// <summary>
        /// The FireEvent_ members are ordinary calls into the native object, which managed code
        /// invokes directly; they are not event sources that managed code subscribes to.
        /// </summary>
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
        /// param is a VARIANT passed by reference, so the native side may replace it, and the
        /// caller's variable holds the new value after the call returns.
        /// </summary>
        [DispId(509)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireEvent_ObjectNotify([In()] int notifyCode, [In()] [MarshalAs(UnmanagedType.Struct)] ref object param);
        
        [DispId(0x60050009)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IComposite FindParent([In()] [MarshalAs(UnmanagedType.BStr)] string stepType);
        
        /// <summary>
        /// findInAllChildren is 1 when omitted, so a caller must pass 0 explicitly to use any other
        /// behaviour.
        /// </summary>
        [DispId(0x6005000A)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAvpCollection FindCustom([In()] [MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, [In()] int extraData, [In()] int findInAllChildren = 1);
        
        /// <summary>
        /// RegisterHook and UnregisterHook take the same op code and Hook pair. DoHook hands its
        /// parameter over as IDispatch.
        /// </summary>
        [DispId(0x60050014)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RegisterHook([In()] int op, [In()] [MarshalAs(UnmanagedType.Interface)] Hook pHook);
        
        [DispId(0x60050015)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnregisterHook([In()] int op, [In()] [MarshalAs(UnmanagedType.Interface)] Hook pHook);
        
        [DispId(0x60050016)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DoHook([In()] int op, [In()] [MarshalAs(UnmanagedType.IDispatch)] object pObjParam);
        
        /// <summary>
        /// Reference is an indexed property split into set_ and get_ accessors that share one
        /// DispId. In the setter the optional followRefLinks comes before the value, following the
        /// COM rule that the new value is the last argument of a property put.
        /// </summary>
        [DispId(0x60060005)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_Reference([In()] [Optional()] int followRefLinks, [In()] [MarshalAs(UnmanagedType.Interface)] IDatum ppVal);
        
        [DispId(0x60060005)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDatum get_Reference([In()] [Optional()] int followRefLinks);
        
        /// <summary>
        /// whichCategory falls back to D_ALL, while option has no default and must always be given.
        /// </summary>
        [DispId(0x60060009)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDatum Find([In()] [MarshalAs(UnmanagedType.BStr)] string name, [In()] EnumAvpFindOption option, EnumAvpDatumCategory whichCategory = EnumAvpDatumCategory.D_ALL);
        
        /// <summary>
        /// Regen, RegenStart and RegenIsComplete are three separate native calls with distinct
        /// DispIds. The two that take bDoPicture use 1 when it is omitted.
        /// </summary>
        [DispId(0x6006000C)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Regen([In()] int bDoPicture = 1);
        
        [DispId(0x6006000D)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RegenStart([In()] int bDoPicture = 1);
        
        [DispId(0x6006000E)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int RegenIsComplete();
        
        /// <summary>
        /// ValueEx is an indexed property whose key and value both travel as VARIANTs, so this
        /// declaration fixes neither their types nor their shape; the native object decides what it
        /// accepts.
        /// </summary>
        [DispId(0x6006000F)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_ValueEx([In()] [MarshalAs(UnmanagedType.Struct)] object param, [In()] [MarshalAs(UnmanagedType.Struct)] object pVal);
        
        [DispId(0x6006000F)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_ValueEx([In()] [MarshalAs(UnmanagedType.Struct)] object param);
        
        /// <summary>
        /// bAdd is 1 when omitted, and the int result comes back unchanged from the native call.
        /// </summary>
        [DispId(0x60060011)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int TagForUpload([In()] int bAdd = 1);
    }
    
    /// <summary>
    /// Client interface whose two members are marked FHidden, which hides them from type-library
    /// browsers; they stay reachable through the vtable and IDispatch.
    /// </summary>
    [ComImport()]
    [Guid("45124BDC-B253-4BCE-AF79-0FD85C969006")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IFileXferClient {
        /// <summary>
        /// state, status and info arrive as two plain ints and a BSTR. This declaration assigns no
        /// meaning to the numbers.
        /// </summary>
        [DispId(0x60020000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void XferProgress([In()] int state, [In()] int status, [In()] [MarshalAs(UnmanagedType.BStr)] string info);
        
        /// <summary>
        /// pUnk is marshaled as bare IUnknown, so the receiver must cast it to whatever interface
        /// it needs before use.
        /// </summary>
        [DispId(0x60020001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void XferDone([In()] int status, [In()] [MarshalAs(UnmanagedType.IUnknown)] object pUnk, [In()] [MarshalAs(UnmanagedType.BStr)] string info);
    }
    
    /// <summary>
    /// Transfer interface. Both methods take a FileXferClient and both return an int straight from
    /// the native call.
    /// </summary>
    [ComImport()]
    [Guid("8A471E15-7CB0-4721-ABE9-A5C20602671E")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IFileXfer {
        [DispId(0x60020000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Download([In()] [MarshalAs(UnmanagedType.BStr)] string name, [In()] [MarshalAs(UnmanagedType.Interface)] IComposite pComp, [In()] [MarshalAs(UnmanagedType.Interface)] FileXferClient pClient);

        /// <summary>
        /// Upload returns its second object through an out parameter marshaled as an interface, so
        /// ppVS is assigned by the native side rather than passed in.
        /// </summary>
        [DispId(0x60020001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Upload(
            [In()] [MarshalAs(UnmanagedType.BStr)] string name, 
            [In()] [MarshalAs(UnmanagedType.Interface)] JobStep pJob, 
            [MarshalAs(UnmanagedType.Interface)] out VisionSystemStep ppVS, 
            [In()] [MarshalAs(UnmanagedType.Interface)] FileXferClient pClient);
    }
    
    /// <summary>
    /// Array datum interface, marked FHidden. Its first members match the file-spec interface slot
    /// for slot, because interop takes no vtable slots from IDatum, and its own array members
    /// follow at the end. Any member inserted before them moves their slots.
    /// </summary>
    [ComImport()]
    [Guid("8414D181-E0B8-11D3-BB0E-00A0C95EA139")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual)]
    public interface IFlexArrayDm : IDatum {
        /// <summary>
        /// From here to TagForUpload the list must stay in the same order and with the same DispIds
        /// as the file-spec interface. Only the four members after it are specific to this
        /// interface.
        /// </summary>
        [DispId(8805)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CopyTimeStampFrom([In()] [MarshalAs(UnmanagedType.Interface)] Dortevan.Internals.IAvpTimeStamp pVal);
        
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        System.Collections.IEnumerator GetEnumerator();
        
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get_Item([In()] [MarshalAs(UnmanagedType.Struct)] object varIndex);
        
        [DispId(501)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In()] [MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [In()] [Optional()] int Index, [In()] [Optional()] [ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption addOption);
        
        [DispId(502)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In()] int Index);
        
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
        
        [DispId(509)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireEvent_ObjectNotify([In()] int notifyCode, [In()] [MarshalAs(UnmanagedType.Struct)] ref object param);
        
        [DispId(0x60050009)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IComposite FindParent([In()] [MarshalAs(UnmanagedType.BStr)] string stepType);
        
        [DispId(0x6005000A)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAvpCollection FindCustom([In()] [MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, [In()] int extraData, [In()] int findInAllChildren = 1);
        
        [DispId(0x60050014)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RegisterHook([In()] int op, [In()] [MarshalAs(UnmanagedType.Interface)] Hook pHook);
        
        [DispId(0x60050015)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnregisterHook([In()] int op, [In()] [MarshalAs(UnmanagedType.Interface)] Hook pHook);
        
        [DispId(0x60050016)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DoHook([In()] int op, [In()] [MarshalAs(UnmanagedType.IDispatch)] object pObjParam);
        
        [DispId(0x60060005)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_Reference([In()] [Optional()] int followRefLinks, [In()] [MarshalAs(UnmanagedType.Interface)] IDatum ppVal);
        
        [DispId(0x60060005)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDatum get_Reference([In()] [Optional()] int followRefLinks);
        
        [DispId(0x60060009)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDatum Find([In()] [MarshalAs(UnmanagedType.BStr)] string name, [In()] EnumAvpFindOption option, EnumAvpDatumCategory whichCategory = EnumAvpDatumCategory.D_ALL);
        
        [DispId(0x6006000C)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Regen([In()] int bDoPicture = 1);
        
        [DispId(0x6006000D)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RegenStart([In()] int bDoPicture = 1);
        
        [DispId(0x6006000E)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int RegenIsComplete();
        
        [DispId(0x6006000F)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_ValueEx([In()] [MarshalAs(UnmanagedType.Struct)] object param, [In()] [MarshalAs(UnmanagedType.Struct)] object pVal);
        
        [DispId(0x6006000F)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_ValueEx([In()] [MarshalAs(UnmanagedType.Struct)] object param);
        
        [DispId(0x60060011)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int TagForUpload([In()] int bAdd = 1);
        
        /// <summary>
        /// makeCopy is 0 when omitted, so by default pDm is added without asking for a copy.
        /// </summary>
        [DispId(0x60070000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddVar([In()] [MarshalAs(UnmanagedType.Interface)] IDatum pDm, [In()] int makeCopy = 0);
        
        /// <summary>
        /// SetSize, RemovePage and RemoveVar each take a single plain int. No range is enforced on
        /// the managed side; the value goes straight to the native call.
        /// </summary>
        [DispId(0x60070001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSize([In()] int size);
        
        [DispId(0x60070002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemovePage([In()] int page);
        
        [DispId(0x60070003)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveVar([In()] int @var);
    }
}
