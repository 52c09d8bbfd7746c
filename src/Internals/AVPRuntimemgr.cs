/*
 * Declares the managed side of a COM dispatch event interface along with one delegate type for
 * each of its methods. The interface lists thirty notifications, each keyed by a dispatch id. They
 * cover image and result uploads, I/O transitions, system connect and disconnect, the job
 * lifecycle, display, toolbar and status bar state, and the standard keyboard and mouse events.
 * Each delegate repeats the parameter list and marshaling attributes of exactly one interface
 * method, so a handler can be written against the delegate and still match what the COM source
 * sends.
 */
namespace Dortevan.Internals
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using Dortevan.Communications.Core;

    /// <summary>
    /// InterfaceIsIDispatch means the COM source calls these methods through IDispatch::Invoke and
    /// matches them by DispId, not by declaration order. Each id and parameter list must agree with
    /// the type library of the component that has this GUID, or that event will not bind to the
    /// managed method.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("11B1938C-506B-11D1-B338-00609769E417")]
    public interface _DRuntimemgrEvents
    {
        /// <summary>
        /// The methods have no managed body because the runtime supplies the call. PreserveSig
        /// keeps the void signature exactly as declared instead of mapping it through an HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void ImageUploadDone(int inspectionNo, int snapno);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void ResultsUploadDone(int inspectionNo, bool bAlreadyPopped);
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void IOTransition(int IONumber, bool IOState);
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SystemConnected([MarshalAs(UnmanagedType.BStr)] string strSystem);
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SystemDisconnected();
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void JobStarted(int nInspIndex);
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void JobStopped(int nInspIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        void JobDownloaded([MarshalAs(UnmanagedType.Struct)] object FileOrHandle);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
        void SnapshotSelected(int nSnapIndex);
        [DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void InspSelected(int nInspIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
        void TargFreezeFailChange(short nMode);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(12)]
        void HostFreezeFailChange(short nMode);
        [DispId(13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void TargetGraphicsEvent(bool bUp);
        [DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void HostGraphicsEvent(bool bUp);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(15)]
        void StatusBarActive(bool bUp);
        /// <summary>
        /// From here the ids are written in hex. 0x10 is 16, which continues 1 to 15 without a gap,
        /// and 0x13 is 19.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x10)]
        void ToolbarActive(bool bUp);
        [DispId(0x11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void HostDisplayActive(bool bOn);
        [DispId(0x12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void TargetDisplayActive(bool bOn);
        [DispId(0x13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ResultsDisplayUp(bool bUp);
        /// <summary>
        /// The ids -602 to -607 are the standard OLE stock-event dispatch ids, in order KeyDown,
        /// KeyPress, KeyUp, MouseDown, MouseMove and MouseUp. KeyCode is passed by reference, so a
        /// value the handler assigns goes back to the caller.
        /// </summary>
        [DispId(-602), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyDown(ref short KeyCode, short Shift);
        [DispId(-603), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyPress(ref short KeyAscii);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-604)]
        void KeyUp(ref short KeyCode, short Shift);
        /// <summary>
        /// ComAliasName only records the OLE pixel-coordinate types named in the type library. At
        /// run time x and y are plain 32-bit ints in pixels.
        /// </summary>
        [DispId(-605), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-606)]
        void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        [DispId(-607), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        /// <summary>
        /// 0x14 is 20, so the numbering picks up after 0x13 and runs on to 0x18, which is 24.
        /// </summary>
        [DispId(0x14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void JobPreDownload();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x15)]
        void JobGoingToStart(int nInspIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x16)]
        void StringResultsUploadDone(int inspNo, [MarshalAs(UnmanagedType.BStr)] string strData);
        /// <summary>
        /// The Ex variants pass an inspection index together with a report that is marshaled as a
        /// COM interface pointer of type AvpInspReport.
        /// </summary>
        [DispId(0x17), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ResultsUploadDoneEx(int inspIndex, [MarshalAs(UnmanagedType.Interface)] AvpInspReport reportObj);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x18)]
        void ImageUploadDoneEx(int inspIndex, [MarshalAs(UnmanagedType.Interface)] AvpInspReport reportObj);
    }

    /// <summary>
    /// ComVisible(false) keeps these delegate types out of COM export, so only managed code uses
    /// them. They are ordered by name, not by DispId, and each name is built from the interface
    /// name, the method name and EventHandler.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DRuntimemgrEvents_HostDisplayActiveEventHandler(bool bOn);

    [ComVisible(false)]
    public delegate void _DRuntimemgrEvents_HostFreezeFailChangeEventHandler(short nMode);

    [ComVisible(false)]
    public delegate void _DRuntimemgrEvents_HostGraphicsEventEventHandler(bool bUp);

    [ComVisible(false)]
    public delegate void _DRuntimemgrEvents_IOTransitionEventHandler(int IONumber, bool IOState);

    [ComVisible(false)]
    public delegate void _DRuntimemgrEvents_ImageUploadDoneEventHandler(int inspectionNo, int snapno);

    /// <summary>
    /// The marshaling attribute is repeated here so that the delegate signature matches the
    /// interface method exactly.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DRuntimemgrEvents_ImageUploadDoneExEventHandler(int inspIndex, [MarshalAs(UnmanagedType.Interface)] AvpInspReport reportObj);

    [ComVisible(false)]
    public delegate void _DRuntimemgrEvents_InspSelectedEventHandler(int nInspIndex);

    /// <summary>
    /// As on the interface method, the object is marshaled as a VARIANT, and its runtime type has
    /// to be checked.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DRuntimemgrEvents_JobDownloadedEventHandler([MarshalAs(UnmanagedType.Struct)] object FileOrHandle);

    [ComVisible(false)]
    public delegate void _DRuntimemgrEvents_JobGoingToStartEventHandler(int nInspIndex);

    [ComVisible(false)]
    public delegate void _DRuntimemgrEvents_JobPreDownloadEventHandler();

    [ComVisible(false)]
    public delegate void _DRuntimemgrEvents_JobStartedEventHandler(int nInspIndex);

    [ComVisible(false)]
    public delegate void _DRuntimemgrEvents_JobStoppedEventHandler(int nInspIndex);

    /// <summary>
    /// The ref on KeyCode is kept, so a handler bound through this delegate can still rewrite the
    /// key code that is reported back.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DRuntimemgrEvents_KeyDownEventHandler(ref short KeyCode, short Shift);

    [ComVisible(false)]
    public delegate void _DRuntimemgrEvents_KeyPressEventHandler(ref short KeyAscii);

    [ComVisible(false)]
    public delegate void _DRuntimemgrEvents_KeyUpEventHandler(ref short KeyCode, short Shift);

    /// <summary>
    /// The three mouse delegates share one parameter shape, namely button, shift state, and x and y
    /// in pixels.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DRuntimemgrEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    [ComVisible(false)]
    public delegate void _DRuntimemgrEvents_MouseMoveEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    [ComVisible(false)]
    public delegate void _DRuntimemgrEvents_MouseUpEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    [ComVisible(false)]
    public delegate void _DRuntimemgrEvents_ResultsDisplayUpEventHandler(bool bUp);

    [ComVisible(false)]
    public delegate void _DRuntimemgrEvents_ResultsUploadDoneEventHandler(int inspectionNo, bool bAlreadyPopped);

    [ComVisible(false)]
    public delegate void _DRuntimemgrEvents_ResultsUploadDoneExEventHandler(int inspIndex, [MarshalAs(UnmanagedType.Interface)] AvpInspReport reportObj);

    [ComVisible(false)]
    public delegate void _DRuntimemgrEvents_SnapshotSelectedEventHandler(int nSnapIndex);

    [ComVisible(false)]
    public delegate void _DRuntimemgrEvents_StatusBarActiveEventHandler(bool bUp);

    [ComVisible(false)]
    public delegate void _DRuntimemgrEvents_StringResultsUploadDoneEventHandler(int inspNo, [MarshalAs(UnmanagedType.BStr)] string strData);

    /// <summary>
    /// strSystem is marshaled as a BSTR, the same as the interface method.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DRuntimemgrEvents_SystemConnectedEventHandler([MarshalAs(UnmanagedType.BStr)] string strSystem);

    /// <summary>
    /// Like JobPreDownload, this notification carries no arguments.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DRuntimemgrEvents_SystemDisconnectedEventHandler();

    [ComVisible(false)]
    public delegate void _DRuntimemgrEvents_TargFreezeFailChangeEventHandler(short nMode);

    [ComVisible(false)]
    public delegate void _DRuntimemgrEvents_TargetDisplayActiveEventHandler(bool bOn);

    /// <summary>
    /// Because the interface method is named TargetGraphicsEvent, the generated delegate name ends
    /// in EventEventHandler. Use that full name when you refer to it.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DRuntimemgrEvents_TargetGraphicsEventEventHandler(bool bUp);

    /// <summary>
    /// bUp is the single boolean that the ToolbarActive notification delivers.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DRuntimemgrEvents_ToolbarActiveEventHandler(bool bUp);
}
