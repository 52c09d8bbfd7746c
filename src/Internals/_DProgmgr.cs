/*
 * Declares a COM dispatch interface for an external object. Each call goes through
 * IDispatch::Invoke, identified by its DispId, so the Guid, DispIds and parameter types must match
 * what the COM server exposes. Strings travel as BSTRs and object parameters as VARIANTs,
 * converted by the interop marshaller on every call.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Dortevan.Internals
{
    /// <summary>
    /// Binding is by DispId, not by vtable slot, so reordering members is harmless, but changing a
    /// DispId sends the call to a different server member.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("9A554E24-E3D7-11D0-AA2E-0020AF63DBFE")]
    [ComImport]
    public interface _DProgmgr
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        void New(bool bCreateTargets);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
        void Load([MarshalAs(UnmanagedType.BStr)] string strTargetFile, bool bCheckForSuite, bool bAsync, bool bAssignHW = true);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(12)]
        void Save([MarshalAs(UnmanagedType.BStr)] string strTargetFile, short targIndex, bool bAddTargToName);
        /// <summary>
        /// FHidden only hides the member from type-library browsers; it stays callable through this
        /// interface.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CreateTemplateJob([MarshalAs(UnmanagedType.BStr)] string cszTemplateFolder);
        [DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Delete();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(15)]
        void LoadInto([MarshalAs(UnmanagedType.BStr)] string strTargetFile, bool bAsync, bool bAssignHW = true);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x10)]
        void LoadAs([MarshalAs(UnmanagedType.BStr)] string strFileName, short index, bool bAsync, bool bAssignHW = true);
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetupForFileReview(short targetIndex, [MarshalAs(UnmanagedType.Struct)] object fileNames);
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EndReviewMode(short targetIndex);
        /// <summary>
        /// Both object parameters are marshalled as VARIANTs, so any VARIANT-compatible value can
        /// be passed; the handles and the return value travel as plain 32-bit integers.
        /// </summary>
        [DispId(0x13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int LoadStep([MarshalAs(UnmanagedType.Struct)] object strStepFile, int hIntoStep, int hReplaceThis);
        [DispId(20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SaveStep([MarshalAs(UnmanagedType.Struct)] object strStepFile, int hStep);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x15)]
        bool LoadIsComplete();
        /// <summary>
        /// Getters marked SpecialName are declared as plain methods taking an index, so C# code
        /// calls them directly as get_LocalTargetName(i).
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x19)]
        string get_LocalTargetName(int nIndex);
        [SpecialName, DispId(0x1a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_LocalTargetIP(int nIndex);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x16)]
        object LoadProgress();
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x17), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        object AVPGetInfo([MarshalAs(UnmanagedType.BStr)] string strFile);
        /// <summary>
        /// vBank0 and vBank1 are VARIANTs passed by reference, so the server can write values back
        /// into the caller's variables alongside the int it returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(0x1b)]
        int get_TargetMemSize(int index, [MarshalAs(UnmanagedType.Struct)] ref object vBank0, [MarshalAs(UnmanagedType.Struct)] ref object vBank1);
        [DispId(0x1c), SpecialName, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Dortevan.Steps.VisionSystemStep get_IVisionSystem(int nIndex);
        [DispId(0x1d), SpecialName, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_SystemName(int index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(30), SpecialName]
        int get_VisionSystemStep(int index);
        /// <summary>
        /// DispId -552 is the standard ActiveX DISPID_ABOUTBOX, used to show the control's about
        /// dialog.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        void AboutBox();
    }
}
