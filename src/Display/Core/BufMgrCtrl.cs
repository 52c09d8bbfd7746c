/*
 * Hosts a COM ActiveX control inside a Windows Forms AxHost so that .NET code can set its
 * properties, call its methods and subscribe to its events. AxHost calls AttachInterfaces to store
 * the control's interface in ocx, and CreateSink to connect a BufMgrCtrlEventMulticaster to the
 * control's _DBufMgrEvents connection point; DetachSink later disconnects it through the saved
 * cookie. Each public property and method except BackColor and EmbeddedBufMgr throws
 * InvalidActiveXStateException while ocx is null, and otherwise forwards its arguments and result
 * unchanged. The public event accessors update per-event delegate fields with lock-free
 * compare-and-swap loops, and the internal RaiseOn methods invoke those fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Dortevan.Display.Core;
using Dortevan.Internals;

namespace Dortevan.Display.Core
{
    /// <summary>
    /// The toolbox bitmap is loaded as an embedded resource from the assembly that holds ResFinder.
    /// DefaultEvent makes ToolTrained the event the designer wires on double-click. AxHost.Clsid
    /// and the constructor's base call both carry the same class identifier, and the two must stay
    /// equal or the designer and the runtime would refer to different COM classes.
    /// ToolboxItem(false) keeps the wrapper out of the toolbox, while DesignTimeVisible(true) still
    /// lets it appear on a design surface once placed.
    /// </summary>
    [ToolboxBitmap(typeof(ResFinder), "Dortevan.Display.Core.BufMgr.bmp")]
    [DefaultEvent("ToolTrained")]
    [AxHost.Clsid("{4970dbcd-e248-11d0-b608-d7b1a10f9d26}")]
    [ToolboxItem(false)]
    [DesignTimeVisible(true)]
    public class BufMgrCtrl : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Typed interface on the running COM control. It stays null until AttachInterfaces
        /// succeeds, and stays null for good if the cast there fails, in which case every guarded
        /// member below throws instead of calling into COM.
        /// </summary>
        private _DBufMgr ocx = null;

        /// <summary>
        /// Sink object handed to the connection point in CreateSink; it receives this control in
        /// its constructor, and this field keeps it referenced while the connection is alive.
        /// </summary>
        private BufMgrCtrlEventMulticaster eventMulticaster;

        /// <summary>
        /// Handle of the connection made in CreateSink, kept so DetachSink can call Disconnect on
        /// it. It is null if CreateSink never ran or its constructor threw.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// One backing delegate per public event, written only through the compare-and-swap loops
        /// in the event accessors and read by the matching RaiseOn method. A null field means no
        /// subscriber, so the RaiseOn methods skip the call.
        /// </summary>
        private _DBufMgrEvents_ToolTrainedEventHandler toolTrainedHandler;
        private _DBufMgrEvents_ToolSelectedEventHandler toolSelectedHandler;
        private _DBufMgrEvents_LiveModeChangedEventHandler liveModeChangedHandler;
        private _DBufMgrEvents_ToolMovedEventHandler toolMovedHandler;
        /// <summary>
        /// Unlike its neighbours this field uses the plain EventHandler type, so AcquireDone
        /// subscribers get an EventArgs rather than a control-specific event object.
        /// </summary>
        private EventHandler acquireDoneHandler;
        private _DBufMgrEvents_KeyDownEventHandler keyDownHandler;
        private _DBufMgrEvents_KeyPressEventHandler keyPressHandler;
        private _DBufMgrEvents_KeyUpEventHandler keyUpHandler;
        private _DBufMgrEvents_ToolToBeDeletedEventHandler toolToBeDeletedHandler;
        private _DBufMgrEvents_MouseDownEventHandler mouseDownHandler;
        private _DBufMgrEvents_MouseUpEventHandler mouseUpHandler;
        private _DBufMgrEvents_MouseMoveEventHandler mouseMoveHandler;
        private _DBufMgrEvents_ToolInsertedEventHandler toolInsertedHandler;
        private _DBufMgrEvents_ToolRegeneratedEventHandler toolRegeneratedHandler;
        private _DBufMgrEvents_ZoomChangedEventHandler zoomChangedHandler;

        /// <summary>
        /// The string passed to AxHost is the class identifier used to create the COM object; it
        /// matches the Clsid attribute on the class.
        /// </summary>
        public BufMgrCtrl()
            : base("4970dbcd-e248-11d0-b608-d7b1a10f9d26")
        {
            // Routes AxHost's about-box request to AboutBox below, which throws
            // InvalidActiveXStateException when ocx is still null rather than showing anything.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }

        /// <summary>
        /// Each forwarding property follows one pattern: guard on ocx, then read or write the
        /// same-named member of the COM interface. DispId gives the dispatch identifier used for
        /// late-bound calls, and Hidden keeps the designer from writing the value into generated
        /// initialisation code, so it is not set from a form's designer file.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1)]
        public virtual bool EnableContextMenu
        {
            get
            {
                // A null ocx means the COM object is not attached yet (for example before the
                // handle exists) or AttachInterfaces failed; touching it would raise a
                // NullReferenceException, so the guard turns that into AxHost's own state
                // exception.
                if (ocx == null)
                {
                    // PropertyGet tells the exception that a read was attempted, so its message
                    // names both the member and the kind of access.
                    throw new AxHost.InvalidActiveXStateException("EnableContextMenu", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.EnableContextMenu;
            }
            set
            {
                if (ocx == null)
                {
                    // Same guard for writes; the value is not cached anywhere here, so a write
                    // made while ocx is null is lost, not deferred until the control attaches.
                    throw new AxHost.InvalidActiveXStateException("EnableContextMenu", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.EnableContextMenu = value;
            }
        }

        /// <summary>
        /// Forwards a boolean flag to the COM control with the same null guard; this wrapper keeps
        /// no copy, so every read goes back to the COM object.
        /// </summary>
        [DispId(2)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool EnableToolMovement
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EnableToolMovement", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.EnableToolMovement;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EnableToolMovement", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.EnableToolMovement = value;
            }
        }

        /// <summary>
        /// Forwarding wrapper for a boolean on the COM control; any validation of the value
        /// happens, if at all, inside the control, since nothing is checked here.
        /// </summary>
        [DispId(3)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool EnableRunGraphics
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EnableRunGraphics", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.EnableRunGraphics;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EnableRunGraphics", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.EnableRunGraphics = value;
            }
        }

        /// <summary>
        /// Same guarded pass-through as the other flags; getter and setter each check ocx
        /// separately because either may be the first call after the control detaches.
        /// </summary>
        [DispId(4)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool EnableEditGraphics
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EnableEditGraphics", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.EnableEditGraphics;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EnableEditGraphics", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.EnableEditGraphics = value;
            }
        }

        /// <summary>
        /// Boolean pass-through to the COM control, guarded on ocx like its neighbours.
        /// </summary>
        [DispId(5)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowStatusbar
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowStatusbar", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ShowStatusbar;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowStatusbar", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ShowStatusbar = value;
            }
        }

        /// <summary>
        /// An int pass-through; no range is enforced here, so negative or very large values reach
        /// the COM control as given.
        /// </summary>
        [DispId(6)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int StepTipDelay
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("StepTipDelay", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.StepTipDelay;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("StepTipDelay", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.StepTipDelay = value;
            }
        }

        /// <summary>
        /// Boolean pass-through guarded on ocx; the dispatch identifiers run 1 to 7 in declaration
        /// order up to here, then jump to 12 for ShowOverlay.
        /// </summary>
        [DispId(7)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowSplitScrolls
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowSplitScrolls", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ShowSplitScrolls;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowSplitScrolls", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ShowSplitScrolls = value;
            }
        }

        /// <summary>
        /// Dispatch identifier 12 comes before 13 to 17 below and after 8 to 11 further down; the
        /// declaration order here does not follow the identifiers, which are what late-bound
        /// callers use.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(12)]
        public virtual bool ShowOverlay
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowOverlay", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ShowOverlay;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowOverlay", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ShowOverlay = value;
            }
        }

        /// <summary>
        /// Declared as short, so a width is limited to the range -32768 to 32767 at the .NET
        /// boundary; values outside it cannot be passed at all, and no further check is made here.
        /// </summary>
        [DispId(13)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short BufferWidth
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BufferWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BufferWidth;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BufferWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.BufferWidth = value;
            }
        }

        /// <summary>
        /// Short-typed pass-through mirroring BufferWidth, with the same range limit imposed by the
        /// type.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(14)]
        public virtual short BufferHeight
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BufferHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BufferHeight;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BufferHeight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.BufferHeight = value;
            }
        }

        /// <summary>
        /// Readable and writable boolean forwarded to the COM control; the wrapper neither tracks
        /// nor raises anything when it changes.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(15)]
        public virtual bool AcquireStatus
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AcquireStatus", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.AcquireStatus;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AcquireStatus", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.AcquireStatus = value;
            }
        }

        /// <summary>
        /// The selected tool is exchanged as a plain int; this wrapper does not check it against
        /// any list, so an invalid number is judged only by the COM control.
        /// </summary>
        [DispId(16)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int SelectedTool
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SelectedTool", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SelectedTool;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SelectedTool", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SelectedTool = value;
            }
        }

        /// <summary>
        /// An int handle-like value forwarded as is; the Edit method below takes a parameter of the
        /// same int type, but this wrapper does not connect the two.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(17)]
        public virtual int BufferDm
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BufferDm", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BufferDm;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BufferDm", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.BufferDm = value;
            }
        }

        /// <summary>
        /// Dispatch identifier 8, declared after 17; late-bound calls depend only on the
        /// identifier, not on where the property sits in this class.
        /// </summary>
        [DispId(8)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AutoRegenerate
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AutoRegenerate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.AutoRegenerate;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AutoRegenerate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.AutoRegenerate = value;
            }
        }

        /// <summary>
        /// Boolean pass-through with the usual guard; reading it while ocx is null throws instead
        /// of returning false.
        /// </summary>
        [DispId(9)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AutoRetrain
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AutoRetrain", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.AutoRetrain;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AutoRetrain", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.AutoRetrain = value;
            }
        }

        /// <summary>
        /// Boolean pass-through to the COM control, guarded on ocx.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(10)]
        public virtual bool AllowMouseToolInsertion
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AllowMouseToolInsertion", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.AllowMouseToolInsertion;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AllowMouseToolInsertion", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.AllowMouseToolInsertion = value;
            }
        }

        /// <summary>
        /// Boolean pass-through to the COM control; this wrapper does not relate it to ZoomFactor,
        /// ZoomIn or ZoomOut, whose effects are decided by the control.
        /// </summary>
        [DispId(11)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AutoZoom
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AutoZoom", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.AutoZoom;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AutoZoom", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.AutoZoom = value;
            }
        }

        /// <summary>
        /// A double pass-through; NaN, infinity, zero and negative values are all forwarded
        /// unchanged because nothing here inspects the number.
        /// </summary>
        [DispId(18)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double ZoomFactor
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ZoomFactor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ZoomFactor;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ZoomFactor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ZoomFactor = value;
            }
        }

        /// <summary>
        /// Int pass-through for the horizontal scroll value; ScrollTo further down also takes int
        /// coordinates, but the two are separate calls into the control.
        /// </summary>
        [DispId(19)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ScrollPositionX
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ScrollPositionX", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ScrollPositionX;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ScrollPositionX", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ScrollPositionX = value;
            }
        }

        /// <summary>
        /// Vertical counterpart of ScrollPositionX, with the same int type and guard.
        /// </summary>
        [DispId(20)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ScrollPositionY
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ScrollPositionY", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ScrollPositionY;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ScrollPositionY", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ScrollPositionY = value;
            }
        }

        /// <summary>
        /// Boolean pass-through with the usual guard on ocx.
        /// </summary>
        [DispId(21)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool OffscreenDCCopy
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OffscreenDCCopy", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.OffscreenDCCopy;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OffscreenDCCopy", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.OffscreenDCCopy = value;
            }
        }

        /// <summary>
        /// Overrides Control.BackColor rather than adding a new member, so the stock background
        /// colour the designer and layout code use is tied to the COM control's own. DispId -501 is
        /// the standard OLE background-colour property, and ComAliasName records that the COM side
        /// uses a 32-bit unsigned OLE colour rather than a .NET Color.
        /// </summary>
        [ComAliasName("System.UInt32")]
        [Browsable(true)]
        [DispId(-501)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override Color BackColor
        {
            get
            {
                // Reads from the COM control only when it is attached and AxHost reports its
                // property state valid; otherwise it falls back to the value Control holds, so
                // this getter never throws for a missing control.
                if (ocx != null && PropsValid())
                {
                    // Converts the control's OLE colour back to a Color; for example the OLE value
                    // 0x000000FF, which stores red in the low byte, becomes Color red.
                    return AxHost.GetColorFromOleColor(ocx.BackColor);
                }
                // Fallback used before attachment or while properties are not valid; it returns
                // whatever was last stored on the base class, which the setter always updates.
                return base.BackColor;
            }
            set
            {
                // The base value is stored first and unconditionally, so a colour set before the
                // COM control exists is kept and the getter can still report it.
                base.BackColor = value;
                // Only pushes to COM when attached; unlike the other setters there is no exception
                // here, and this class itself contains no step that later copies the stored base
                // colour into the control.
                if (ocx != null)
                {
                    ocx.BackColor = AxHost.GetOleColorFromColor(value);
                }
            }
        }

        /// <summary>
        /// Uses the standard OLE border-style dispatch identifier but, unlike BackColor, declares
        /// its own short property and throws when ocx is null.
        /// </summary>
        [DispId(-504)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short BorderStyle
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BorderStyle;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.BorderStyle = value;
            }
        }

        /// <summary>
        /// Uses the standard OLE appearance dispatch identifier; the short value is forwarded
        /// unchanged under the usual ocx guard.
        /// </summary>
        [DispId(-520)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short Appearance
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Appearance;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Appearance = value;
            }
        }

        /// <summary>
        /// Each event accessor updates its field without a lock: it builds a new combined delegate
        /// and publishes it only if the field still holds the value it started from. Delegates are
        /// immutable, so readers never see a half-built list.
        /// </summary>
        public event _DBufMgrEvents_ToolTrainedEventHandler ToolTrained
        {
            add
            {
                // Snapshot of the current list; it may be null when nobody has subscribed, and
                // Delegate.Combine with a null first argument just returns the new handler.
                _DBufMgrEvents_ToolTrainedEventHandler val = toolTrainedHandler;
                _DBufMgrEvents_ToolTrainedEventHandler val2;
                do
                {
                    // val2 is the value this attempt assumes the field still holds;
                    // CompareExchange compares against it below.
                    val2 = val;
                    // Combine makes a new delegate and leaves val2 untouched. Adding the same
                    // handler twice yields two entries, so it will be called twice per event.
                    _DBufMgrEvents_ToolTrainedEventHandler value2 = (_DBufMgrEvents_ToolTrainedEventHandler)Delegate.Combine(val2, value);
                    // Stores value2 only if the field still equals val2 and returns what the field
                    // held. Example: the field holds A; this thread builds A+B, but another thread
                    // has meanwhile stored A+C. CompareExchange sees A+C, does not store, returns
                    // A+C, and the loop retries from A+C to build A+C+B, so neither subscription
                    // is lost.
                    val = Interlocked.CompareExchange(ref toolTrainedHandler, value2, val2);
                }
                while ((object)val != (object)val2);
            }
            remove
            {
                // The remove path repeats the same retry loop so that a concurrent add or remove
                // is never overwritten.
                _DBufMgrEvents_ToolTrainedEventHandler val = toolTrainedHandler;
                _DBufMgrEvents_ToolTrainedEventHandler val2;
                do
                {
                    val2 = val;
                    // Remove drops the last occurrence of the handler; if it is absent the list
                    // comes back unchanged, and removing the only handler yields null, which the
                    // RaiseOn method treats as no subscribers.
                    _DBufMgrEvents_ToolTrainedEventHandler value2 = (_DBufMgrEvents_ToolTrainedEventHandler)Delegate.Remove(val2, value);
                    val = Interlocked.CompareExchange(ref toolTrainedHandler, value2, val2);
                }
                while ((object)val != (object)val2);
            }
        }

        /// <summary>
        /// Same lock-free add and remove scheme as ToolTrained, backed by toolSelectedHandler.
        /// </summary>
        public event _DBufMgrEvents_ToolSelectedEventHandler ToolSelected
        {
            add
            {
                // Starting snapshot for the compare-and-swap loop; it is refreshed from
                // CompareExchange's return value on every retry.
                _DBufMgrEvents_ToolSelectedEventHandler val = toolSelectedHandler;
                _DBufMgrEvents_ToolSelectedEventHandler val2;
                do
                {
                    val2 = val;
                    _DBufMgrEvents_ToolSelectedEventHandler value2 = (_DBufMgrEvents_ToolSelectedEventHandler)Delegate.Combine(val2, value);
                    val = Interlocked.CompareExchange(ref toolSelectedHandler, value2, val2);
                }
                while ((object)val != (object)val2);
            }
            // Removal uses the identical retry loop; removing a handler that was never added
            // leaves the field as it was.
            remove
            {
                _DBufMgrEvents_ToolSelectedEventHandler val = toolSelectedHandler;
                _DBufMgrEvents_ToolSelectedEventHandler val2;
                do
                {
                    val2 = val;
                    _DBufMgrEvents_ToolSelectedEventHandler value2 = (_DBufMgrEvents_ToolSelectedEventHandler)Delegate.Remove(val2, value);
                    val = Interlocked.CompareExchange(ref toolSelectedHandler, value2, val2);
                }
                while ((object)val != (object)val2);
            }
        }

        /// <summary>
        /// Lock-free subscription for LiveModeChanged, stored in liveModeChangedHandler and invoked
        /// by RaiseOnLiveModeChanged.
        /// </summary>
        public event _DBufMgrEvents_LiveModeChangedEventHandler LiveModeChanged
        {
            add
            {
                // Read once here; after that the loop takes the field's value only from
                // CompareExchange, which reads it atomically.
                _DBufMgrEvents_LiveModeChangedEventHandler val = liveModeChangedHandler;
                _DBufMgrEvents_LiveModeChangedEventHandler val2;
                do
                {
                    val2 = val;
                    _DBufMgrEvents_LiveModeChangedEventHandler value2 = (_DBufMgrEvents_LiveModeChangedEventHandler)Delegate.Combine(val2, value);
                    val = Interlocked.CompareExchange(ref liveModeChangedHandler, value2, val2);
                }
                while ((object)val != (object)val2);
            }
            // Removal loop for LiveModeChanged; it ends once a swap succeeds against an unchanged
            // field.
            remove
            {
                _DBufMgrEvents_LiveModeChangedEventHandler val = liveModeChangedHandler;
                _DBufMgrEvents_LiveModeChangedEventHandler val2;
                do
                {
                    val2 = val;
                    _DBufMgrEvents_LiveModeChangedEventHandler value2 = (_DBufMgrEvents_LiveModeChangedEventHandler)Delegate.Remove(val2, value);
                    val = Interlocked.CompareExchange(ref liveModeChangedHandler, value2, val2);
                }
                while ((object)val != (object)val2);
            }
        }

        /// <summary>
        /// Lock-free subscription for ToolMoved, using the same combine, compare and retry loop.
        /// </summary>
        public event _DBufMgrEvents_ToolMovedEventHandler ToolMoved
        {
            add
            {
                _DBufMgrEvents_ToolMovedEventHandler val = toolMovedHandler;
                _DBufMgrEvents_ToolMovedEventHandler val2;
                do
                {
                    val2 = val;
                    _DBufMgrEvents_ToolMovedEventHandler value2 = (_DBufMgrEvents_ToolMovedEventHandler)Delegate.Combine(val2, value);
                    val = Interlocked.CompareExchange(ref toolMovedHandler, value2, val2);
                }
                while ((object)val != (object)val2);
            }
            // Removal mirrors the add path; a null result after the last removal makes
            // RaiseOnToolMoved skip the call.
            remove
            {
                _DBufMgrEvents_ToolMovedEventHandler val = toolMovedHandler;
                _DBufMgrEvents_ToolMovedEventHandler val2;
                do
                {
                    val2 = val;
                    _DBufMgrEvents_ToolMovedEventHandler value2 = (_DBufMgrEvents_ToolMovedEventHandler)Delegate.Remove(val2, value);
                    val = Interlocked.CompareExchange(ref toolMovedHandler, value2, val2);
                }
                while ((object)val != (object)val2);
            }
        }

        /// <summary>
        /// The only event typed as the standard EventHandler; the accessor loop is otherwise the
        /// same as for the control-specific events.
        /// </summary>
        public event EventHandler AcquireDone
        {
            add
            {
                EventHandler val = acquireDoneHandler;
                EventHandler val2;
                do
                {
                    val2 = val;
                    // The cast back to EventHandler is needed because Delegate.Combine returns the
                    // base Delegate type.
                    EventHandler value2 = (EventHandler)Delegate.Combine(val2, value);
                    val = Interlocked.CompareExchange(ref acquireDoneHandler, value2, val2);
                }
                while ((object)val != (object)val2);
            }
            // Removal loop for AcquireDone with the same retry behaviour under concurrent updates.
            remove
            {
                EventHandler val = acquireDoneHandler;
                EventHandler val2;
                do
                {
                    val2 = val;
                    EventHandler value2 = (EventHandler)Delegate.Remove(val2, value);
                    val = Interlocked.CompareExchange(ref acquireDoneHandler, value2, val2);
                }
                while ((object)val != (object)val2);
            }
        }

        /// <summary>
        /// Named with an Event suffix so it stays apart from the KeyDown event Control already
        /// defines; the two are separate, and this class raises only this one through
        /// RaiseOnKeyDownEvent.
        /// </summary>
        public event _DBufMgrEvents_KeyDownEventHandler KeyDownEvent
        {
            add
            {
                // Snapshot for the compare-and-swap loop guarding keyDownHandler.
                _DBufMgrEvents_KeyDownEventHandler val = keyDownHandler;
                _DBufMgrEvents_KeyDownEventHandler val2;
                do
                {
                    val2 = val;
                    _DBufMgrEvents_KeyDownEventHandler value2 = (_DBufMgrEvents_KeyDownEventHandler)Delegate.Combine(val2, value);
                    val = Interlocked.CompareExchange(ref keyDownHandler, value2, val2);
                }
                while ((object)val != (object)val2);
            }
            remove
            {
                _DBufMgrEvents_KeyDownEventHandler val = keyDownHandler;
                _DBufMgrEvents_KeyDownEventHandler val2;
                do
                {
                    val2 = val;
                    _DBufMgrEvents_KeyDownEventHandler value2 = (_DBufMgrEvents_KeyDownEventHandler)Delegate.Remove(val2, value);
                    val = Interlocked.CompareExchange(ref keyDownHandler, value2, val2);
                }
                while ((object)val != (object)val2);
            }
        }

        /// <summary>
        /// Like KeyDownEvent, the suffix keeps this apart from Control's own KeyPress event;
        /// subscribers here are reached only through RaiseOnKeyPressEvent.
        /// </summary>
        public event _DBufMgrEvents_KeyPressEventHandler KeyPressEvent
        {
            add
            {
                _DBufMgrEvents_KeyPressEventHandler val = keyPressHandler;
                _DBufMgrEvents_KeyPressEventHandler val2;
                do
                {
                    val2 = val;
                    _DBufMgrEvents_KeyPressEventHandler value2 = (_DBufMgrEvents_KeyPressEventHandler)Delegate.Combine(val2, value);
                    val = Interlocked.CompareExchange(ref keyPressHandler, value2, val2);
                }
                while ((object)val != (object)val2);
            }
            // Removal loop for KeyPressEvent; it retries until the swap lands on the value it
            // read.
            remove
            {
                _DBufMgrEvents_KeyPressEventHandler val = keyPressHandler;
                _DBufMgrEvents_KeyPressEventHandler val2;
                do
                {
                    val2 = val;
                    _DBufMgrEvents_KeyPressEventHandler value2 = (_DBufMgrEvents_KeyPressEventHandler)Delegate.Remove(val2, value);
                    val = Interlocked.CompareExchange(ref keyPressHandler, value2, val2);
                }
                while ((object)val != (object)val2);
            }
        }

        /// <summary>
        /// Separate from Control's KeyUp event; subscribers are stored in keyUpHandler and invoked
        /// by RaiseOnKeyUpEvent.
        /// </summary>
        public event _DBufMgrEvents_KeyUpEventHandler KeyUpEvent
        {
            add
            {
                _DBufMgrEvents_KeyUpEventHandler val = keyUpHandler;
                _DBufMgrEvents_KeyUpEventHandler val2;
                do
                {
                    val2 = val;
                    _DBufMgrEvents_KeyUpEventHandler value2 = (_DBufMgrEvents_KeyUpEventHandler)Delegate.Combine(val2, value);
                    val = Interlocked.CompareExchange(ref keyUpHandler, value2, val2);
                }
                while ((object)val != (object)val2);
            }
            // Removal path for KeyUpEvent using the same retry pattern.
            remove
            {
                _DBufMgrEvents_KeyUpEventHandler val = keyUpHandler;
                _DBufMgrEvents_KeyUpEventHandler val2;
                do
                {
                    val2 = val;
                    _DBufMgrEvents_KeyUpEventHandler value2 = (_DBufMgrEvents_KeyUpEventHandler)Delegate.Remove(val2, value);
                    val = Interlocked.CompareExchange(ref keyUpHandler, value2, val2);
                }
                while ((object)val != (object)val2);
            }
        }

        /// <summary>
        /// Lock-free subscription for ToolToBeDeleted, invoked by RaiseOnToolToBeDeleted.
        /// </summary>
        public event _DBufMgrEvents_ToolToBeDeletedEventHandler ToolToBeDeleted
        {
            add
            {
                _DBufMgrEvents_ToolToBeDeletedEventHandler val = toolToBeDeletedHandler;
                _DBufMgrEvents_ToolToBeDeletedEventHandler val2;
                do
                {
                    val2 = val;
                    _DBufMgrEvents_ToolToBeDeletedEventHandler value2 = (_DBufMgrEvents_ToolToBeDeletedEventHandler)Delegate.Combine(val2, value);
                    val = Interlocked.CompareExchange(ref toolToBeDeletedHandler, value2, val2);
                }
                while ((object)val != (object)val2);
            }
            // Removal loop for ToolToBeDeleted; the field becomes null once its last handler is
            // gone.
            remove
            {
                _DBufMgrEvents_ToolToBeDeletedEventHandler val = toolToBeDeletedHandler;
                _DBufMgrEvents_ToolToBeDeletedEventHandler val2;
                do
                {
                    val2 = val;
                    _DBufMgrEvents_ToolToBeDeletedEventHandler value2 = (_DBufMgrEvents_ToolToBeDeletedEventHandler)Delegate.Remove(val2, value);
                    val = Interlocked.CompareExchange(ref toolToBeDeletedHandler, value2, val2);
                }
                while ((object)val != (object)val2);
            }
        }

        /// <summary>
        /// Kept apart from Control's MouseDown event by the suffix; only RaiseOnMouseDownEvent
        /// invokes these handlers.
        /// </summary>
        public event _DBufMgrEvents_MouseDownEventHandler MouseDownEvent
        {
            add
            {
                _DBufMgrEvents_MouseDownEventHandler val = mouseDownHandler;
                _DBufMgrEvents_MouseDownEventHandler val2;
                do
                {
                    val2 = val;
                    _DBufMgrEvents_MouseDownEventHandler value2 = (_DBufMgrEvents_MouseDownEventHandler)Delegate.Combine(val2, value);
                    val = Interlocked.CompareExchange(ref mouseDownHandler, value2, val2);
                }
                while ((object)val != (object)val2);
            }
            // Removal loop for MouseDownEvent with the usual retry on a concurrent change.
            remove
            {
                _DBufMgrEvents_MouseDownEventHandler val = mouseDownHandler;
                _DBufMgrEvents_MouseDownEventHandler val2;
                do
                {
                    val2 = val;
                    _DBufMgrEvents_MouseDownEventHandler value2 = (_DBufMgrEvents_MouseDownEventHandler)Delegate.Remove(val2, value);
                    val = Interlocked.CompareExchange(ref mouseDownHandler, value2, val2);
                }
                while ((object)val != (object)val2);
            }
        }

        /// <summary>
        /// Separate from Control's MouseUp; stored in mouseUpHandler for RaiseOnMouseUpEvent.
        /// </summary>
        public event _DBufMgrEvents_MouseUpEventHandler MouseUpEvent
        {
            add
            {
                _DBufMgrEvents_MouseUpEventHandler val = mouseUpHandler;
                _DBufMgrEvents_MouseUpEventHandler val2;
                do
                {
                    val2 = val;
                    _DBufMgrEvents_MouseUpEventHandler value2 = (_DBufMgrEvents_MouseUpEventHandler)Delegate.Combine(val2, value);
                    val = Interlocked.CompareExchange(ref mouseUpHandler, value2, val2);
                }
                while ((object)val != (object)val2);
            }
            // Removal loop for MouseUpEvent.
            remove
            {
                _DBufMgrEvents_MouseUpEventHandler val = mouseUpHandler;
                _DBufMgrEvents_MouseUpEventHandler val2;
                do
                {
                    val2 = val;
                    _DBufMgrEvents_MouseUpEventHandler value2 = (_DBufMgrEvents_MouseUpEventHandler)Delegate.Remove(val2, value);
                    val = Interlocked.CompareExchange(ref mouseUpHandler, value2, val2);
                }
                while ((object)val != (object)val2);
            }
        }

        /// <summary>
        /// Separate from Control's MouseMove; stored in mouseMoveHandler for RaiseOnMouseMoveEvent.
        /// </summary>
        public event _DBufMgrEvents_MouseMoveEventHandler MouseMoveEvent
        {
            add
            {
                _DBufMgrEvents_MouseMoveEventHandler val = mouseMoveHandler;
                _DBufMgrEvents_MouseMoveEventHandler val2;
                do
                {
                    val2 = val;
                    _DBufMgrEvents_MouseMoveEventHandler value2 = (_DBufMgrEvents_MouseMoveEventHandler)Delegate.Combine(val2, value);
                    val = Interlocked.CompareExchange(ref mouseMoveHandler, value2, val2);
                }
                while ((object)val != (object)val2);
            }
            // Removal loop for MouseMoveEvent, retried until no other thread changed the field in
            // between.
            remove
            {
                _DBufMgrEvents_MouseMoveEventHandler val = mouseMoveHandler;
                _DBufMgrEvents_MouseMoveEventHandler val2;
                do
                {
                    val2 = val;
                    _DBufMgrEvents_MouseMoveEventHandler value2 = (_DBufMgrEvents_MouseMoveEventHandler)Delegate.Remove(val2, value);
                    val = Interlocked.CompareExchange(ref mouseMoveHandler, value2, val2);
                }
                while ((object)val != (object)val2);
            }
        }

        /// <summary>
        /// Lock-free subscription for ToolInserted, invoked by RaiseOnToolInserted.
        /// </summary>
        public event _DBufMgrEvents_ToolInsertedEventHandler ToolInserted
        {
            add
            {
                _DBufMgrEvents_ToolInsertedEventHandler val = toolInsertedHandler;
                _DBufMgrEvents_ToolInsertedEventHandler val2;
                do
                {
                    val2 = val;
                    _DBufMgrEvents_ToolInsertedEventHandler value2 = (_DBufMgrEvents_ToolInsertedEventHandler)Delegate.Combine(val2, value);
                    val = Interlocked.CompareExchange(ref toolInsertedHandler, value2, val2);
                }
                while ((object)val != (object)val2);
            }
            // Removal loop for ToolInserted.
            remove
            {
                _DBufMgrEvents_ToolInsertedEventHandler val = toolInsertedHandler;
                _DBufMgrEvents_ToolInsertedEventHandler val2;
                do
                {
                    val2 = val;
                    _DBufMgrEvents_ToolInsertedEventHandler value2 = (_DBufMgrEvents_ToolInsertedEventHandler)Delegate.Remove(val2, value);
                    val = Interlocked.CompareExchange(ref toolInsertedHandler, value2, val2);
                }
                while ((object)val != (object)val2);
            }
        }

        /// <summary>
        /// Lock-free subscription for ToolRegenerated; the Regenerate method below is a plain call
        /// into COM and does not invoke this handler itself.
        /// </summary>
        public event _DBufMgrEvents_ToolRegeneratedEventHandler ToolRegenerated
        {
            add
            {
                _DBufMgrEvents_ToolRegeneratedEventHandler val = toolRegeneratedHandler;
                _DBufMgrEvents_ToolRegeneratedEventHandler val2;
                do
                {
                    val2 = val;
                    _DBufMgrEvents_ToolRegeneratedEventHandler value2 = (_DBufMgrEvents_ToolRegeneratedEventHandler)Delegate.Combine(val2, value);
                    val = Interlocked.CompareExchange(ref toolRegeneratedHandler, value2, val2);
                }
                while ((object)val != (object)val2);
            }
            // Removal loop for ToolRegenerated.
            remove
            {
                _DBufMgrEvents_ToolRegeneratedEventHandler val = toolRegeneratedHandler;
                _DBufMgrEvents_ToolRegeneratedEventHandler val2;
                do
                {
                    val2 = val;
                    _DBufMgrEvents_ToolRegeneratedEventHandler value2 = (_DBufMgrEvents_ToolRegeneratedEventHandler)Delegate.Remove(val2, value);
                    val = Interlocked.CompareExchange(ref toolRegeneratedHandler, value2, val2);
                }
                while ((object)val != (object)val2);
            }
        }

        /// <summary>
        /// Lock-free subscription for ZoomChanged; ZoomIn, ZoomOut and ZoomTo in this class do not
        /// invoke it themselves, so any notification comes only through RaiseOnZoomChanged.
        /// </summary>
        public event _DBufMgrEvents_ZoomChangedEventHandler ZoomChanged
        {
            add
            {
                _DBufMgrEvents_ZoomChangedEventHandler val = zoomChangedHandler;
                _DBufMgrEvents_ZoomChangedEventHandler val2;
                do
                {
                    val2 = val;
                    _DBufMgrEvents_ZoomChangedEventHandler value2 = (_DBufMgrEvents_ZoomChangedEventHandler)Delegate.Combine(val2, value);
                    val = Interlocked.CompareExchange(ref zoomChangedHandler, value2, val2);
                }
                while ((object)val != (object)val2);
            }
            // Removal loop for ZoomChanged, the last of the event accessors.
            remove
            {
                _DBufMgrEvents_ZoomChangedEventHandler val = zoomChangedHandler;
                _DBufMgrEvents_ZoomChangedEventHandler val2;
                do
                {
                    val2 = val;
                    _DBufMgrEvents_ZoomChangedEventHandler value2 = (_DBufMgrEvents_ZoomChangedEventHandler)Delegate.Remove(val2, value);
                    val = Interlocked.CompareExchange(ref zoomChangedHandler, value2, val2);
                }
                while ((object)val != (object)val2);
            }
        }

        /// <summary>
        /// Method wrappers share the property guard: MethodInvoke marks the failed access as a
        /// call, then the arguments go straight to the COM method of the same name.
        /// </summary>
        public virtual void AcquireStop()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AcquireStop", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AcquireStop();
        }

        /// <summary>
        /// Guarded pass-through with no arguments and no result.
        /// </summary>
        public virtual void RefreshView()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RefreshView", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.RefreshView();
        }

        /// <summary>
        /// Returns the COM method's int result unchanged; the local variable only holds it before
        /// returning, with no check or conversion.
        /// </summary>
        public virtual int OffscreenDCGet()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OffscreenDCGet", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = ocx.OffscreenDCGet();
            return num;
        }

        /// <summary>
        /// Parameterless overload that passes true for drawNow, so callers who do not care get the
        /// same behaviour as OffscreenDCRelease(true).
        /// </summary>
        public virtual void OffscreenDCRelease()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OffscreenDCRelease", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.OffscreenDCRelease(true);
        }

        /// <summary>
        /// Overload that lets the caller choose drawNow explicitly; both overloads reach the same
        /// COM method.
        /// </summary>
        public virtual void OffscreenDCRelease(bool drawNow)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OffscreenDCRelease", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.OffscreenDCRelease(drawNow);
        }

        /// <summary>
        /// The coordinates are passed by reference so the COM method can overwrite them in place;
        /// after the call the caller's own variables hold the converted values, and nothing is
        /// returned.
        /// </summary>
        public virtual void PixelCtrlToBuf(ref short xPixel, ref short yPixel)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PixelCtrlToBuf", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.PixelCtrlToBuf(ref xPixel, ref yPixel);
        }

        /// <summary>
        /// Same in-place ref scheme as PixelCtrlToBuf, with the call going the other way; since
        /// both are short, coordinates are bounded by the short range on entry and exit.
        /// </summary>
        public virtual void PixelBufToCtrl(ref short xPixel, ref short yPixel)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PixelBufToCtrl", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.PixelBufToCtrl(ref xPixel, ref yPixel);
        }

        /// <summary>
        /// Forwards the flag and both sizes as given; no check is made here that the sizes are
        /// positive.
        /// </summary>
        public virtual void CropImageToSetSize(bool bCrop, int sizex, int sizey)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CropImageToSetSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.CropImageToSetSize(bCrop, sizex, sizey);
        }

        /// <summary>
        /// Guarded pass-through; this calls the COM method of that name, not Control.Update.
        /// </summary>
        public virtual void UpdateWindow()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("UpdateWindow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.UpdateWindow();
        }

        /// <summary>
        /// Forwards double coordinates unchanged; this wrapper keeps no pen position of its own, so
        /// any state between MoveTo and LineTo lives in the COM control.
        /// </summary>
        public virtual void MoveTo(double x, double y)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("MoveTo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.MoveTo(x, y);
        }

        /// <summary>
        /// Forwards the end point to the COM control; it relies on whatever position the control
        /// holds, which this class does not track.
        /// </summary>
        public virtual void LineTo(double x, double y)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("LineTo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.LineTo(x, y);
        }

        /// <summary>
        /// Colour parts are passed as shorts, so values outside 0 to 255 are not rejected here and
        /// reach the COM control as given.
        /// </summary>
        public virtual void SetPenColor(short red, short green, short blue)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetPenColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetPenColor(red, green, blue);
        }

        /// <summary>
        /// Forwards centre and size; size is a short, with no range check in this wrapper.
        /// </summary>
        public virtual void CrossAt(double x, double y, short size)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CrossAt", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.CrossAt(x, y, size);
        }

        /// <summary>
        /// Passes both corners in the given order; this wrapper does not swap or normalise them if
        /// x1 is greater than x2.
        /// </summary>
        public virtual void Rectangle(double x1, double y1, double x2, double y2)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Rectangle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Rectangle(x1, y1, x2, y2);
        }

        /// <summary>
        /// Same corner order as Rectangle, forwarded unchanged.
        /// </summary>
        public virtual void Ellipse(double x1, double y1, double x2, double y2)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Ellipse", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Ellipse(x1, y1, x2, y2);
        }

        /// <summary>
        /// Colour parts as shorts, forwarded without range checks, matching SetPenColor.
        /// </summary>
        public virtual void SetTextColor(short red, short green, short blue)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetTextColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetTextColor(red, green, blue);
        }

        /// <summary>
        /// Same short colour-part scheme as SetTextColor and SetPenColor.
        /// </summary>
        public virtual void SetBkColor(short red, short green, short blue)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetBkColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetBkColor(red, green, blue);
        }

        /// <summary>
        /// The mode number is forwarded as is; this class defines no names or checks for its
        /// values.
        /// </summary>
        public virtual void SetBkMode(short mode)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetBkMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetBkMode(mode);
        }

        /// <summary>
        /// Guarded pass-through with no arguments.
        /// </summary>
        public virtual void ClearOverlay()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ClearOverlay", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ClearOverlay();
        }

        /// <summary>
        /// The string is handed to COM unchanged, including null or empty, so how those are handled
        /// is left to the control.
        /// </summary>
        public virtual void TextOut(double x, double y, string text)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TextOut", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.TextOut(x, y, text);
        }

        /// <summary>
        /// Short overload that passes false for all three clear flags, so calling it equals calling
        /// the full overload with lowClear, midClear and highClear false.
        /// </summary>
        public virtual void ThresholdColormap(short lowthresh, short highthresh, short lowR, short lowG, short lowB, short midR, short midG, short midB, short highR, short highG, short highB)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ThresholdColormap", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The last three arguments are the fixed false flags; every other value, including the
            // two thresholds, is forwarded unchanged and not checked for order.
            ocx.ThresholdColormap(lowthresh, highthresh, lowR, lowG, lowB, midR, midG, midB, highR, highG, highB, false, false, false);
        }

        /// <summary>
        /// Full overload that forwards all fourteen arguments, letting the caller set each clear
        /// flag.
        /// </summary>
        public virtual void ThresholdColormap(short lowthresh, short highthresh, short lowR, short lowG, short lowB, short midR, short midG, short midB, short highR, short highG, short highB, bool lowClear, bool midClear, bool highClear)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ThresholdColormap", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ThresholdColormap(lowthresh, highthresh, lowR, lowG, lowB, midR, midG, midB, highR, highG, highB, lowClear, midClear, highClear);
        }

        /// <summary>
        /// Guarded pass-through with no arguments.
        /// </summary>
        public virtual void DefaultColormap()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DefaultColormap", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.DefaultColormap();
        }

        /// <summary>
        /// The file name is forwarded unchanged; nothing here checks the path, the extension or
        /// whether the file exists.
        /// </summary>
        public virtual void OffscreenDCSave(string bmpFileName)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OffscreenDCSave", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.OffscreenDCSave(bmpFileName);
        }

        /// <summary>
        /// Guarded pass-through with no arguments.
        /// </summary>
        public virtual void PureColormap()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PureColormap", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.PureColormap();
        }

        /// <summary>
        /// The fill colour is a uint handed straight to COM; this class does not convert it from a
        /// .NET Color the way BackColor does.
        /// </summary>
        public virtual void RectangleFilled(double x1, double y1, double x2, double y2, uint crFill)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RectangleFilled", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.RectangleFilled(x1, y1, x2, y2, crFill);
        }

        /// <summary>
        /// Same uint fill colour as RectangleFilled, forwarded without conversion.
        /// </summary>
        public virtual void EllipseFilled(double x1, double y1, double x2, double y2, uint crFill)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("EllipseFilled", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.EllipseFilled(x1, y1, x2, y2, crFill);
        }

        /// <summary>
        /// Also the target of the about-box delegate set in the constructor, so an about-box
        /// request before attachment throws like any other call.
        /// </summary>
        public virtual void AboutBox()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AboutBox();
        }

        /// <summary>
        /// Returns the COM method's int result unchanged; this wrapper does not interpret it or
        /// turn a failure code into an exception.
        /// </summary>
        public virtual int Edit(int hBufferDm, short userMode)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Edit", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = ocx.Edit(hBufferDm, userMode);
            return num;
        }

        /// <summary>
        /// Int result from COM is returned as is, with no interpretation here.
        /// </summary>
        public virtual int Test()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Test", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = ocx.Test();
            return num;
        }

        /// <summary>
        /// Takes an object, which COM receives as a variant; any type check on hStep happens inside
        /// the control.
        /// </summary>
        public virtual int Select(object hStep)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Select", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = ocx.Select(hStep);
            return num;
        }

        /// <summary>
        /// Int result returned unchanged from the COM call.
        /// </summary>
        public virtual int TrainSelectedTool()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TrainSelectedTool", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = ocx.TrainSelectedTool();
            return num;
        }

        /// <summary>
        /// Int result returned unchanged from the COM call.
        /// </summary>
        public virtual int TryoutSelectedTool()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TryoutSelectedTool", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = ocx.TryoutSelectedTool();
            return num;
        }

        /// <summary>
        /// The flag is a short, not a bool, and is forwarded without conversion.
        /// </summary>
        public virtual int DimActiveMenuItems(short bDim)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DimActiveMenuItems", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = ocx.DimActiveMenuItems(bDim);
            return num;
        }

        /// <summary>
        /// The bool and the int result pass through unchanged; any live-mode change is reported, if
        /// at all, through the LiveModeChanged event, not by this method.
        /// </summary>
        public virtual int LiveVideo(bool bStart)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("LiveVideo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = ocx.LiveVideo(bStart);
            return num;
        }

        /// <summary>
        /// Both arguments go to COM as given; a negative or zero timeout is not checked here, and
        /// the int result is returned unchanged.
        /// </summary>
        public virtual int Acquire(bool bSync, int syncTimeout)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Acquire", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = ocx.Acquire(bSync, syncTimeout);
            return num;
        }

        /// <summary>
        /// The mode is forwarded as a short, with no validation of its value here.
        /// </summary>
        public virtual int SetUIMode(short mode)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetUIMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = ocx.SetUIMode(mode);
            return num;
        }

        /// <summary>
        /// Int result from COM returned unchanged.
        /// </summary>
        public virtual int ZoomIn()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ZoomIn", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = ocx.ZoomIn();
            return num;
        }

        /// <summary>
        /// Int result from COM returned unchanged.
        /// </summary>
        public virtual int ZoomOut()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ZoomOut", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = ocx.ZoomOut();
            return num;
        }

        /// <summary>
        /// Numerator and denominator are forwarded as shorts; a zero denominator is not rejected
        /// here, so how it is handled is up to the COM control.
        /// </summary>
        public virtual int ZoomTo(short scaleNumerator, short scaleDenominator)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ZoomTo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = ocx.ZoomTo(scaleNumerator, scaleDenominator);
            return num;
        }

        /// <summary>
        /// Path forwarded unchanged; the int result is returned without being checked.
        /// </summary>
        public virtual int SaveCurrentImage(string strFileName)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveCurrentImage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = ocx.SaveCurrentImage(strFileName);
            return num;
        }

        /// <summary>
        /// Path forwarded unchanged; the int result is returned without being checked.
        /// </summary>
        public virtual int OpenImage(string strFileName)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OpenImage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = ocx.OpenImage(strFileName);
            return num;
        }

        /// <summary>
        /// Guarded pass-through with a single bool argument and no result.
        /// </summary>
        public virtual void Regenerate(bool bAcquire)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Regenerate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Regenerate(bAcquire);
        }

        /// <summary>
        /// Int coordinates forwarded unchanged and the COM result returned as is; the scroll
        /// position properties are separate members of the control.
        /// </summary>
        public virtual int ScrollTo(int x, int y)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ScrollTo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = ocx.ScrollTo(x, y);
            return num;
        }

        /// <summary>
        /// AxHost calls this to hook up event delivery. It uses ocx as the event source, so it
        /// depends on AttachInterfaces having stored it first. Any exception is caught and dropped,
        /// leaving the control usable but with no events arriving.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The multicaster is built before the connection so the connection point has a
                // sink object to call.
                eventMulticaster = new BufMgrCtrlEventMulticaster(this);
                // Registers the sink on the control's _DBufMgrEvents connection point; the
                // returned cookie is the only handle kept for later disconnection.
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(_DBufMgrEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this when detaching from the COM control, to break the connection made by
        /// CreateSink.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // If CreateSink failed, cookie is null and this line throws; the catch below
                // absorbs that, as well as any failure from the COM side during disconnection.
                cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this to obtain the control's interface once the COM object exists; ocx is
        /// assigned only here.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // GetOcx returns the underlying object and the cast selects the _DBufMgr
                // interface. If the cast throws, the exception is dropped and ocx stays null, so
                // later calls fail with InvalidActiveXStateException rather than here.
                ocx = (_DBufMgr)GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fires ToolTrained for all current subscribers. It is internal, so only code in this
        /// assembly can raise it, and it passes sender and the event object through unchanged.
        /// </summary>
        internal void RaiseOnToolTrained(object sender, _DBufMgrEvents_ToolTrainedEvent e)
        {
            // The null check skips the call when nobody has subscribed; the field is read again
            // for the call, so a handler removed between the check and the call may still see null
            // there.
            if (toolTrainedHandler != null)
            {
                toolTrainedHandler(sender, e);
            }
        }

        /// <summary>
        /// Fires ToolSelected when at least one handler is subscribed, passing the arguments
        /// through unchanged.
        /// </summary>
        internal void RaiseOnToolSelected(object sender, _DBufMgrEvents_ToolSelectedEvent e)
        {
            if (toolSelectedHandler != null)
            {
                toolSelectedHandler(sender, e);
            }
        }

        /// <summary>
        /// Fires LiveModeChanged when at least one handler is subscribed.
        /// </summary>
        internal void RaiseOnLiveModeChanged(object sender, _DBufMgrEvents_LiveModeChangedEvent e)
        {
            if (liveModeChangedHandler != null)
            {
                liveModeChangedHandler(sender, e);
            }
        }

        /// <summary>
        /// Fires ToolMoved when at least one handler is subscribed.
        /// </summary>
        internal void RaiseOnToolMoved(object sender, _DBufMgrEvents_ToolMovedEvent e)
        {
            if (toolMovedHandler != null)
            {
                toolMovedHandler(sender, e);
            }
        }

        /// <summary>
        /// Fires AcquireDone with a plain EventArgs, matching the standard EventHandler type of its
        /// field.
        /// </summary>
        internal void RaiseOnAcquireDone(object sender, EventArgs e)
        {
            if (acquireDoneHandler != null)
            {
                acquireDoneHandler(sender, e);
            }
        }

        /// <summary>
        /// Fires KeyDownEvent; Control's own KeyDown subscribers are not called from here.
        /// </summary>
        internal void RaiseOnKeyDownEvent(object sender, _DBufMgrEvents_KeyDownEvent e)
        {
            if (keyDownHandler != null)
            {
                keyDownHandler(sender, e);
            }
        }

        /// <summary>
        /// Fires KeyPressEvent; Control's KeyPress subscribers are separate and not called from
        /// here.
        /// </summary>
        internal void RaiseOnKeyPressEvent(object sender, _DBufMgrEvents_KeyPressEvent e)
        {
            if (keyPressHandler != null)
            {
                keyPressHandler(sender, e);
            }
        }

        /// <summary>
        /// Fires KeyUpEvent when at least one handler is subscribed.
        /// </summary>
        internal void RaiseOnKeyUpEvent(object sender, _DBufMgrEvents_KeyUpEvent e)
        {
            if (keyUpHandler != null)
            {
                keyUpHandler(sender, e);
            }
        }

        /// <summary>
        /// Fires ToolToBeDeleted when at least one handler is subscribed; an exception thrown by a
        /// handler propagates to the caller of this method.
        /// </summary>
        internal void RaiseOnToolToBeDeleted(object sender, _DBufMgrEvents_ToolToBeDeletedEvent e)
        {
            if (toolToBeDeletedHandler != null)
            {
                toolToBeDeletedHandler(sender, e);
            }
        }

        /// <summary>
        /// Fires MouseDownEvent; Control's MouseDown subscribers are separate.
        /// </summary>
        internal void RaiseOnMouseDownEvent(object sender, _DBufMgrEvents_MouseDownEvent e)
        {
            if (mouseDownHandler != null)
            {
                mouseDownHandler(sender, e);
            }
        }

        /// <summary>
        /// Fires MouseUpEvent when at least one handler is subscribed.
        /// </summary>
        internal void RaiseOnMouseUpEvent(object sender, _DBufMgrEvents_MouseUpEvent e)
        {
            if (mouseUpHandler != null)
            {
                mouseUpHandler(sender, e);
            }
        }

        /// <summary>
        /// Fires MouseMoveEvent when at least one handler is subscribed.
        /// </summary>
        internal void RaiseOnMouseMoveEvent(object sender, _DBufMgrEvents_MouseMoveEvent e)
        {
            if (mouseMoveHandler != null)
            {
                mouseMoveHandler(sender, e);
            }
        }

        /// <summary>
        /// Fires ToolInserted when at least one handler is subscribed.
        /// </summary>
        internal void RaiseOnToolInserted(object sender, _DBufMgrEvents_ToolInsertedEvent e)
        {
            if (toolInsertedHandler != null)
            {
                toolInsertedHandler(sender, e);
            }
        }

        /// <summary>
        /// Fires ToolRegenerated when at least one handler is subscribed.
        /// </summary>
        internal void RaiseOnToolRegenerated(object sender, _DBufMgrEvents_ToolRegeneratedEvent e)
        {
            if (toolRegeneratedHandler != null)
            {
                toolRegeneratedHandler(sender, e);
            }
        }

        /// <summary>
        /// Fires ZoomChanged when at least one handler is subscribed.
        /// </summary>
        internal void RaiseOnZoomChanged(object sender, _DBufMgrEvents_ZoomChangedEvent e)
        {
            if (zoomChangedHandler != null)
            {
                zoomChangedHandler(sender, e);
            }
        }

        /// <summary>
        /// Exposes the raw COM interface for members this wrapper does not forward. Unlike the
        /// other members it never throws: it returns null before attachment or after a failed cast,
        /// so callers must check for null themselves.
        /// </summary>
        public _DBufMgr EmbeddedBufMgr => ocx;
    }
}
