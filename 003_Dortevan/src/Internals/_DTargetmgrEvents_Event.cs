using Dortevan.Communications.Core;
using Dortevan.Steps;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComEventInterface(typeof(_DTargetmgrEvents), typeof(_DTargetmgrEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _DTargetmgrEvents_Event
    {
        event _DTargetmgrEvents_IOTransitionEventHandler IOTransition;
        event _DTargetmgrEvents_ResultsUploadDoneEventHandler ResultsUploadDone;
        event _DTargetmgrEvents_JobPreDownloadEventHandler JobPreDownload;
        event _DTargetmgrEvents_JobPostDownloadEventHandler JobPostDownload;
        event _DTargetmgrEvents_SystemDisconnectedEventHandler SystemDisconnected;
        event _DTargetmgrEvents_StringResultsUploadDoneEventHandler StringResultsUploadDone;
        event _DTargetmgrEvents_ResultsUploadDoneExEventHandler ResultsUploadDoneEx;
    }
}
