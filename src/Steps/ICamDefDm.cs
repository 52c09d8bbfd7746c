/*
 * Declares a dual COM interface that the runtime binds to a native object by the GUID below, so
 * managed code can call it through vtable slots or late-bound through IDispatch by DispId. Its
 * members cover collection access (enumerate, index, add, remove, clear), event firing, parent and
 * custom lookup, hook registration, reference and value access, regeneration, and per-channel and
 * per-camera queries. Strings cross as BSTR, object parameters as VARIANT or IDispatch, and
 * interfaces as raw interface pointers, as each attribute states. Nothing here has a body, so
 * calls go to the COM object behind the runtime wrapper.
 */
using System;
using System.Collections.Generic;
using Dortevan.Internals;

namespace Dortevan.Steps
{
    /// <summary>
    /// ComImport with this Guid makes a cast of the wrapper query the COM object for exactly this
    /// interface ID. FDual and FDispatchable record that it is both vtable-bound and
    /// IDispatch-callable, so each DispId must match the native type library. Vtable slots follow
    /// declaration order: inserting, removing or reordering members shifts every later slot and
    /// sends calls to the wrong native function.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("F9E18D61-F388-11D3-B500-00609769E417")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ICamDefDm : IDatum
    {
        /// <summary>
        /// Typed as object, so whatever VARIANT the COM object returns is converted to its managed
        /// equivalent and the caller must test or cast the result. This member is declared ahead of
        /// others with lower DispIds; its slot comes from its position, not its DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1611071492)]
        object AvailCameras
        {
            get;
        }
        [System.Runtime.InteropServices.DispId(1611071491)]
        int MaxCameraChannels
        {
            get;
        }
        /// <summary>
        /// The IAvpTimeStamp argument is passed as its COM interface pointer, not as an IDispatch.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8805)]
        void CopyTimeStampFrom([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IAvpTimeStamp pVal);
        /// <summary>
        /// DispId -4 is the standard new-enumerator ID. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, which lets foreach walk the COM collection, with each
        /// element converted from VARIANT to object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// DispId 0 is the default member, so late-bound callers reach this indexer without naming
        /// it. varIndex crosses as a VARIANT, and the result comes back as an IDispatch wrapper
        /// that the caller must cast.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object get_Item([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object varIndex);
        /// <summary>
        /// AvpThing is marshaled as IDispatch, so it must be a dispatch-capable object. Index and
        /// addOption carry the COM Optional flag, which lets IDispatch callers leave them out.
        /// </summary>
        [System.Runtime.InteropServices.DispId(501)]
        void Add([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object AvpThing, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional] int Index, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.ComAliasName("AVPRUNTIMELib.EAvpCAddOption")][System.Runtime.InteropServices.Optional] EAvpCAddOption addOption);
        [System.Runtime.InteropServices.DispId(502)]
        void Remove([System.Runtime.InteropServices.In] int Index);
        [System.Runtime.InteropServices.DispId(503)]
        void Clear();
        [System.Runtime.InteropServices.DispId(506)]
        void FireEvent_DataChanged();
        [System.Runtime.InteropServices.DispId(507)]
        void FireEvent_PreExecute();
        [System.Runtime.InteropServices.DispId(508)]
        void FireEvent_PostExecute();
        /// <summary>
        /// param is a VARIANT passed by reference, so any value the COM side writes into it is
        /// copied back into the caller's variable when the call returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(509)]
        void FireEvent_ObjectNotify([System.Runtime.InteropServices.In] int notifyCode, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object param);
        [System.Runtime.InteropServices.DispId(1610940425)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IComposite FindParent([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string stepType);
        [System.Runtime.InteropServices.DispId(1610940426)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IAvpCollection FindCustom([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IQualifyComposite callbackObj, [System.Runtime.InteropServices.In] int extraData, [System.Runtime.InteropServices.In] int findInAllChildren = 1);
        [System.Runtime.InteropServices.DispId(1610940436)]
        void RegisterHook([System.Runtime.InteropServices.In] int op, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Hook pHook);
        [System.Runtime.InteropServices.DispId(1610940437)]
        void UnregisterHook([System.Runtime.InteropServices.In] int op, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Hook pHook);
        [System.Runtime.InteropServices.DispId(1610940438)]
        void DoHook([System.Runtime.InteropServices.In] int op, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pObjParam);
        /// <summary>
        /// set_Reference and get_Reference share one DispId, forming the put and get halves of a
        /// parameterized property. The new value is the last argument, after the optional
        /// followRefLinks. The put must stay declared before the get, or the two vtable slots swap.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1611005957)]
        void set_Reference([System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional] int followRefLinks, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDatum ppVal);
        [System.Runtime.InteropServices.DispId(1611005957)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IDatum get_Reference([System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional] int followRefLinks);
        /// <summary>
        /// When a C# caller omits whichCategory, D_ALL is passed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1611005961)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IDatum Find([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string name, [System.Runtime.InteropServices.In] EnumAvpFindOption option, EnumAvpDatumCategory whichCategory = EnumAvpDatumCategory.D_ALL);
        /// <summary>
        /// Both Regen and RegenStart pass 1 for bDoPicture when a C# caller omits it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1611005964)]
        void Regen([System.Runtime.InteropServices.In] int bDoPicture = 1);
        [System.Runtime.InteropServices.DispId(1611005965)]
        void RegenStart([System.Runtime.InteropServices.In] int bDoPicture = 1);
        [System.Runtime.InteropServices.DispId(1611005966)]
        int RegenIsComplete();
        /// <summary>
        /// set_ValueEx and get_ValueEx share one DispId as a put/get pair. Both take the same param
        /// VARIANT, and the put takes the value after it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1611005967)]
        void set_ValueEx([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);
        [System.Runtime.InteropServices.DispId(1611005967)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object get_ValueEx([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param);
        [System.Runtime.InteropServices.DispId(1611005969)]
        int TagForUpload([System.Runtime.InteropServices.In] int bAdd = 1);
        /// <summary>
        /// The returned BSTR is converted to a managed string, and the marshaler frees the native
        /// copy.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1611071488)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_Camera([System.Runtime.InteropServices.In] int nChannel);
        [System.Runtime.InteropServices.DispId(1611071489)]
        int get_BufPoolCount([System.Runtime.InteropServices.In] int nChannel);
        /// <summary>
        /// The camera name crosses as a BSTR alongside two plain 32-bit integers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1611071490)]
        void ChannelSelect([System.Runtime.InteropServices.In] int nChannel, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bszCameraName, [System.Runtime.InteropServices.In] int BufPoolCount);
        [System.Runtime.InteropServices.DispId(1611071493)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string CamFileForCamera([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bszCamera);
        [System.Runtime.InteropServices.DispId(1611071494)]
        int DigTypeForCamera([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bszCamera);
        [System.Runtime.InteropServices.DispId(1611071495)]
        int ImageWidthForCamera([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bszCamera);
        [System.Runtime.InteropServices.DispId(1611071496)]
        int ImageHeightForCamera([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bszCamera);
        [System.Runtime.InteropServices.DispId(1611071497)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string LastSavedCamDef([System.Runtime.InteropServices.In] int nChannel);
        /// <summary>
        /// In COM interop a bool return is marshaled as VARIANT_BOOL by default, unlike the 32-bit
        /// int returns used by the other flag-like members.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1611071498)]
        bool LastSavedCamDefWasFound([System.Runtime.InteropServices.In] int nChannel);
        /// <summary>
        /// This member carries a much lower DispId than its neighbours, but it still occupies the
        /// last vtable slot because of its position. Appending new members after it keeps every
        /// existing slot unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        tagCAMDEF_PIXEL_FORMATS PixelFormatForCamera([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bszCamera);
    }
}
