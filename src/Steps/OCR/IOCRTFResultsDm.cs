/*
 * Declares IOCRTFResultsDm, a COM interface extending IDatum whose methods map onto dispatch
 * members by DispId. Its TypeLibType flags FDispatchable and FDual mark it as callable both
 * through IDispatch and through its vtable. It carries the same method set as ROIShapeDmClass and
 * RectDmClass but declares no properties. Its DispIds are written in decimal, so 1610940425 is
 * 0x60050009 and 1611005957 is 0x60060005, matching the hex values used in the class wrappers.
 */
namespace Dortevan.Steps.OCR {
    /// <summary>
    /// The interface has no InterfaceType attribute, so the runtime treats it as dual. The order of
    /// the methods declared here therefore fixes their vtable slots after IDispatch's, and
    /// reordering, inserting or removing a method shifts the slots that early-bound calls use.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("4C9B8E51-4A36-11D5-93DD-00B0D03D45C1")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual))]
    public interface IOCRTFResultsDm : IDatum {
        
        /// <summary>
        /// DispId 8805 matches CopyTimeStampFrom in the class wrappers. Dispatch IDs must agree
        /// with the server, or late-bound calls reach a different member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8805)]
        void CopyTimeStampFrom([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Internals.IAvpTimeStamp pVal);
        
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM. Here the custom marshaler is named by an assembly-qualified
        /// string instead of typeof, and it converts the returned IEnumVARIANT into an IEnumerator.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// The default member (DispId 0) takes a VARIANT index and returns an IDispatch pointer
        /// that callers must cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object get_Item([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object varIndex);
        
        /// <summary>
        /// Decimal 501 is the 0x1f5 used for Add in the class wrappers. Index and addOption are
        /// optional and arrive as 0 when a C# caller omits them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(501)]
        void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object AvpThing, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("AVPRUNTIMELib.EAvpCAddOption")] [System.Runtime.InteropServices.OptionalAttribute()] Dortevan.Internals.EAvpCAddOption addOption);
        
        /// <summary>
        /// 502 and 503 correspond to the wrappers' 0x1f6 Remove and 0x1f7 Clear.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(502)]
        void Remove([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(503)]
        void Clear();
        
        /// <summary>
        /// The four FireEvent_ methods use 506 to 509, which are 0x1fa to 0x1fd.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(506)]
        void FireEvent_DataChanged();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(507)]
        void FireEvent_PreExecute();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(508)]
        void FireEvent_PostExecute();
        
        /// <summary>
        /// param is passed as a VARIANT by reference, so the callee gets a pointer to the caller's
        /// VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(509)]
        void FireEvent_ObjectNotify([System.Runtime.InteropServices.InAttribute()] int notifyCode, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object param);
        
        /// <summary>
        /// 1610940425 is 0x60050009, the same DispId the wrappers use for FindParent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610940425)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Dortevan.Steps.IComposite FindParent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string stepType);
        
        /// <summary>
        /// findInAllChildren defaults to 1, and callbackObj crosses as an IQualifyComposite
        /// interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610940426)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Dortevan.Steps.IAvpCollection FindCustom([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Steps.IQualifyComposite callbackObj, [System.Runtime.InteropServices.InAttribute()] int extraData, [System.Runtime.InteropServices.InAttribute()] int findInAllChildren=1);
        
        /// <summary>
        /// 1610940436 to 1610940438 equal 0x60050014 to 0x60050016, the three hook methods.
        /// Register and Unregister share the op and Hook argument pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610940436)]
        void RegisterHook([System.Runtime.InteropServices.InAttribute()] int op, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Steps.Hook pHook);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610940437)]
        void UnregisterHook([System.Runtime.InteropServices.InAttribute()] int op, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Steps.Hook pHook);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610940438)]
        void DoHook([System.Runtime.InteropServices.InAttribute()] int op, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pObjParam);
        
        /// <summary>
        /// set_Reference and get_Reference share 1611005957 (0x60060005) and carry SpecialName, so
        /// together they form one parameterized property with put and get halves.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(1611005957)]
        void set_Reference([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] int followRefLinks, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDatum ppVal);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(1611005957)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IDatum get_Reference([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] int followRefLinks);
        
        /// <summary>
        /// 1611005961 is 0x60060009. option must be supplied, while whichCategory defaults to
        /// EnumAvpDatumCategory.D_ALL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611005961)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IDatum Find([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string name, [System.Runtime.InteropServices.InAttribute()] Dortevan.Steps.EnumAvpFindOption option, Dortevan.Steps.EnumAvpDatumCategory whichCategory=Dortevan.Steps.EnumAvpDatumCategory.D_ALL);
        
        /// <summary>
        /// 1611005964 and 1611005965 equal 0x6006000c and 0x6006000d. Both Regen and RegenStart
        /// default the int flag bDoPicture to 1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611005964)]
        void Regen([System.Runtime.InteropServices.InAttribute()] int bDoPicture=1);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611005965)]
        void RegenStart([System.Runtime.InteropServices.InAttribute()] int bDoPicture=1);
        
        /// <summary>
        /// 1611005966 is 0x6006000e, and the result is an int rather than a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611005966)]
        int RegenIsComplete();
        
        /// <summary>
        /// 1611005967 (0x6006000f) is shared by the ValueEx put and get accessors, and both param
        /// and value are VARIANTs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(1611005967)]
        void set_ValueEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(1611005967)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object get_ValueEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param);
        
        /// <summary>
        /// 1611005969 is 0x60060011, the wrappers' TagForUpload DispId, and bAdd defaults to 1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611005969)]
        int TagForUpload([System.Runtime.InteropServices.InAttribute()] int bAdd=1);
    }
}
