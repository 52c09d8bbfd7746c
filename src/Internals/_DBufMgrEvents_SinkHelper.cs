/*
 * Receives the display buffer manager's callbacks and forwards each one to the managed handler
 * stored in its matching delegate field. The callbacks cover tool training, selection, movement,
 * insertion, regeneration and pending deletion, live mode and zoom changes, finished acquisitions,
 * and key and mouse input. Each callback checks only its own field, so a helper can serve any
 * subset of events and leave the rest as no-ops. The constructor starts every field at null and
 * the cookie at 0.
 */
namespace Dortevan.Internals
{
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DBufMgrEvents_SinkHelper : global::Dortevan.Internals._DBufMgrEvents
    {
        /// <summary>
        /// One delegate field per callback; a null field makes that callback do nothing.
        /// </summary>
        public _DBufMgrEvents_ToolTrainedEventHandler m_ToolTrainedDelegate;

        public _DBufMgrEvents_ToolSelectedEventHandler m_ToolSelectedDelegate;

        public _DBufMgrEvents_LiveModeChangedEventHandler m_LiveModeChangedDelegate;

        public _DBufMgrEvents_ToolMovedEventHandler m_ToolMovedDelegate;

        public _DBufMgrEvents_AcquireDoneEventHandler m_AcquireDoneDelegate;

        public _DBufMgrEvents_KeyDownEventHandler m_KeyDownDelegate;

        public _DBufMgrEvents_KeyPressEventHandler m_KeyPressDelegate;

        public _DBufMgrEvents_KeyUpEventHandler m_KeyUpDelegate;

        public _DBufMgrEvents_ToolToBeDeletedEventHandler m_ToolToBeDeletedDelegate;

        public _DBufMgrEvents_MouseDownEventHandler m_MouseDownDelegate;

        public _DBufMgrEvents_MouseUpEventHandler m_MouseUpDelegate;

        public _DBufMgrEvents_MouseMoveEventHandler m_MouseMoveDelegate;

        public _DBufMgrEvents_ToolInsertedEventHandler m_ToolInsertedDelegate;

        public _DBufMgrEvents_ToolRegeneratedEventHandler m_ToolRegeneratedDelegate;

        public _DBufMgrEvents_ZoomChangedEventHandler m_ZoomChangedDelegate;

        /// <summary>
        /// Connection cookie, 0 until it is set by whoever advises this sink.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Tool callbacks such as this one pass their single int argument on unchanged.
        /// </summary>
        public void ToolTrained(int param0)
        {
            if ((this.m_ToolTrainedDelegate != null))
            {
                this.m_ToolTrainedDelegate(param0);
            }
        }

        public void ToolSelected(int param0)
        {
            if ((this.m_ToolSelectedDelegate != null))
            {
                this.m_ToolSelectedDelegate(param0);
            }
        }

        public void LiveModeChanged(bool param0)
        {
            if ((this.m_LiveModeChangedDelegate != null))
            {
                this.m_LiveModeChangedDelegate(param0);
            }
        }

        public void ToolMoved(int param0)
        {
            if ((this.m_ToolMovedDelegate != null))
            {
                this.m_ToolMovedDelegate(param0);
            }
        }

        /// <summary>
        /// Called with no arguments; handlers receive only the notification itself.
        /// </summary>
        public void AcquireDone()
        {
            if ((this.m_AcquireDoneDelegate != null))
            {
                this.m_AcquireDoneDelegate();
            }
        }

        /// <summary>
        /// param0 is passed by ref through to the handler, so any value the handler writes is what
        /// the native caller sees when KeyDown returns.
        /// </summary>
        public void KeyDown(ref short param0, short param1)
        {
            if ((this.m_KeyDownDelegate != null))
            {
                this.m_KeyDownDelegate(ref param0, param1);
            }
        }

        /// <summary>
        /// As with KeyDown, a handler may overwrite param0, and the change flows back to the
        /// caller.
        /// </summary>
        public void KeyPress(ref short param0)
        {
            if ((this.m_KeyPressDelegate != null))
            {
                this.m_KeyPressDelegate(ref param0);
            }
        }

        /// <summary>
        /// Same by-ref pattern: the handler can change param0 but not param1.
        /// </summary>
        public void KeyUp(ref short param0, short param1)
        {
            if ((this.m_KeyUpDelegate != null))
            {
                this.m_KeyUpDelegate(ref param0, param1);
            }
        }

        public void ToolToBeDeleted(int param0)
        {
            if ((this.m_ToolToBeDeletedDelegate != null))
            {
                this.m_ToolToBeDeletedDelegate(param0);
            }
        }

        /// <summary>
        /// All four values go to the handler unchanged and in order; MouseUp and MouseMove share
        /// this signature.
        /// </summary>
        public void MouseDown(short param0, short param1, int param2, int param3)
        {
            if ((this.m_MouseDownDelegate != null))
            {
                this.m_MouseDownDelegate(param0, param1, param2, param3);
            }
        }

        public void MouseUp(short param0, short param1, int param2, int param3)
        {
            if ((this.m_MouseUpDelegate != null))
            {
                this.m_MouseUpDelegate(param0, param1, param2, param3);
            }
        }

        public void MouseMove(short param0, short param1, int param2, int param3)
        {
            if ((this.m_MouseMoveDelegate != null))
            {
                this.m_MouseMoveDelegate(param0, param1, param2, param3);
            }
        }

        public void ToolInserted(int param0)
        {
            if ((this.m_ToolInsertedDelegate != null))
            {
                this.m_ToolInsertedDelegate(param0);
            }
        }

        public void ToolRegenerated(int param0)
        {
            if ((this.m_ToolRegeneratedDelegate != null))
            {
                this.m_ToolRegeneratedDelegate(param0);
            }
        }

        /// <summary>
        /// The double passes straight through, with no rounding or range check.
        /// </summary>
        public void ZoomChanged(double param0)
        {
            if ((this.m_ZoomChangedDelegate != null))
            {
                this.m_ZoomChangedDelegate(param0);
            }
        }

        /// <summary>
        /// Every delegate starts null, so all callbacks do nothing until a handler is assigned; the
        /// cookie stays 0 until a connection is made.
        /// </summary>
        internal _DBufMgrEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ToolTrainedDelegate = null;
            this.m_ToolSelectedDelegate = null;
            this.m_LiveModeChangedDelegate = null;
            this.m_ToolMovedDelegate = null;
            this.m_AcquireDoneDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_KeyPressDelegate = null;
            this.m_KeyUpDelegate = null;
            this.m_ToolToBeDeletedDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_ToolInsertedDelegate = null;
            this.m_ToolRegeneratedDelegate = null;
            this.m_ZoomChangedDelegate = null;
        }
    }
}
