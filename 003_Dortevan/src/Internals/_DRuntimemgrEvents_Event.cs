using Dortevan.Communications.Core;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComEventInterface(typeof(_DRuntimemgrEvents), typeof(_DRuntimemgrEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _DRuntimemgrEvents_Event
    {
        event _DRuntimemgrEvents_ImageUploadDoneEventHandler ImageUploadDone;
        event _DRuntimemgrEvents_ResultsUploadDoneEventHandler ResultsUploadDone;
        event _DRuntimemgrEvents_IOTransitionEventHandler IOTransition;
        event _DRuntimemgrEvents_SystemConnectedEventHandler SystemConnected;
        event _DRuntimemgrEvents_SystemDisconnectedEventHandler SystemDisconnected;
        event _DRuntimemgrEvents_JobStartedEventHandler JobStarted;
        event _DRuntimemgrEvents_JobStoppedEventHandler JobStopped;
        event _DRuntimemgrEvents_JobDownloadedEventHandler JobDownloaded;
        event _DRuntimemgrEvents_SnapshotSelectedEventHandler SnapshotSelected;
        event _DRuntimemgrEvents_InspSelectedEventHandler InspSelected;
        event _DRuntimemgrEvents_TargFreezeFailChangeEventHandler TargFreezeFailChange;
        event _DRuntimemgrEvents_HostFreezeFailChangeEventHandler HostFreezeFailChange;
        event _DRuntimemgrEvents_TargetGraphicsEventEventHandler TargetGraphicsEvent;
        event _DRuntimemgrEvents_HostGraphicsEventEventHandler HostGraphicsEvent;
        event _DRuntimemgrEvents_StatusBarActiveEventHandler StatusBarActive;
        event _DRuntimemgrEvents_ToolbarActiveEventHandler ToolbarActive;
        event _DRuntimemgrEvents_HostDisplayActiveEventHandler HostDisplayActive;
        event _DRuntimemgrEvents_TargetDisplayActiveEventHandler TargetDisplayActive;
        event _DRuntimemgrEvents_ResultsDisplayUpEventHandler ResultsDisplayUp;
        event _DRuntimemgrEvents_KeyDownEventHandler KeyDown;
        event _DRuntimemgrEvents_KeyPressEventHandler KeyPress;
        event _DRuntimemgrEvents_KeyUpEventHandler KeyUp;
        event _DRuntimemgrEvents_MouseDownEventHandler MouseDown;
        event _DRuntimemgrEvents_MouseMoveEventHandler MouseMove;
        event _DRuntimemgrEvents_MouseUpEventHandler MouseUp;
        event _DRuntimemgrEvents_JobPreDownloadEventHandler JobPreDownload;
        event _DRuntimemgrEvents_JobGoingToStartEventHandler JobGoingToStart;
        event _DRuntimemgrEvents_StringResultsUploadDoneEventHandler StringResultsUploadDone;
        event _DRuntimemgrEvents_ResultsUploadDoneExEventHandler ResultsUploadDoneEx;
        event _DRuntimemgrEvents_ImageUploadDoneExEventHandler ImageUploadDoneEx;
    }
}
