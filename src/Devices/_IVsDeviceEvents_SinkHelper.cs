/*
 * Receives device notifications through the _IVsDeviceEvents interface and passes each one to a
 * handler held in a public delegate field. Every interface method reads its matching field and, if
 * a handler is there, calls it with the same arguments in the same order. If the field is empty,
 * the call does nothing and returns. The fields are the only shared state and start empty, so
 * notifications are dropped until code in this assembly creates the helper and assigns handlers.
 * Nothing here serialises calls: handlers run on whatever thread invokes the interface method.
 */
namespace Dortevan.Devices
{
    using System.Runtime.InteropServices;
    using Dortevan.Steps;

    /// <summary>
    /// FHidden marks the type as hidden in the type library. ClassInterfaceType.None means COM sees
    /// no generated class interface, only _IVsDeviceEvents, so callers reach the helper solely
    /// through that interface's methods.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _IVsDeviceEvents_SinkHelper : _IVsDeviceEvents
    {
        /// <summary>
        /// Each delegate field pairs with the interface method of the same event name. Because the
        /// fields are public, assigning with = replaces any handler already there, while += and -=
        /// add or remove handlers. Setting a field back to null silences that notification.
        /// </summary>
        public _IVsDeviceEvents_OnFlashCompleteEventHandler m_OnFlashCompleteDelegate;
        public _IVsDeviceEvents_OnFlashStageChangeEventHandler m_OnFlashStageChangeDelegate;
        public _IVsDeviceEvents_OnFlashWriteProgressEventHandler m_OnFlashWriteProgressDelegate;
        public _IVsDeviceEvents_OnFlashErrorEventHandler m_OnFlashErrorDelegate;
        public _IVsDeviceEvents_OnInspectionFocusEventHandler m_OnInspectionFocusDelegate;
        public _IVsDeviceEvents_OnDeviceStateChangingEventHandler m_OnDeviceStateChangingDelegate;
        public _IVsDeviceEvents_OnDeviceStateChangedEventHandler m_OnDeviceStateChangedDelegate;
        public _IVsDeviceEvents_OnProgramControlChangedEventHandler m_OnProgramControlChangedDelegate;
        public _IVsDeviceEvents_OnAllowEditEventHandler m_OnAllowEditDelegate;
        public _IVsDeviceEvents_OnEnterTryoutEventHandler m_OnEnterTryoutDelegate;
        public _IVsDeviceEvents_OnExitTryoutEventHandler m_OnExitTryoutDelegate;
        public _IVsDeviceEvents_OnControlStatusChangedEventHandler m_OnControlStatusChangedDelegate;
        public _IVsDeviceEvents_OnUDPInfoChangedEventHandler m_OnUDPInfoChangedDelegate;
        public _IVsDeviceEvents_OnXferProgressEventHandler m_OnXferProgressDelegate;
        public _IVsDeviceEvents_OnDownloadCompleteEventHandler m_OnDownloadCompleteDelegate;
        public _IVsDeviceEvents_OnUploadCompleteEventHandler m_OnUploadCompleteDelegate;
        public _IVsDeviceEvents_OnControlStatusChangingEventHandler m_OnControlStatusChangingDelegate;
        public _IVsDeviceEvents_OnDevOpBeginEventHandler m_OnDevOpBeginDelegate;
        public _IVsDeviceEvents_OnDevOpEndEventHandler m_OnDevOpEndDelegate;
        public _IVsDeviceEvents_OnProtectedModeSetEventHandler m_OnProtectedModeSetDelegate;
        public _IVsDeviceEvents_OnProtectedModeUnsetEventHandler m_OnProtectedModeUnsetDelegate;
        public _IVsDeviceEvents_OnNeedSaveChangedEventHandler m_OnNeedSaveChangedDelegate;
        public _IVsDeviceEvents_OnConnectionDroppedEventHandler m_OnConnectionDroppedDelegate;
        public _IVsDeviceEvents_OnReconnectEventHandler m_OnReconnectDelegate;
        /// <summary>
        /// Set to zero in the constructor and otherwise never read or changed by this class.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Internal, so only code in this assembly can create a helper. Every handler starts null
        /// and the cookie starts at zero, so a fresh helper ignores all notifications until fields
        /// are assigned.
        /// </summary>
        internal _IVsDeviceEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnFlashCompleteDelegate = null;
            this.m_OnFlashStageChangeDelegate = null;
            this.m_OnFlashWriteProgressDelegate = null;
            this.m_OnFlashErrorDelegate = null;
            this.m_OnInspectionFocusDelegate = null;
            this.m_OnDeviceStateChangingDelegate = null;
            this.m_OnDeviceStateChangedDelegate = null;
            this.m_OnProgramControlChangedDelegate = null;
            this.m_OnAllowEditDelegate = null;
            this.m_OnEnterTryoutDelegate = null;
            this.m_OnExitTryoutDelegate = null;
            this.m_OnControlStatusChangedDelegate = null;
            this.m_OnUDPInfoChangedDelegate = null;
            this.m_OnXferProgressDelegate = null;
            this.m_OnDownloadCompleteDelegate = null;
            this.m_OnUploadCompleteDelegate = null;
            this.m_OnControlStatusChangingDelegate = null;
            this.m_OnDevOpBeginDelegate = null;
            this.m_OnDevOpEndDelegate = null;
            this.m_OnProtectedModeSetDelegate = null;
            this.m_OnProtectedModeUnsetDelegate = null;
            this.m_OnNeedSaveChangedDelegate = null;
            this.m_OnConnectionDroppedDelegate = null;
            this.m_OnReconnectDelegate = null;
        }

