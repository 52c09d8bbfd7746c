/*
 * Declares the late-bound COM event interfaces for a coordinator, a device and a function, plus
 * one handler delegate per event method and the integer enums these events carry. Each interface
 * is IDispatch-only, so the runtime picks the method by the DispId it is invoked with. The numbers
 * and the interface Guid bind these declarations to the COM side, not the method names or their
 * order. Every delegate repeats the parameters and marshaling of the same-named interface method,
 * so a signature change has to be made in both places. The enums cross the boundary as plain
 * integers, so their numeric values must stay fixed.
 */
using System;
using System.Runtime.InteropServices;

namespace Dortevan
{
    namespace Devices
    {
        /// <summary>
        /// Calls arrive through IDispatch::Invoke carrying a DispId. Renumbering a method or
        /// changing this Guid silently stops those events from reaching it, while everything still
        /// compiles. Strings arrive as BSTRs and devices as interface pointers typed VsDevice.
        /// </summary>
        [ComImport, Guid("5C002055-C9CA-4E70-8C3B-53EFC5E34093"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
        public interface _IVsCoordinatorEvents
        {
            //
            // Summary:
            //     Event: new device discovered
            [DispId(1)]
            void OnDeviceDiscovered([In, MarshalAs(UnmanagedType.Interface)] VsDevice newDevice);
            //
            // Summary:
            //     Event: device focus changed
            [DispId(2)]
            void OnDeviceFocus([In, MarshalAs(UnmanagedType.Interface)] VsDevice objDevice);
            /// <summary>
            /// Carries no arguments, so a handler gets no data with the call and must read any
            /// state it needs from objects it already holds.
            /// </summary>
            [DispId(3)]
            void OnUpdateUI();
            //
            // Summary:
            //     Event: Broadcast Msg
            [DispId(4)]
            void OnBroadcastMessage([In, MarshalAs(UnmanagedType.BStr)] string bstrSender, [In, MarshalAs(UnmanagedType.BStr)] string bstrMsg, [In, MarshalAs(UnmanagedType.BStr)] string bstrParam);
            //
            // Summary:
            //     Event: Broadcast Obj
            [DispId(5)]
            void OnBroadcastObj([In, MarshalAs(UnmanagedType.BStr)] string bstrSender, [In, MarshalAs(UnmanagedType.BStr)] string bstrMsg, [In, MarshalAs(UnmanagedType.IDispatch)] object obj);
            /// <summary>
            /// Pairs a tagFNEVENTS code with the VsFunction it concerns; for example,
            /// FN_VALUE_CHANGED arrives as the integer 7 together with the function object. The
            /// function-level interface further down sends the same codes without the object.
            /// </summary>
            [DispId(6)]
            void OnFunctionEvent([In] tagFNEVENTS ev, [In, MarshalAs(UnmanagedType.Interface)] VsFunction objFn);
            //
            // Summary:
            //     Event: device focus changed
            [DispId(7)]
            void OnDeviceFocusEx([In, MarshalAs(UnmanagedType.Interface)] VsDevice objDevice, [In] int nGroupID);
            //
            // Summary:
            //     Event: a Device has disconnected
            [DispId(8)]
            void OnDeviceLost([In, MarshalAs(UnmanagedType.Interface)] VsDevice dev);
            //
            // Summary:
            //     Event: device focus changing
            [DispId(9)]
            void OnDeviceFocusChanging([In, MarshalAs(UnmanagedType.Interface)] VsDevice objDevice, [In] int nGroupID);
            //
            // Summary:
            //     Event: NIC state changed
            [DispId(10)]
            void OnNICChange();
            //
            // Summary:
            //     Event: a Lost Device has Rediscovered ReConnected
            [DispId(11)]
            void OnDeviceRediscovered([In, MarshalAs(UnmanagedType.Interface)] VsDevice newDevice);
            //
            // Summary:
            //     Event: CPU monitor
            [DispId(12)]
            void OnCPUMonitorEvent(tagCPUMONITOR_EVSTATES idEvent);
        }

        /// <summary>
        /// Matches OnBroadcastMessage's parameters and marshaling one for one. ComVisible(false)
        /// keeps this delegate, like the other handler delegates here, out of what the assembly
        /// exposes to COM.
        /// </summary>
        [ComVisible(false)]
        public delegate void _IVsCoordinatorEvents_OnBroadcastMessageEventHandler([In, MarshalAs(UnmanagedType.BStr)] string bstrSender, [In, MarshalAs(UnmanagedType.BStr)] string bstrMsg, [In, MarshalAs(UnmanagedType.BStr)] string bstrParam);

        /// <summary>
        /// Unlike the message variant, the third argument is marshaled as a raw IDispatch object,
        /// so a handler receives an untyped object and must cast or late-bind to use it.
        /// </summary>
        [ComVisible(false)]
        public delegate void _IVsCoordinatorEvents_OnBroadcastObjEventHandler([In, MarshalAs(UnmanagedType.BStr)] string bstrSender, [In, MarshalAs(UnmanagedType.BStr)] string bstrMsg, [In, MarshalAs(UnmanagedType.IDispatch)] object obj);

        /// <summary>
        /// The CPU monitor codes start at 1, so a zero received here matches no named
        /// tagCPUMONITOR_EVSTATES member.
        /// </summary>
        [ComVisible(false)]
        public delegate void _IVsCoordinatorEvents_OnCPUMonitorEventEventHandler(tagCPUMONITOR_EVSTATES idEvent);

        [ComVisible(false)]
        public delegate void _IVsCoordinatorEvents_OnDeviceDiscoveredEventHandler([In, MarshalAs(UnmanagedType.Interface)] VsDevice newDevice);

        [ComVisible(false)]
        public delegate void _IVsCoordinatorEvents_OnDeviceFocusChangingEventHandler([In, MarshalAs(UnmanagedType.Interface)] VsDevice objDevice, [In] int nGroupID);

        [ComVisible(false)]
        public delegate void _IVsCoordinatorEvents_OnDeviceFocusEventHandler([In, MarshalAs(UnmanagedType.Interface)] VsDevice objDevice);

        /// <summary>
        /// Unlike the plain focus handler, this one also receives nGroupID, a bare int with no enum
        /// type, so its range is set by the sender.
        /// </summary>
        [ComVisible(false)]
        public delegate void _IVsCoordinatorEvents_OnDeviceFocusExEventHandler([In, MarshalAs(UnmanagedType.Interface)] VsDevice objDevice, [In] int nGroupID);

        [ComVisible(false)]
        public delegate void _IVsCoordinatorEvents_OnDeviceLostEventHandler([In, MarshalAs(UnmanagedType.Interface)] VsDevice dev);

        [ComVisible(false)]
        public delegate void _IVsCoordinatorEvents_OnDeviceRediscoveredEventHandler([In, MarshalAs(UnmanagedType.Interface)] VsDevice newDevice);

        [ComVisible(false)]
        public delegate void _IVsCoordinatorEvents_OnFunctionEventEventHandler([In] tagFNEVENTS ev, [In, MarshalAs(UnmanagedType.Interface)] VsFunction objFn);

        [ComVisible(false)]
        public delegate void _IVsCoordinatorEvents_OnNICChangeEventHandler();

        [ComVisible(false)]
        public delegate void _IVsCoordinatorEvents_OnUpdateUIEventHandler();

        /// <summary>
        /// Follows the same IDispatch rule as the coordinator events: DispIds 1 through 24 select
        /// the method. A new event needs an unused DispId here and a matching delegate below.
        /// </summary>
        [ComImport, Guid("ED24C2AD-586D-4654-B263-C622656E1F55"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
        public interface _IVsDeviceEvents
        {
            //
            // Summary:
            //     Event: Flash Done
            [DispId(1)]
            void OnFlashComplete([In] int nStatus);
            //
            // Summary:
            //     Event: Flash Stage Change
            [DispId(2)]
            void OnFlashStageChange([In] int nStage);
            //
            // Summary:
            //     Event: Flash Write Progress
            [DispId(3)]
            void OnFlashWriteProgress([In] int nProg);
            //
            // Summary:
            //     Event: Flash Error
            [DispId(4)]
            void OnFlashError([In] int nError);
            //
            // Summary:
            //     Event: Inspection Focus Change
            [DispId(5)]
            void OnInspectionFocus([In] int nInspFocus);
            //
            // Summary:
            //     Event: Device State Changing
            [DispId(6)]
            void OnDeviceStateChanging([In] tagDEVSTATE newState);
            //
            // Summary:
            //     Event: Device State Change
            [DispId(7)]
            void OnDeviceStateChanged([In] tagDEVSTATE newState);
            /// <summary>
            /// Carries no arguments, so nothing about the new program-control state travels with
            /// the call.
            /// </summary>
            [DispId(8)]
            void OnProgramControlChanged();
            //
            // Summary:
            //     Event: Allow Edit Change
            [DispId(9)]
            void OnAllowEdit([In] int bAllow);
            //
            // Summary:
            //     Event: Application entered Tryout mode
            [DispId(10)]
            void OnEnterTryout();
            //
            // Summary:
            //     Event: Application left Tryout mode
            [DispId(11)]
            void OnExitTryout();
            //
            // Summary:
            //     Event: Inspection state changed
            [DispId(12)]
            void OnControlStatusChanged();
            //
            // Summary:
            //     Event: Local or remote UDP data is available
            [DispId(13)]
            void OnUDPInfoChanged();
            /// <summary>
            /// Carries two ints and a BSTR message. Neither int is typed as an enum, so the sender
            /// alone defines their ranges.
            /// </summary>
            [DispId(14)]
            void OnXferProgress([In] int nState, [In] int nStatus, [In, MarshalAs(UnmanagedType.BStr)] string msg);
            /// <summary>
            /// nStatus is a bare int. The tagXFERSTATUS codes further down are not tied to it by
            /// type, so any mapping between them needs an explicit cast.
            /// </summary>
            [DispId(15)]
            void OnDownloadComplete([In] int nStatus);
            /// <summary>
            /// The uploaded result comes back as a Steps.VisionSystemStep interface pointer
            /// alongside the int status.
            /// </summary>
            [DispId(16)]
            void OnUploadComplete([In] int nStatus, [In, MarshalAs(UnmanagedType.Interface)] Steps.VisionSystemStep pVS);
            //
            // Summary:
            //     Event: Control Status Changing
            //
            // Parameters:
            //   bControl:
            //     Local system is taking control
            [DispId(17)]
            void OnControlStatusChanging([In] bool bControl);
            //
            // Summary:
            //     Event: Raised at the start of an operation
            [DispId(18)]
            void OnDevOpBegin([In] tagDEVOP nOpCode);
            //
            // Summary:
            //     Event: Raised at end of an operation
            [DispId(19)]
            void OnDevOpEnd([In] tagDEVOP nOpCode, [In] int nStatus);
            //
            // Summary:
            //     Event: Protected Mode Set
            //
            // Parameters:
            //   mode:
            //     the applied mode
            [DispId(20)]
            void OnProtectedModeSet([In] tagDEV_PMODE mode);

            //
            // Summary:
            //     Event: Protected Mode Unset
            [DispId(21)]
            void OnProtectedModeUnset();
            //
            // Summary:
            //     Event: NeedSave flag changed
            [DispId(22)]
            void OnNeedSaveChanged();
            /// <summary>
            /// Pairs with OnReconnect on DispId 24; neither event carries arguments.
            /// </summary>
            [DispId(23)]
            void OnConnectionDropped();
            //
            // Summary:
            //     Event: A dropped connection has been reestablished
            [DispId(24)]
            void OnReconnect();
        }

        [ComVisible(false)]
        public delegate void _IVsDeviceEvents_OnAllowEditEventHandler([In] int bAllow);

        [ComVisible(false)]
        public delegate void _IVsDeviceEvents_OnConnectionDroppedEventHandler();

        [ComVisible(false)]
        public delegate void _IVsDeviceEvents_OnControlStatusChangedEventHandler();

        /// <summary>
        /// Unlike OnAllowEdit's int flag, bControl is declared bool and is marshaled by the default
        /// rules for bool.
        /// </summary>
        [ComVisible(false)]
        public delegate void _IVsDeviceEvents_OnControlStatusChangingEventHandler([In] bool bControl);

        [ComVisible(false)]
        public delegate void _IVsDeviceEvents_OnDevOpBeginEventHandler([In] tagDEVOP nOpCode);

        /// <summary>
        /// Carries a tagDEVOP code like the begin handler plus an int status, so a handler can
        /// match an end to its begin by code. For example, DEVOP_DOWNLOAD is 3 at both ends.
        /// </summary>
        [ComVisible(false)]
        public delegate void _IVsDeviceEvents_OnDevOpEndEventHandler([In] tagDEVOP nOpCode, [In] int nStatus);

        /// <summary>
        /// The changing and changed handlers share the tagDEVSTATE parameter. Which one runs
        /// depends only on the DispId the event arrives on: 6 for changing, 7 for changed.
        /// </summary>
        [ComVisible(false)]
        public delegate void _IVsDeviceEvents_OnDeviceStateChangedEventHandler([In] tagDEVSTATE newState);

        [ComVisible(false)]
        public delegate void _IVsDeviceEvents_OnDeviceStateChangingEventHandler([In] tagDEVSTATE newState);

        [ComVisible(false)]
        public delegate void _IVsDeviceEvents_OnDownloadCompleteEventHandler([In] int nStatus);

        [ComVisible(false)]
        public delegate void _IVsDeviceEvents_OnEnterTryoutEventHandler();

        [ComVisible(false)]
        public delegate void _IVsDeviceEvents_OnExitTryoutEventHandler();

        [ComVisible(false)]
        public delegate void _IVsDeviceEvents_OnFlashCompleteEventHandler([In] int nStatus);

        [ComVisible(false)]
        public delegate void _IVsDeviceEvents_OnFlashErrorEventHandler([In] int nError);

        [ComVisible(false)]
        public delegate void _IVsDeviceEvents_OnFlashStageChangeEventHandler([In] int nStage);

        [ComVisible(false)]
        public delegate void _IVsDeviceEvents_OnFlashWriteProgressEventHandler([In] int nProg);

        [ComVisible(false)]
        public delegate void _IVsDeviceEvents_OnInspectionFocusEventHandler([In] int nInspFocus);

        [ComVisible(false)]
        public delegate void _IVsDeviceEvents_OnNeedSaveChangedEventHandler();

        [ComVisible(false)]
        public delegate void _IVsDeviceEvents_OnProgramControlChangedEventHandler();

        /// <summary>
        /// mode is a tagDEV_PMODE value; the matching unset handler takes no mode at all.
        /// </summary>
        [ComVisible(false)]
        public delegate void _IVsDeviceEvents_OnProtectedModeSetEventHandler([In] tagDEV_PMODE mode);

        [ComVisible(false)]
        public delegate void _IVsDeviceEvents_OnProtectedModeUnsetEventHandler();

        [ComVisible(false)]
        public delegate void _IVsDeviceEvents_OnReconnectEventHandler();

        [ComVisible(false)]
        public delegate void _IVsDeviceEvents_OnUDPInfoChangedEventHandler();

        [ComVisible(false)]
        public delegate void _IVsDeviceEvents_OnUploadCompleteEventHandler([In] int nStatus, [In, MarshalAs(UnmanagedType.Interface)] Steps.VisionSystemStep pVS);

        [ComVisible(false)]
        public delegate void _IVsDeviceEvents_OnXferProgressEventHandler([In] int nState, [In] int nStatus, [In, MarshalAs(UnmanagedType.BStr)] string msg);

        /// <summary>
        /// Has a single event on DispId 1 that carries only the tagFNEVENTS code, not the object it
        /// concerns.
        /// </summary>
        [ComImport, Guid("53FD5A81-CE2F-4837-83C9-315C68A934D5"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
        public interface _IVsFunctionEvents
        {
            [DispId(1)]
            void OnFunctionEvent([In] tagFNEVENTS ev);
        }

        [ComVisible(false)]
        public delegate void _IVsFunctionEvents_OnFunctionEventEventHandler([In] tagFNEVENTS ev);

        /// <summary>
        /// Values are explicit, so adding members doesn't shift them. AUTOCALOP_NONE is 0, the
        /// value an uninitialized field of this type holds.
        /// </summary>
        public enum tagAUTOCALOP
        {
            AUTOCALOP_NONE = 0,
            AUTOCALOP_HISTOGRAM = 1,
            AUTOCALOP_SYMBSEARCH = 2

        }

        /// <summary>
        /// COS_UNKNOWN is 0, so a default-initialized value reads as unknown rather than as
        /// started.
        /// </summary>
        public enum tagCONNECTION_OP_STATE
        {
            COS_UNKNOWN = 0,
            COS_STARTED = 1,
            COS_COMPLETE = 2,
            COS_ERROR = 3
        }

        /// <summary>
        /// CS_UNKNOWN is 0, and the other five states are fixed at 1 through 5 in the listed order.
        /// </summary>
        public enum tagCONNECTION_STATE
        {
            CS_UNKNOWN = 0,
            CS_CONNECTING = 1,
            CS_CONNECTED = 2,
            CS_DISCONNECTING = 3,
            CS_DISCONNECTED = 4,
            CS_ERROR = 5
        }

        /// <summary>
        /// No member is 0, so default(tagCPUMONITOR_EVSTATES) is not a named state. Members come in
        /// pairs, an odd change followed by its even restore; for example, 1 and 2 cover inspection
        /// priorities.
        /// </summary>
        public enum tagCPUMONITOR_EVSTATES
        {
            CPUMONITOR_INSP_PRIORITIES_LOWERED = 1,
            CPUMONITOR_INSP_PRIORITIES_RESTORED = 2,
            CPUMONITOR_PROCESS_PRIORITY_LOWERED = 3,
            CPUMONITOR_PROCESS_PRIORITY_RESTORED = 4,
            CPUMONITOR_INSP_DWELL_INCREASED = 5,
            CPUMONITOR_INSP_DWELL_RESTORED = 6
        }

        /// <summary>
        /// Values run 0 through 9 with no gaps, and DEVCLASS_UNKNOWN is 0 and so the default.
        /// </summary>
        public enum tagDEVCLASS
        {
            DEVCLASS_UNKNOWN = 0,
            DEVCLASS_SOFTWARE_EMULATED = 1,
            DEVCLASS_HOST_BOARD = 2,
            DEVCLASS_PROCESSOR_BOARD = 3,
            DEVCLASS_SMART_CAMERA = 4,
            DEVCLASS_SMART_CAMERA_OLDER = 5,
            DEVCLASS_SMART_CAMERA_UNREACHABLE = 6,
            DEVCLASS_CAMERA = 7,
            DEVCLASS_GIGE_VISION_SYSTEM = 8,
            DEVCLASS_USB2_VISION_SYSTEM = 9
        }

        /// <summary>
        /// Bit flags meant to be combined with bitwise OR; for example, LICENSE_VERIFICATION |
        /// LICENSE_MASTER is 0x82. There is no [Flags] attribute, so ToString on a combination
        /// prints the number instead of member names.
        /// </summary>
        public enum tagDEVICE_LICENSE_FLAGS
        {
            LICENSE_NONE = 0,
            LICENSE_UIDCK = 1,
            LICENSE_VERIFICATION = 2,
            LICENSE_INTELLIFIND = 4,
            LICENSE_SECURELOCK = 8,
            LICENSE_SECUREUNLOCK = 0x10,
            /// <summary>
            /// Covers two bits, 0x20 and 0x40, neither of which has its own member. A test must
            /// mask with the whole value: (flags &amp; LICENSE_PRO_MODE) == LICENSE_PRO_MODE is
            /// true only when both bits are set.
            /// </summary>
            LICENSE_PRO_MODE = 0x60,
            LICENSE_MASTER = 0x80,
            LICENSE_PACK_TOOLS = 0x100,
            LICENSE_PACK_UI = 0x200,
            /// <summary>
            /// Written in decimal, this is 0x80000000, the int sign bit, so any combination that
            /// includes it is negative.
            /// </summary>
            LICENSE_SECUREOVERRIDE = -2147483648
        }

        /// <summary>
        /// Has no explicit values, so members number 0 through 10 in declaration order; for
        /// example, DEVOP_UPLOAD is 4 and DEVOP_FILE_LOAD is 10. Inserting or reordering members
        /// renumbers everything after the change.
        /// </summary>
        public enum tagDEVOP
        {
            DEVOP_NONE,
            DEVOP_START,
            DEVOP_STOP,
            DEVOP_DOWNLOAD,
            DEVOP_UPLOAD,
            DEVOP_REPORT_CONNECT,
            DEVOP_REPORT_DISCONNECT,
            DEVOP_IO_CONNECT,
            DEVOP_IO_DISCONNECT,
            DEVOP_FILE_NEW,
            DEVOP_FILE_LOAD
        }

        /// <summary>
        /// Uses two ranges, 0 through 5 and then 100 through 107. Values are explicit, so a new
        /// member must pick an unused number rather than rely on its position.
        /// </summary>
        public enum tagDEVSTATE
        {
            DEVSTATE_UNKNOWN = 0,
            DEVSTATE_RUNNING = 1,
            DEVSTATE_STOPPED = 2,
            DEVSTATE_NOJOB = 3,
            DEVSTATE_NOCOMM = 4,
            DEVSTATE_JOBCHANGE = 5,
            DEVSTATE_ERROR = 100,
            DEVSTATE_FILE_XFER = 101,
            DEVSTATE_TRYOUT = 102,
            DEVSTATE_EDIT = 103,
            DEVSTATE_LIVE = 104,
            DEVSTATE_FUNCTION = 105,
            DEVSTATE_ACQUIRE = 106,
            DEVSTATE_NO_KEY = 107
        }

        /// <summary>
        /// Implicitly numbered 0 through 3, which makes DEV_PMODE_NONE the default.
        /// </summary>
        public enum tagDEV_PMODE
        {
            DEV_PMODE_NONE,
            DEV_PMODE_LIVE,
            DEV_PMODE_ACQUIRE,
            DEV_PMODE_TRYOUT
        }

        /// <summary>
        /// Implicitly numbered 0 through 6, so inserting a member shifts every later value.
        /// </summary>
        public enum tagENUMTRANSPORTCLASS
        {
            TC_UNKNOWN,
            TC_COM,
            TC_TCP,
            TC_UDP,
            TC_MUTEX,
            TC_REFCOUNT,
            TC_OTHER
        }

        /// <summary>
        /// Explicitly numbered 0 through 8 and shared by both OnFunctionEvent methods, so a value
        /// added here reaches both interfaces.
        /// </summary>
        public enum tagFNEVENTS
        {
            FN_ADD = 0,
            FN_REMOVE = 1,
            FN_PRE_INVOKE = 2,
            FN_POST_INVOKE = 3,
            FN_CHANGED = 4,
            FN_ENUM_LIST_CHANGED = 5,
            FN_VALUE_REFRESH = 6,
            FN_VALUE_CHANGED = 7,
            FN_UPDATE_ALL = 8
        }

        /// <summary>
        /// Implicitly numbered 0 through 8. PIX_FORMAT_PIXEL_FORMATS comes out as 8, the count of
        /// the eight members before it, and it moves if a member is inserted ahead of it.
        /// </summary>
        public enum tagIMAGE_PIXEL_FORMATS
        {
            PIX_FORMAT_MONOCHROME,
            PIX_FORMAT_COLOR_RGB,
            PIX_FORMAT_COLOR_BGR,
            PIX_FORMAT_COLOR_BAYGR8,
            PIX_FORMAT_COLOR_BAYRG8,
            PIX_FORMAT_COLOR_BAYGB8,
            PIX_FORMAT_COLOR_BAYBG8,
            PIX_FORMAT_COLOR_HSI,
            PIX_FORMAT_PIXEL_FORMATS
        }

        /// <summary>
        /// Each value is a single bit, so values can be ORed; for example, VS_INPUT_DATUM |
        /// VS_DEBUG_DATUM is 0x90000. Step bits sit at 1 through 16 and 0x1000, and datum bits at
        /// 0x10000 and above.
        /// </summary>
        public enum tagNAMENODE_CAT
        {
            VS_CAT_NONE = 0,
            VS_PREPROC_STEP = 1,
            VS_POSTPROC_STEP = 2,
            VS_SETUP_STEP = 4,
            VS_PART_STEP = 8,
            VS_RESOURCE_STEP = 16,
            VS_PRIVATE_STEP = 0x1000,
            VS_INPUT_DATUM = 0x10000,
            VS_OUTPUT_DATUM = 0x20000,
            VS_RESOURCE_DATUM = 0x40000,
            VS_DEBUG_DATUM = 0x80000,
            VS_WORKSHEET_DATUM = 0x100000,
            VS_PRIVATE_DATUM = 0x10000000
        }

        /// <summary>
        /// Values are explicit and not in numeric order (0, 105, 100, 115, 114, 102), so neither
        /// declaration order nor contiguity can be assumed.
        /// </summary>
        public enum tagNAMENODE_TYPE
        {
            NAMETYPE_NULL = 0,
            NAMETYPE_INTERNAL = 105,
            NAMETYPE_DATUM = 100,
            NAMETYPE_STEP = 115,
            NAMETYPE_ROOT = 114,
            NAMETYPE_FIELD = 102
        }

        /// <summary>
        /// Only XFER_ERROR is negative, so a status below zero among these three members means
        /// error. XFER_DONE is 0 and therefore the default.
        /// </summary>
        public enum tagXFERSTATUS
        {
            XFER_ERROR = -1,
            XFER_DONE = 0,
            XFER_IN_PROGRESS = 1
        }
    }
}
