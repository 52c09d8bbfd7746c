/*
 * Receives callbacks from the runtime manager's event interface and relays each one to a handler
 * delegate kept in a public field. When the event source calls one of the interface methods, that
 * method reads its own field and, if it is set, invokes it with the same arguments in the same
 * order; if it is null, the call returns and the event is dropped. The delegate fields and an int
 * that starts at zero are the only state. Each method touches only its own field, so handlers can
 * be set or cleared in any order without affecting other events. The key events pass their first
 * argument by reference, so a handler can send a changed value back to the event source.
 */
namespace Dortevan.Internals
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None stops COM from generating a class interface, so COM clients reach
    /// this object only through _DRuntimemgrEvents. FHidden marks the type as hidden in
    /// type-library browsers. Because the class implements the interface directly, each method
    /// below must keep the exact name and signature the interface declares.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DRuntimemgrEvents_SinkHelper : _DRuntimemgrEvents
    {
        /// <summary>
        /// There is one public delegate field for each event, and null means the event has no
        /// handler. These are plain fields, not C# events, so assigning with = replaces any handler
        /// already stored there. Combining with += builds a multicast delegate whose handlers run
        /// in the order they were added.
        /// </summary>
        public _DRuntimemgrEvents_ImageUploadDoneEventHandler m_ImageUploadDoneDelegate;
        public _DRuntimemgrEvents_ResultsUploadDoneEventHandler m_ResultsUploadDoneDelegate;
        public _DRuntimemgrEvents_IOTransitionEventHandler m_IOTransitionDelegate;
        public _DRuntimemgrEvents_SystemConnectedEventHandler m_SystemConnectedDelegate;
        public _DRuntimemgrEvents_SystemDisconnectedEventHandler m_SystemDisconnectedDelegate;
        public _DRuntimemgrEvents_JobStartedEventHandler m_JobStartedDelegate;
        public _DRuntimemgrEvents_JobStoppedEventHandler m_JobStoppedDelegate;
        public _DRuntimemgrEvents_JobDownloadedEventHandler m_JobDownloadedDelegate;
        public _DRuntimemgrEvents_SnapshotSelectedEventHandler m_SnapshotSelectedDelegate;
        public _DRuntimemgrEvents_InspSelectedEventHandler m_InspSelectedDelegate;
        public _DRuntimemgrEvents_TargFreezeFailChangeEventHandler m_TargFreezeFailChangeDelegate;
        public _DRuntimemgrEvents_HostFreezeFailChangeEventHandler m_HostFreezeFailChangeDelegate;
        public _DRuntimemgrEvents_TargetGraphicsEventEventHandler m_TargetGraphicsEventDelegate;
        public _DRuntimemgrEvents_HostGraphicsEventEventHandler m_HostGraphicsEventDelegate;
        public _DRuntimemgrEvents_StatusBarActiveEventHandler m_StatusBarActiveDelegate;
        public _DRuntimemgrEvents_ToolbarActiveEventHandler m_ToolbarActiveDelegate;
        public _DRuntimemgrEvents_HostDisplayActiveEventHandler m_HostDisplayActiveDelegate;
        public _DRuntimemgrEvents_TargetDisplayActiveEventHandler m_TargetDisplayActiveDelegate;
        public _DRuntimemgrEvents_ResultsDisplayUpEventHandler m_ResultsDisplayUpDelegate;
        public _DRuntimemgrEvents_KeyDownEventHandler m_KeyDownDelegate;
        public _DRuntimemgrEvents_KeyPressEventHandler m_KeyPressDelegate;
        public _DRuntimemgrEvents_KeyUpEventHandler m_KeyUpDelegate;
        public _DRuntimemgrEvents_MouseDownEventHandler m_MouseDownDelegate;
        public _DRuntimemgrEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public _DRuntimemgrEvents_MouseUpEventHandler m_MouseUpDelegate;
        public _DRuntimemgrEvents_JobPreDownloadEventHandler m_JobPreDownloadDelegate;
        public _DRuntimemgrEvents_JobGoingToStartEventHandler m_JobGoingToStartDelegate;
        public _DRuntimemgrEvents_StringResultsUploadDoneEventHandler m_StringResultsUploadDoneDelegate;
        public _DRuntimemgrEvents_ResultsUploadDoneExEventHandler m_ResultsUploadDoneExDelegate;
        public _DRuntimemgrEvents_ImageUploadDoneExEventHandler m_ImageUploadDoneExDelegate;
        /// <summary>
        /// The constructor sets this to zero, and none of the dispatch methods here reads it, so
        /// its later value and meaning come from whatever code assigns it.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Both ints reach the handler unchanged. With no handler the call does nothing. An
        /// exception thrown by a handler is not caught here, so it leaves this method and reaches
        /// the caller that raised the event.
        /// </summary>
        public void ImageUploadDone(int param0, int param1)
        {
            if (this.m_ImageUploadDoneDelegate != null)
            {
                this.m_ImageUploadDoneDelegate(param0, param1);
                return;
            }
        }

        /// <summary>
        /// Follows the same check-then-invoke pattern as every method in this class, forwarding the
        /// int and then the bool.
        /// </summary>
        public void ResultsUploadDone(int param0, bool param1)
        {
            if (this.m_ResultsUploadDoneDelegate != null)
            {
                this.m_ResultsUploadDoneDelegate(param0, param1);
                return;
            }
        }

        /// <summary>
        /// Forwards the int and bool exactly as received, with no filtering of repeated
        /// transitions.
        /// </summary>
        public void IOTransition(int param0, bool param1)
        {
            if (this.m_IOTransitionDelegate != null)
            {
                this.m_IOTransitionDelegate(param0, param1);
                return;
            }
        }

        /// <summary>
        /// The string is passed through without any check, so a null or empty value reaches the
        /// handler as it is.
        /// </summary>
        public void SystemConnected(string param0)
        {
            if (this.m_SystemConnectedDelegate != null)
            {
                this.m_SystemConnectedDelegate(param0);
                return;
            }
        }

        /// <summary>
        /// Carries no data, so the call itself is the whole signal.
        /// </summary>
        public void SystemDisconnected()
        {
            if (this.m_SystemDisconnectedDelegate != null)
            {
                this.m_SystemDisconnectedDelegate();
                return;
            }
        }

        /// <summary>
        /// Started and stopped are dispatched independently, and nothing here pairs them. A stop
        /// can reach its handler even if no start handler was ever set.
        /// </summary>
        public void JobStarted(int param0)
        {
            if (this.m_JobStartedDelegate != null)
            {
                this.m_JobStartedDelegate(param0);
                return;
            }
        }

        public void JobStopped(int param0)
        {
            if (this.m_JobStoppedDelegate != null)
            {
                this.m_JobStoppedDelegate(param0);
                return;
            }
        }

        /// <summary>
        /// The object is forwarded with no cast or inspection, so the handler must check its
        /// runtime type itself.
        /// </summary>
        public void JobDownloaded(object param0)
        {
            if (this.m_JobDownloadedDelegate != null)
            {
                this.m_JobDownloadedDelegate(param0);
                return;
            }
        }

        public void SnapshotSelected(int param0)
        {
            if (this.m_SnapshotSelectedDelegate != null)
            {
                this.m_SnapshotSelectedDelegate(param0);
                return;
            }
        }

        public void InspSelected(int param0)
        {
            if (this.m_InspSelectedDelegate != null)
            {
                this.m_InspSelectedDelegate(param0);
                return;
            }
        }

        /// <summary>
        /// The short is forwarded with no range check. Any value the source sends, including
        /// negatives, reaches the handler.
        /// </summary>
        public void TargFreezeFailChange(short param0)
        {
            if (this.m_TargFreezeFailChangeDelegate != null)
            {
                this.m_TargFreezeFailChangeDelegate(param0);
                return;
            }
        }

        public void HostFreezeFailChange(short param0)
        {
            if (this.m_HostFreezeFailChangeDelegate != null)
            {
                this.m_HostFreezeFailChangeDelegate(param0);
                return;
            }
        }

        /// <summary>
        /// The target and host graphics events use separate fields, so a handler on one never sees
        /// calls to the other.
        /// </summary>
        public void TargetGraphicsEvent(bool param0)
        {
            if (this.m_TargetGraphicsEventDelegate != null)
            {
                this.m_TargetGraphicsEventDelegate(param0);
                return;
            }
        }

        public void HostGraphicsEvent(bool param0)
        {
            if (this.m_HostGraphicsEventDelegate != null)
            {
                this.m_HostGraphicsEventDelegate(param0);
                return;
            }
        }

        /// <summary>
        /// The same pattern is used for the display-state events here and below, each forwarding a
        /// single bool.
        /// </summary>
        public void StatusBarActive(bool param0)
        {
            if (this.m_StatusBarActiveDelegate != null)
            {
                this.m_StatusBarActiveDelegate(param0);
                return;
            }
        }

        public void ToolbarActive(bool param0)
        {
            if (this.m_ToolbarActiveDelegate != null)
            {
                this.m_ToolbarActiveDelegate(param0);
                return;
            }
        }

        public void HostDisplayActive(bool param0)
        {
            if (this.m_HostDisplayActiveDelegate != null)
            {
                this.m_HostDisplayActiveDelegate(param0);
                return;
            }
        }

        public void TargetDisplayActive(bool param0)
        {
            if (this.m_TargetDisplayActiveDelegate != null)
            {
                this.m_TargetDisplayActiveDelegate(param0);
                return;
            }
        }

        public void ResultsDisplayUp(bool param0)
        {
            if (this.m_ResultsDisplayUpDelegate != null)
            {
                this.m_ResultsDisplayUpDelegate(param0);
                return;
            }
        }

        /// <summary>
        /// param0 is passed by reference all the way through. If the handler stores a new value,
        /// for example 0, the caller sees 0 after this method returns. With no handler, param0
        /// comes back exactly as the caller passed it. param1 is passed by value, so changes to it
        /// are not returned.
        /// </summary>
        public void KeyDown(ref short param0, short param1)
        {
            if (this.m_KeyDownDelegate != null)
            {
                this.m_KeyDownDelegate(ref param0, param1);
                return;
            }
        }

        /// <summary>
        /// The single argument is passed by reference, so a value written by the handler flows back
        /// to the event source. With no handler, it is returned unchanged.
        /// </summary>
        public void KeyPress(ref short param0)
        {
            if (this.m_KeyPressDelegate != null)
            {
                this.m_KeyPressDelegate(ref param0);
                return;
            }
        }

        /// <summary>
        /// Mirrors KeyDown: the first argument can be changed by the handler and returned, and the
        /// second cannot.
        /// </summary>
        public void KeyUp(ref short param0, short param1)
        {
            if (this.m_KeyUpDelegate != null)
            {
                this.m_KeyUpDelegate(ref param0, param1);
                return;
            }
        }

        /// <summary>
        /// All four values are forwarded by position. Because the first two are both short and the
        /// last two are both int, swapping either pair would still compile while silently changing
        /// what handlers receive.
        /// </summary>
        public void MouseDown(short param0, short param1, int param2, int param3)
        {
            if (this.m_MouseDownDelegate != null)
            {
                this.m_MouseDownDelegate(param0, param1, param2, param3);
                return;
            }
        }

        /// <summary>
        /// Uses the same positional forwarding as MouseDown, so the three mouse methods must keep
        /// their argument order in step.
        /// </summary>
        public void MouseMove(short param0, short param1, int param2, int param3)
        {
            if (this.m_MouseMoveDelegate != null)
            {
                this.m_MouseMoveDelegate(param0, param1, param2, param3);
                return;
            }
        }

        public void MouseUp(short param0, short param1, int param2, int param3)
        {
            if (this.m_MouseUpDelegate != null)
            {
                this.m_MouseUpDelegate(param0, param1, param2, param3);
                return;
            }
        }

        /// <summary>
        /// Carries no arguments, like SystemDisconnected, and is dispatched only when its field is
        /// set.
        /// </summary>
        public void JobPreDownload()
        {
            if (this.m_JobPreDownloadDelegate != null)
            {
                this.m_JobPreDownloadDelegate();
                return;
            }
        }

        /// <summary>
        /// The int is forwarded unchanged. This event and JobStarted use separate fields, so either
        /// can have a handler without the other.
        /// </summary>
        public void JobGoingToStart(int param0)
        {
            if (this.m_JobGoingToStartDelegate != null)
            {
                this.m_JobGoingToStartDelegate(param0);
                return;
            }
        }

        /// <summary>
        /// The string is not inspected, so handlers must cope with null or empty text.
        /// </summary>
        public void StringResultsUploadDone(int param0, string param1)
        {
            if (this.m_StringResultsUploadDoneDelegate != null)
            {
                this.m_StringResultsUploadDoneDelegate(param0, param1);
                return;
            }
        }

        /// <summary>
        /// The report argument is handed to the handler as received. This method neither reads nor
        /// changes it.
        /// </summary>
        public void ResultsUploadDoneEx(int param0, Dortevan.Communications.Core.AvpInspReport param1)
        {
            if (this.m_ResultsUploadDoneExDelegate != null)
            {
                this.m_ResultsUploadDoneExDelegate(param0, param1);
                return;
            }
        }

        /// <summary>
        /// Follows the same pattern as ResultsUploadDoneEx but uses its own field, so the two
        /// report events are handled independently.
        /// </summary>
        public void ImageUploadDoneEx(int param0, Dortevan.Communications.Core.AvpInspReport param1)
        {
            if (this.m_ImageUploadDoneExDelegate != null)
            {
                this.m_ImageUploadDoneExDelegate(param0, param1);
                return;
            }
        }

        /// <summary>
        /// Being internal, the constructor can only be called from code in this assembly. The
        /// explicit nulls match the default field values, so a new instance forwards nothing until
        /// a delegate is assigned.
        /// </summary>
        internal _DRuntimemgrEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ImageUploadDoneDelegate = null;
            this.m_ResultsUploadDoneDelegate = null;
            this.m_IOTransitionDelegate = null;
            this.m_SystemConnectedDelegate = null;
            this.m_SystemDisconnectedDelegate = null;
            this.m_JobStartedDelegate = null;
            this.m_JobStoppedDelegate = null;
            this.m_JobDownloadedDelegate = null;
            this.m_SnapshotSelectedDelegate = null;
            this.m_InspSelectedDelegate = null;
            this.m_TargFreezeFailChangeDelegate = null;
            this.m_HostFreezeFailChangeDelegate = null;
            this.m_TargetGraphicsEventDelegate = null;
            this.m_HostGraphicsEventDelegate = null;
            this.m_StatusBarActiveDelegate = null;
            this.m_ToolbarActiveDelegate = null;
            this.m_HostDisplayActiveDelegate = null;
            this.m_TargetDisplayActiveDelegate = null;
            this.m_ResultsDisplayUpDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_KeyPressDelegate = null;
            this.m_KeyUpDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_JobPreDownloadDelegate = null;
            this.m_JobGoingToStartDelegate = null;
            this.m_StringResultsUploadDoneDelegate = null;
            this.m_ResultsUploadDoneExDelegate = null;
            this.m_ImageUploadDoneExDelegate = null;
        }
    }
}