        // Methods
        public void OnAllowEdit(int param0)
        {
            // The null check makes an unassigned notification a no-op; without it, invoking a null
            // field would throw NullReferenceException back to the caller. Any exception a handler
            // throws is not caught here and goes back to whoever called OnAllowEdit, and the same
            // holds for every method below.
            if (this.m_OnAllowEditDelegate != null)
            {
                this.m_OnAllowEditDelegate(param0);
            }
        }

        /// <summary>
        /// Parameterless notifications like this one carry no data, so the handler learns only that
        /// the event occurred and must query elsewhere for details.
        /// </summary>
        public void OnConnectionDropped()
        {
            if (this.m_OnConnectionDroppedDelegate != null)
            {
                this.m_OnConnectionDroppedDelegate();
            }
        }

        public void OnControlStatusChanged()
        {
            if (this.m_OnControlStatusChangedDelegate != null)
            {
                this.m_OnControlStatusChangedDelegate();
            }
        }

        public void OnControlStatusChanging(bool param0)
        {
            if (this.m_OnControlStatusChangingDelegate != null)
            {
                this.m_OnControlStatusChangingDelegate(param0);
            }
        }

        /// <summary>
        /// Changing and Changed are separate entry points with separate fields, and both forward
        /// the tagDEVOP-style enum value unchanged. Assigning a handler to only one of them means
        /// the other state notification is silently dropped.
        /// </summary>
        public void OnDeviceStateChanged(tagDEVSTATE param0)
        {
            if (this.m_OnDeviceStateChangedDelegate != null)
            {
                this.m_OnDeviceStateChangedDelegate(param0);
            }
        }

        public void OnDeviceStateChanging(tagDEVSTATE param0)
        {
            if (this.m_OnDeviceStateChangingDelegate != null)
            {
                this.m_OnDeviceStateChangingDelegate(param0);
            }
        }

        public void OnDevOpBegin(tagDEVOP param0)
        {
            if (this.m_OnDevOpBeginDelegate != null)
            {
                this.m_OnDevOpBeginDelegate(param0);
            }
        }

