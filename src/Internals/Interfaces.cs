/*
 * Declares two hidden dual COM interfaces, one for a run view and one for a step box, through
 * which managed code drives an existing COM component. Because both interfaces carry ComImport and
 * every method is marked InternalCall, no method has a managed body. The runtime forwards each
 * call to the COM object and marshals BSTR strings, interface pointers and VARIANTs as the
 * attributes direct. Many parameters are passed by ref with In and Out, so the callee can write
 * new values back into the caller's variables. Each DispId fixes the dispatch identifier used when
 * a call is made late-bound through IDispatch.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Dortevan.Devices;
using Dortevan.Communications.Core;
using Dortevan.Steps;

namespace Dortevan.Internals
{
    // Interfaco do VsRunView
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("923257E6-7F74-4315-86E0-892A0474D58B")]
    public interface _VsRunView
    {
        /// <summary>
        /// Like every member here, the only contract is the signature and DispId; any behaviour
        /// lives in the COM object.
        /// </summary>
        [DispId(1610809636)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PrepareForFirstUse();

        [DispId(1610809638)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloseAll();

        [DispId(1610809639)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OpenAllSnaps();

        [DispId(1610809640)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloseAllSnaps();

        /// <summary>
        /// The snap node travels by reference both ways, and hIndex is marshaled as a 16-bit short
        /// that defaults to 1 when omitted.
        /// </summary>
        [DispId(1610809641)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OpenSnapView([In, Out, MarshalAs(UnmanagedType.Interface)] ref VsNameNode nnSnap, [In] short hIndex = (short)1);

        [DispId(1610809642)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloseSnapView([In, Out, MarshalAs(UnmanagedType.Interface)] ref VsNameNode nnSnap);

        [DispId(1610809652)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SaveSettings();

        /// <summary>
        /// The device is passed by reference, and bSaveSettings is an optional in/out flag whose
        /// declared default is true.
        /// </summary>
        [DispId(1610809653)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DetachDevice([In, Out, MarshalAs(UnmanagedType.Interface)] ref VsDevice dev, [In, Out, Optional, DefaultParameterValue(true)] ref bool bSaveSettings);

        [DispId(1610809654)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AttachDevice([In, Out, MarshalAs(UnmanagedType.Interface)] ref VsDevice dev);

        /// <summary>
        /// UnmanagedType.Struct sends Value as a VARIANT, so any boxed value can be passed; Index
        /// and state default to 0.
        /// </summary>
        [DispId(1610809666)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSkinItem([In, MarshalAs(UnmanagedType.BStr)] string key, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Value, [In] int Index = 0, [In] int state = 0);

        [DispId(1610809667)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ValueBlockStartConfig([In, Out, MarshalAs(UnmanagedType.Interface)] ref VsDevice dev);

        /// <summary>
        /// The two colors are OLE_COLOR values carried in a uint, and strFormat is an optional BSTR
        /// whose declared default is the empty string.
        /// </summary>
        [DispId(1610809668)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ValueBlockDefine([In, Out, MarshalAs(UnmanagedType.Interface)] ref VsNameNode nnInsp, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Path, [In, Out, Optional, ComAliasName("stdole.OLE_COLOR")] ref uint clrBack, [In, Out, Optional, ComAliasName("stdole.OLE_COLOR")] ref uint clrText, [In, Out, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] ref string strFormat);

        /// <summary>
        /// Shares the optional color and format parameters of ValueBlockDefine, but identifies the
        /// value by an NAMEBLOCK_VLINK_FIELD_INDEX instead of a path string.
        /// </summary>
        [DispId(1610809669)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ValueBlockDefineStat([In, Out, MarshalAs(UnmanagedType.Interface)] ref VsNameNode nnInsp, [In, Out] ref NAMEBLOCK_VLINK_FIELD_INDEX idStat, [In, Out, Optional, ComAliasName("stdole.OLE_COLOR")] ref uint clrBack, [In, Out, Optional, ComAliasName("stdole.OLE_COLOR")] ref uint clrText, [Optional, In, Out, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] ref string strFormat);

        [DispId(1610809670)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ValueBlockEndConfig();

        /// <summary>
        /// Counts are plain in-only ints and Msg is marshaled as a BSTR, so nothing is written back
        /// to the caller.
        /// </summary>
        [DispId(1610809672)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowProgress([In] int stepsCompleted, [In] int maxSteps, [In, MarshalAs(UnmanagedType.BStr)] string Msg);

        [DispId(1610809673)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowProgressMsg([In, MarshalAs(UnmanagedType.BStr)] string Msg);

        [DispId(1610809674)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void HideProgress();

        [DispId(1610809679)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InitDeviceButtons();

        /// <summary>
        /// The decimal-place count is a short passed by reference, so the callee may replace the
        /// caller's value.
        /// </summary>
        [DispId(1610809682)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResultPrecisionSet([In, Out] ref short nNumDecimalPlaces);

        /// <summary>
        /// The getter and the setter share DispId 1745027341, and IDispatch tells them apart by
        /// property-get versus property-put invoke kinds.
        /// </summary>
        [DispId(1745027341)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        bool get_ResultUseWorld();

        /// <summary>
        /// Unlike a usual property setter, the new value is passed by reference.
        /// </summary>
        [DispId(1745027341)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_ResultUseWorld([In, Out] ref bool p0);

        /// <summary>
        /// Returns a bool, and all three strings and the options object are in/out, so the callee
        /// may change any of them.
        /// </summary>
        [DispId(1610809683)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool LogStart([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strPath, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string strDevname, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string strInspSymName, [In, Out, MarshalAs(UnmanagedType.Interface)] ref AvpLogOptions LogOpts);

        /// <summary>
        /// Takes a single base path instead of per-device and per-inspection names, with the same
        /// in/out options object as LogStart.
        /// </summary>
        [DispId(1610809684)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool LogStartAll([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strBasePath, [In, Out, MarshalAs(UnmanagedType.Interface)] ref AvpLogOptions LogOpts);

        [DispId(1610809685)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LogStop([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strDevname, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string strInspSymName);

        [DispId(1610809686)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LogStopAll();

        [DispId(1610809687)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool LoggingOn();

        [DispId(1610809688)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnableSaveSettings([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strAppName, [In, Out, Optional, DefaultParameterValue(true)] ref bool bUseXml);

        /// <summary>
        /// The returned collection is marshaled as an interface pointer rather than copied into a
        /// managed array.
        /// </summary>
        [DispId(1610809689)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        VsNameNodeCollection GetOpenSnaps();

        [DispId(1610809707)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Attached([In, Out, MarshalAs(UnmanagedType.Interface)] ref VsDevice dev);

        /// <summary>
        /// Has the same shape as ResultPrecisionSet but its own DispId, so the two precisions are
        /// set through separate calls.
        /// </summary>
        [DispId(1610809743)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResultWorldPrecisionSet([In, Out] ref short nNumDecimalPlaces);
    }

    // Interface do Vs Step Box
    [ComImport]
    [Guid("7B5AF537-5CCE-42F0-A909-6E5EC7A419ED")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _VsStepBox
    {
        /// <summary>
        /// The parent step is passed in-only as an interface pointer, so unlike most methods here
        /// the caller's reference cannot be replaced.
        /// </summary>
        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetStepParent([In, MarshalAs(UnmanagedType.Interface)] IStep stparent);

        /// <summary>
        /// bShow is a bool passed by reference, so the callee may write a value back to the caller.
        /// </summary>
        [DispId(1610809365)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowMiscTab([In, Out] ref bool bShow);
    }
}
