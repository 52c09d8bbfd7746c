using System.Runtime.InteropServices;
using System;

namespace Dortevan.Devices
{
    [ComEventInterface(typeof(_IVsDeviceEvents), typeof(_IVsDeviceEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IVsDeviceEvents_Event
    {
        event _IVsDeviceEvents_OnFlashCompleteEventHandler OnFlashComplete;
        event _IVsDeviceEvents_OnFlashStageChangeEventHandler OnFlashStageChange;
        event _IVsDeviceEvents_OnFlashWriteProgressEventHandler OnFlashWriteProgress;
        event _IVsDeviceEvents_OnFlashErrorEventHandler OnFlashError;
        event _IVsDeviceEvents_OnInspectionFocusEventHandler OnInspectionFocus;
        event _IVsDeviceEvents_OnDeviceStateChangingEventHandler OnDeviceStateChanging;
        event _IVsDeviceEvents_OnDeviceStateChangedEventHandler OnDeviceStateChanged;
        event _IVsDeviceEvents_OnProgramControlChangedEventHandler OnProgramControlChanged;
        event _IVsDeviceEvents_OnAllowEditEventHandler OnAllowEdit;
        event _IVsDeviceEvents_OnEnterTryoutEventHandler OnEnterTryout;
        event _IVsDeviceEvents_OnExitTryoutEventHandler OnExitTryout;
        event _IVsDeviceEvents_OnControlStatusChangedEventHandler OnControlStatusChanged;
        event _IVsDeviceEvents_OnUDPInfoChangedEventHandler OnUDPInfoChanged;
        event _IVsDeviceEvents_OnXferProgressEventHandler OnXferProgress;
        event _IVsDeviceEvents_OnDownloadCompleteEventHandler OnDownloadComplete;
        event _IVsDeviceEvents_OnUploadCompleteEventHandler OnUploadComplete;
        event _IVsDeviceEvents_OnControlStatusChangingEventHandler OnControlStatusChanging;
        event _IVsDeviceEvents_OnDevOpBeginEventHandler OnDevOpBegin;
        event _IVsDeviceEvents_OnDevOpEndEventHandler OnDevOpEnd;
        event _IVsDeviceEvents_OnProtectedModeSetEventHandler OnProtectedModeSet;
        event _IVsDeviceEvents_OnProtectedModeUnsetEventHandler OnProtectedModeUnset;
        event _IVsDeviceEvents_OnNeedSaveChangedEventHandler OnNeedSaveChanged;
        event _IVsDeviceEvents_OnConnectionDroppedEventHandler OnConnectionDropped;
        event _IVsDeviceEvents_OnReconnectEventHandler OnReconnect;
    }
}