        /// <summary>
        /// Both arguments are forwarded untouched and in order, so the handler receives the
        /// tagDEVOP value as param0 and the int as param1, exactly as passed in.
        /// </summary>
        public void OnDevOpEnd(tagDEVOP param0, int param1)
        {
            if (this.m_OnDevOpEndDelegate != null)
            {
                this.m_OnDevOpEndDelegate(param0, param1);
            }
        }

        public void OnDownloadComplete(int param0)
        {
            if (this.m_OnDownloadCompleteDelegate != null)
            {
                this.m_OnDownloadCompleteDelegate(param0);
            }
        }

        public void OnEnterTryout()
        {
            if (this.m_OnEnterTryoutDelegate != null)
            {
                this.m_OnEnterTryoutDelegate();
            }
        }

        public void OnExitTryout()
        {
            if (this.m_OnExitTryoutDelegate != null)
            {
                this.m_OnExitTryoutDelegate();
            }
        }

        /// <summary>
        /// The four flash notifications each have their own field. A handler that wants complete,
        /// error, stage and write-progress reports must therefore be assigned to all four fields.
        /// </summary>
        public void OnFlashComplete(int param0)
        {
            if (this.m_OnFlashCompleteDelegate != null)
            {
                this.m_OnFlashCompleteDelegate(param0);
            }
        }

        public void OnFlashError(int param0)
        {
            if (this.m_OnFlashErrorDelegate != null)
            {
                this.m_OnFlashErrorDelegate(param0);
            }
        }

        public void OnFlashStageChange(int param0)
        {
            if (this.m_OnFlashStageChangeDelegate != null)
            {
                this.m_OnFlashStageChangeDelegate(param0);
            }
        }

        public void OnFlashWriteProgress(int param0)
        {
            if (this.m_OnFlashWriteProgressDelegate != null)
            {
                this.m_OnFlashWriteProgressDelegate(param0);
            }
        }

        public void OnInspectionFocus(int param0)
        {
            if (this.m_OnInspectionFocusDelegate != null)
            {
                this.m_OnInspectionFocusDelegate(param0);
            }
        }

        public void OnNeedSaveChanged()
        {
            if (this.m_OnNeedSaveChangedDelegate != null)
            {
                this.m_OnNeedSaveChangedDelegate();
            }
        }

        public void OnProgramControlChanged()
        {
            if (this.m_OnProgramControlChangedDelegate != null)
            {
                this.m_OnProgramControlChangedDelegate();
            }
        }

        public void OnProtectedModeSet(tagDEV_PMODE param0)
        {
            if (this.m_OnProtectedModeSetDelegate != null)
            {
                this.m_OnProtectedModeSetDelegate(param0);
            }
        }

        public void OnProtectedModeUnset()
        {
            if (this.m_OnProtectedModeUnsetDelegate != null)
            {
                this.m_OnProtectedModeUnsetDelegate();
            }
        }

        public void OnReconnect()
        {
            if (this.m_OnReconnectDelegate != null)
            {
                this.m_OnReconnectDelegate();
            }
        }

        public void OnUDPInfoChanged()
        {
            if (this.m_OnUDPInfoChangedDelegate != null)
            {
                this.m_OnUDPInfoChangedDelegate();
            }
        }

        /// <summary>
        /// The VisionSystemStep reference is passed straight through with no null check. The
        /// handler receives the very object the caller supplied, or null if null was passed.
        /// </summary>
        public void OnUploadComplete(int param0, VisionSystemStep param1)
        {
            if (this.m_OnUploadCompleteDelegate != null)
            {
                this.m_OnUploadCompleteDelegate(param0, param1);
            }
        }

        /// <summary>
        /// Two ints and a string reach the handler in the same order they arrive. The string is not
        /// checked here, so a handler must cope with null itself.
        /// </summary>
        public void OnXferProgress(int param0, int param1, string param2)
        {
            if (this.m_OnXferProgressDelegate != null)
            {
                this.m_OnXferProgressDelegate(param0, param1, param2);
            }
        }
    }
}
