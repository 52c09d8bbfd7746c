/*
 * Declares .NET views of COM types so managed code can create and call COM objects, and can
 * receive calls from them on two event interfaces. None of the members has a body. The runtime
 * routes each call by its DispId or by its position in the interface. Because of that, the
 * attributes and member order must stay in step with the registered type library. The two
 * delegates mirror event methods, so each pair must change together.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Dortevan.Communications.Core;
using Dortevan.Devices;

namespace Dortevan.Internals
{
    /// <summary>
    /// The parameters match OnShowProgress one for one, including the by-reference counters and the
    /// in-only BSTR message.
    /// </summary>
    [ComVisible(false)]
    public delegate void __VsRunView_OnShowProgressEventHandler([In] [Out] ref int nStep, [In] [Out] ref int totSteps, [In] [MarshalAs(UnmanagedType.BStr)] string Msg);

    /// <summary>
    /// This interface is dispatch-only, so calls arrive through IDispatch::Invoke by DispId. The
    /// numbers must match the type library, but the declaration order does not matter.
    /// </summary>
    [Guid("819105C8-57F5-4538-A80E-47240B35603F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface __VsRunView
    {
        /// <summary>
        /// Both arguments are in/out, so the receiver can replace dev or change bShow, and the
        /// caller sees the new values when the call returns.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnFilterDeviceButton([In] [MarshalAs(UnmanagedType.Interface)] [Out] ref VsDevice dev, [In] [Out] ref bool bShow);

        /// <summary>
        /// nInspIndex is declared as a 16-bit short, so widening it changes the marshaled type the
        /// caller expects.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnNewReport([In] [Out] ref short nInspIndex, [In] [MarshalAs(UnmanagedType.Interface)] [Out] ref AvpInspReport rptObj, [In] [MarshalAs(UnmanagedType.Interface)] [Out] ref VsNameNode InspNameNode);

        /// <summary>
        /// Only the two counters are returned to the caller; any change to Msg stays on the managed
        /// side.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnShowProgress([In] [Out] ref int nStep, [In] [Out] ref int totSteps, [In] [MarshalAs(UnmanagedType.BStr)] string Msg);
    }

    /// <summary>
    /// This delegate takes no parameters, matching the Initialized event method.
    /// </summary>
    [ComVisible(false)]
    public delegate void __cBrowseForFolder_InitializedEventHandler();

    /// <summary>
    /// cBrowseForFolderClass names this interface in ComSourceInterfaces, so handlers attached to
    /// that class receive these calls.
    /// </summary>
    [Guid("A215D3DB-C2D6-4342-9697-527D8E15407F")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface __cBrowseForFolder
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Initialized();

        /// <summary>
        /// Whatever the handler leaves in bAllowOk is passed back to the caller when the method
        /// returns.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SelectionChanged([In] [MarshalAs(UnmanagedType.BStr)] string sPath, [In] [Out] ref bool bAllowOk);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ValidationFailed([In] [MarshalAs(UnmanagedType.BStr)] string sPath, [In] [Out] ref bool bKeepOpen);
    }

    /// <summary>
    /// Constructing this class asks COM to create the object registered under its Guid, and each
    /// extern member forwards to that object. The ComSourceInterfaces string is a null-terminated
    /// list that holds one event interface name.
    /// </summary>
    [Guid("7564E301-6DFA-4666-8C4B-1DDE6BA6E402")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("Dortevan.Internals.__cBrowseForFolder\0")]
    [ComImport]
    public class cBrowseForFolderClass : _cBrowseForFolder, cBrowseForFolder, __cBrowseForFolder_Event
    {
        /// <summary>
        /// These DispIds equal those declared on _cBrowseForFolder, because the class methods
        /// implement that interface's members.
        /// </summary>
        [DispId(1610809443)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string BrowseForFolder();

        [DispId(1610809447)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetFolder([In] [MarshalAs(UnmanagedType.BStr)] string sPath);

        [DispId(1610809448)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetStatus([In] [MarshalAs(UnmanagedType.BStr)] string sText);
    }

    /// <summary>
    /// A ComImport interface without an InterfaceType attribute is dual, so early-bound calls use
    /// vtable slots in declaration order. Adding or reordering members shifts every later slot.
    /// </summary>
    [Guid("CE8421F1-9F66-480C-A278-9F8393306598")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface _cSkinItem
    {
        /// <summary>
        /// SpecialName marks this as the let accessor of a Value property. UnmanagedType.Struct
        /// marshals the object as a VARIANT.
        /// </summary>
        [DispId(1745027088)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void let_Value([In] [MarshalAs(UnmanagedType.Struct)] object p0);
    }

    [Guid("5C678DE1-2222-4283-98C9-9AE9418B8E04")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class cSkinItemClass : _cSkinItem, cSkinItem
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027088)]
        public virtual extern void let_Value([In] [MarshalAs(UnmanagedType.Struct)] object p0);
    }

    [Guid("e3864120-4ea0-42ca-bd16-1e42af2a4a1c")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface _clsLinkInfo
    {
        /// <summary>
        /// typeId is passed by reference, so the callee may rewrite the string.
        /// </summary>
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryLinks([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string typeId);

        [DispId(1610809345)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string LinksFor([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string DataTag);
    }

    /// <summary>
    /// Sequential layout with Pack = 4 fixes field order and alignment to the native structure.
    /// Reordering fields, dropping the reserved ones or changing a type misplaces every field after
    /// it. Each BStr field occupies a pointer-sized slot.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct _xml_error
    {
        public uint _nLine;

        [MarshalAs(UnmanagedType.BStr)]
        public string _pchBuf;

        public uint _cchBuf;

        public uint _ich;

        [MarshalAs(UnmanagedType.BStr)]
        public string _pszFound;

        [MarshalAs(UnmanagedType.BStr)]
        public string _pszExpected;

        public uint _reserved1;

        public uint _reserved2;
    }

    /// <summary>
    /// cBrowseForFolderClass implements this interface, and its DispIds must stay equal to these.
    /// </summary>
    [Guid("2A2E0650-8C55-45C5-AD6F-ED3E511893A9")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface _cBrowseForFolder
    {
        [DispId(1610809443)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string BrowseForFolder();

        [DispId(1610809447)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetFolder([In] [MarshalAs(UnmanagedType.BStr)] string sPath);

        [DispId(1610809448)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetStatus([In] [MarshalAs(UnmanagedType.BStr)] string sText);
    }

    [ClassInterface(ClassInterfaceType.None)]
    [Guid("4B706926-D57D-47B0-B6C1-E9DDF95EC029")]
    [ComImport]
    public class cTimingHelperClass : _cTimingHelper, cTimingHelper
    {
        /// <summary>
        /// Callers may omit either argument; the defaults are an empty caption and bDisable set to
        /// true.
        /// </summary>
        [DispId(1610809356)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartTiming([In] [Out] [Optional] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] ref string caption, [In] [Out] [Optional][DefaultParameterValue(true)] ref bool bDisable);

        [DispId(1610809357)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Lap([In] [Out] [Optional] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] ref string caption);

        [DispId(1610809358)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StopTiming();
    }
}
