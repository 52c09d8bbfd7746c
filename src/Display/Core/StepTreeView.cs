/*
 * Hosts the step tree ActiveX control in Windows Forms through AxHost and exposes its properties
 * and methods as managed members that forward to the _StepTreeView interface held in ocx.
 * AttachInterfaces fills ocx from GetOcx, and until it has done so, every property and method
 * except Font throws InvalidActiveXStateException. Events are backed by private delegate fields
 * behind synchronized add and remove accessors. CreateSink advises a StepTreeViewEventMulticaster
 * on the control's __StepTreeView connection point, and the internal Raise methods invoke the
 * delegate fields. Colors cross as OLE color values converted with AxHost helpers, except in
 * NodeTextColorSet, which takes the raw value.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.ComponentModel;
using AxHost = System.Windows.Forms.AxHost;
using Dortevan.Internals;
using Dortevan.Steps;
namespace Dortevan.Display.Core
{
	/// <summary>
	/// DefaultEvent makes the designer wire CompositeNameChanged when the control is
	/// double-clicked, and DesignTimeVisible keeps the control on the design surface. The class id
	/// here is the same one the constructor hands to AxHost.
	/// </summary>
	[DefaultEvent("CompositeNameChanged")]
	[DesignTimeVisible(true)]
	[AxHost.ClsidAttribute("{b2aeb16e-1434-11d6-8edd-00b0d022c77c}")]
	public class StepTreeView : AxHost
	{
		/// <summary>
		/// This is obtained in AttachInterfaces and is null until then. Every guard below tests it
		/// before touching the control.
		/// </summary>
		private _StepTreeView ocx;

		/// <summary>
		/// Holds the sink that CreateSink creates and advises.
		/// </summary>
		private StepTreeViewEventMulticaster eventMulticaster;

		/// <summary>
		/// Holds the cookie from the advise in CreateSink; DetachSink disconnects through it.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;

		/// <summary>
		/// Each of these delegate fields backs one of the explicit events declared below. The add
		/// and remove accessors rewrite it, and the matching Raise method reads it.
		/// </summary>
		private __StepTreeView_CompositeNameChangedEventHandler onCompositeNameChangedEvent;

		/// <summary>
		/// ClickEvent, DblClick, NameChangeBegin and NameChangeEnd are plain EventHandler events,
		/// so their Raise methods take an EventArgs rather than a control-specific event object.
		/// </summary>
		private EventHandler onClickEventEvent;

		private EventHandler onDblClickEvent;

		private __StepTreeView_KeyDownEventHandler onKeyDownEventEvent;

		private __StepTreeView_KeyPressEventHandler onKeyPressEventEvent;

		private __StepTreeView_KeyUpEventHandler onKeyUpEventEvent;

		private __StepTreeView_MouseDownEventHandler onMouseDownEventEvent;

		private __StepTreeView_MouseMoveEventHandler onMouseMoveEventEvent;

		private __StepTreeView_MouseUpEventHandler onMouseUpEventEvent;

		private __StepTreeView_NodeOpenedEventHandler onNodeOpenedEvent;

		private __StepTreeView_NodeClosedEventHandler onNodeClosedEvent;

		private __StepTreeView_NodeSelectedEventHandler onNodeSelectedEvent;

		private EventHandler onNameChangeBeginEvent;

		private EventHandler onNameChangeEndEvent;

		/// <summary>
		/// AxHost creates the ActiveX control from this class id; the string here has no braces,
		/// while the attribute's does.
		/// </summary>
		public StepTreeView()
			: base("b2aeb16e-1434-11d6-8edd-00b0d022c77c")
		{
		}

		/// <summary>
		/// DispId ties the property to the dispatch id of the matching member on the control.
		/// Hidden keeps the designer from writing the value into generated code, so the value has
		/// to be set in code at run time.
		/// </summary>
		[DispId(1745027390)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool AllowNameChange
		{
			get
			{
				// With no interface to call, because AttachInterfaces has not run or did not
				// succeed, the accessor throws InvalidActiveXStateException naming the property
				// and whether it was a get or a set. Every other forwarding member follows the
				// same rule.
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("AllowNameChange", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				// The value is read from the control on each call; nothing is cached on the
				// managed side.
				return ocx.AllowNameChange;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("AllowNameChange", AxHost.ActiveXInvokeKind.PropertySet);
				}
				// The value goes straight to the control, so any range or validity check is the
				// control's.
				ocx.AllowNameChange = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1745027389)]
		public virtual bool HighlightTrainSteps
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("HighlightTrainSteps", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.HighlightTrainSteps;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("HighlightTrainSteps", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.HighlightTrainSteps = value;
			}
		}

		[DispId(1745027386)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShowPreProc
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ShowPreProc", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ShowPreProc;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ShowPreProc", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ShowPreProc = value;
			}
		}

		[DispId(1745027385)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShowSetup
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ShowSetup", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ShowSetup;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ShowSetup", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ShowSetup = value;
			}
		}

		[DispId(1745027384)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShowResource
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ShowResource", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ShowResource;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ShowResource", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ShowResource = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1745027383)]
		public virtual bool ShowSymNames
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ShowSymNames", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ShowSymNames;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ShowSymNames", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ShowSymNames = value;
			}
		}

		/// <summary>
		/// CtlEnabled forwards to the control's own Enabled member, which is a different member
		/// from the Enabled property this class inherits from Control.
		/// </summary>
		[DispId(1745027382)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool CtlEnabled
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CtlEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Enabled;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CtlEnabled", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Enabled = value;
			}
		}

		/// <summary>
		/// IconState crosses as the STVIconState enumeration without conversion.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1745027381)]
		public virtual STVIconState IconState
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("IconState", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.IconState;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("IconState", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.IconState = value;
			}
		}

		[DispId(1745027380)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool UseCustomHighlight
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("UseCustomHighlight", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.UseCustomHighlight;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("UseCustomHighlight", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.UseCustomHighlight = value;
			}
		}

		[DispId(1745027379)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShowDatums
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ShowDatums", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ShowDatums;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ShowDatums", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ShowDatums = value;
			}
		}

		/// <summary>
		/// ComAliasName marks the COM-side type as a 32-bit unsigned OLE color rather than a Color,
		/// so both accessors convert.
		/// </summary>
		[DispId(1745027378)]
		[ComAliasName("System.UInt32")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual Color HighlightColor
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("HighlightColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				// GetColorFromOleColor turns the OLE color into a Color. An OLE value of
				// 0x000000FF, with red in the low byte, comes back as red.
				return AxHost.GetColorFromOleColor(ocx.HighlightColor);
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("HighlightColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				// GetOleColorFromColor packs the Color as 0x00BBGGRR, so Color.Red is stored as
				// 0x000000FF; the alpha of value is not carried.
				ocx.HighlightColor = (uint)AxHost.GetOleColorFromColor(value);
			}
		}

		/// <summary>
		/// Browsable false hides this from the property grid. The getter returns whatever object
		/// the control reports, with no wrapping.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1745027377)]
		[Browsable(false)]
		public virtual IComposite SelectedComposite
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SelectedComposite", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SelectedComposite;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SelectedComposite", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SelectedComposite = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1745027376)]
		public virtual bool AllowMultiSelect
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("AllowMultiSelect", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.AllowMultiSelect;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("AllowMultiSelect", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.AllowMultiSelect = value;
			}
		}

		/// <summary>
		/// DispId -512 is the standard font dispatch id. This is the one forwarding member that
		/// does not throw while ocx is null.
		/// </summary>
		[ComAliasName("stdole.StdFont")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(-512)]
		[Browsable(true)]
		public override Font Font
		{
			get
			{
				// PropsValid reports whether AxHost can read the control's properties yet. Until
				// then, or while there is no ocx, the getter returns base.Font.
				if (ocx != null && PropsValid())
				{
					return (Font)AxHost.GetFontFromIFont(ocx.Font);
				}
				return base.Font;
			}
			set
			{
				// The base class is updated first, so the value is kept even when ocx is null, and
				// the getter's fallback returns it.
				base.Font = value;
				if (ocx != null)
				{
					// GetIFontFromFont builds an OLE font from the managed one, and the cast gives
					// the StdFont type that the control's property expects.
					ocx.Font = (stdole.StdFont)AxHost.GetIFontFromFont(value);
				}
			}
		}

		/// <summary>
		/// The collection comes from the control as is, and assigning the property hands the
		/// caller's collection to the control.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1745027375)]
		[Browsable(false)]
		public virtual AvpCollection SelectedComposites
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SelectedComposites", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SelectedComposites;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SelectedComposites", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SelectedComposites = value;
			}
		}

		/// <summary>
		/// Indent is a 16-bit short, so only values from -32768 to 32767 can be passed.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1745027374)]
		public virtual short Indent
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Indent", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Indent;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Indent", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Indent = value;
			}
		}

		/// <summary>
		/// The type is fully qualified because System.Windows.Forms, imported above, has its own
		/// Appearance enumeration.
		/// </summary>
		[DispId(1745027373)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual Dortevan.Internals.Appearance Appearance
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
		/// BorderStyleStock is passed through without conversion.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1745027372)]
		public virtual BorderStyleStock BorderStyle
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

		[DispId(1745027371)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShowHidden
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ShowHidden", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ShowHidden;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ShowHidden", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ShowHidden = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1745027370)]
		public virtual bool ShowPart
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ShowPart", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ShowPart;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ShowPart", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ShowPart = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1745027369)]
		public virtual bool ShowPrivate
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ShowPrivate", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ShowPrivate;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ShowPrivate", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ShowPrivate = value;
			}
		}

		[DispId(1745027368)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool UseCustomAdd
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("UseCustomAdd", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.UseCustomAdd;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("UseCustomAdd", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.UseCustomAdd = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1745027367)]
		public virtual bool AutoUpdateEnable
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("AutoUpdateEnable", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.AutoUpdateEnable;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("AutoUpdateEnable", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.AutoUpdateEnable = value;
			}
		}

		/// <summary>
		/// Synchronized locks the instance during add and remove, so subscriptions made from
		/// different threads cannot overwrite each other's update. Delegate.Combine on a null field
		/// simply yields value.
		/// </summary>
		public event __StepTreeView_CompositeNameChangedEventHandler CompositeNameChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				onCompositeNameChangedEvent = (__StepTreeView_CompositeNameChangedEventHandler)Delegate.Combine(onCompositeNameChangedEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				// Delegate.Remove drops the last matching entry and leaves the field unchanged if
				// value was never added. Removing the only handler sets the field to null, which
				// the Raise method treats as no subscribers.
				onCompositeNameChangedEvent = (__StepTreeView_CompositeNameChangedEventHandler)Delegate.Remove(onCompositeNameChangedEvent, value);
			}
		}

		/// <summary>
		/// The Event suffix on ClickEvent and on the key and mouse events keeps them distinct from
		/// the Click, KeyDown, KeyPress, KeyUp, MouseDown, MouseMove and MouseUp events inherited
		/// from Control.
		/// </summary>
		public event EventHandler ClickEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				onClickEventEvent = (EventHandler)Delegate.Combine(onClickEventEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				onClickEventEvent = (EventHandler)Delegate.Remove(onClickEventEvent, value);
			}
		}

		public event EventHandler DblClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				onDblClickEvent = (EventHandler)Delegate.Combine(onDblClickEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				onDblClickEvent = (EventHandler)Delegate.Remove(onDblClickEvent, value);
			}
		}

		public event __StepTreeView_KeyDownEventHandler KeyDownEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				onKeyDownEventEvent = (__StepTreeView_KeyDownEventHandler)Delegate.Combine(onKeyDownEventEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				onKeyDownEventEvent = (__StepTreeView_KeyDownEventHandler)Delegate.Remove(onKeyDownEventEvent, value);
			}
		}

		public event __StepTreeView_KeyPressEventHandler KeyPressEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				onKeyPressEventEvent = (__StepTreeView_KeyPressEventHandler)Delegate.Combine(onKeyPressEventEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				onKeyPressEventEvent = (__StepTreeView_KeyPressEventHandler)Delegate.Remove(onKeyPressEventEvent, value);
			}
		}

		public event __StepTreeView_KeyUpEventHandler KeyUpEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				onKeyUpEventEvent = (__StepTreeView_KeyUpEventHandler)Delegate.Combine(onKeyUpEventEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				onKeyUpEventEvent = (__StepTreeView_KeyUpEventHandler)Delegate.Remove(onKeyUpEventEvent, value);
			}
		}

		public event __StepTreeView_MouseDownEventHandler MouseDownEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				onMouseDownEventEvent = (__StepTreeView_MouseDownEventHandler)Delegate.Combine(onMouseDownEventEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				onMouseDownEventEvent = (__StepTreeView_MouseDownEventHandler)Delegate.Remove(onMouseDownEventEvent, value);
			}
		}

		public event __StepTreeView_MouseMoveEventHandler MouseMoveEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				onMouseMoveEventEvent = (__StepTreeView_MouseMoveEventHandler)Delegate.Combine(onMouseMoveEventEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				onMouseMoveEventEvent = (__StepTreeView_MouseMoveEventHandler)Delegate.Remove(onMouseMoveEventEvent, value);
			}
		}

		public event __StepTreeView_MouseUpEventHandler MouseUpEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				onMouseUpEventEvent = (__StepTreeView_MouseUpEventHandler)Delegate.Combine(onMouseUpEventEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				onMouseUpEventEvent = (__StepTreeView_MouseUpEventHandler)Delegate.Remove(onMouseUpEventEvent, value);
			}
		}

		public event __StepTreeView_NodeOpenedEventHandler NodeOpened
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				onNodeOpenedEvent = (__StepTreeView_NodeOpenedEventHandler)Delegate.Combine(onNodeOpenedEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				onNodeOpenedEvent = (__StepTreeView_NodeOpenedEventHandler)Delegate.Remove(onNodeOpenedEvent, value);
			}
		}

		public event __StepTreeView_NodeClosedEventHandler NodeClosed
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				onNodeClosedEvent = (__StepTreeView_NodeClosedEventHandler)Delegate.Combine(onNodeClosedEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				onNodeClosedEvent = (__StepTreeView_NodeClosedEventHandler)Delegate.Remove(onNodeClosedEvent, value);
			}
		}

		public event __StepTreeView_NodeSelectedEventHandler NodeSelected
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				onNodeSelectedEvent = (__StepTreeView_NodeSelectedEventHandler)Delegate.Combine(onNodeSelectedEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				onNodeSelectedEvent = (__StepTreeView_NodeSelectedEventHandler)Delegate.Remove(onNodeSelectedEvent, value);
			}
		}

		public event EventHandler NameChangeBegin
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				onNameChangeBeginEvent = (EventHandler)Delegate.Combine(onNameChangeBeginEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				onNameChangeBeginEvent = (EventHandler)Delegate.Remove(onNameChangeBeginEvent, value);
			}
		}

		public event EventHandler NameChangeEnd
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				onNameChangeEndEvent = (EventHandler)Delegate.Combine(onNameChangeEndEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				onNameChangeEndEvent = (EventHandler)Delegate.Remove(onNameChangeEndEvent, value);
			}
		}

		/// <summary>
		/// The coordinates go to the control as floats without conversion, so they must already be
		/// in the units the control uses. The result is whatever composite the control reports at
		/// that point.
		/// </summary>
		public virtual IComposite NodeHitTest(float x, float y)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("NodeHitTest", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			IComposite result = ocx.NodeHitTest(x, y);
			return result;
		}

		/// <summary>
		/// Unlike NodeTextColorGet, this takes the raw OLE color, so a caller holding a Color must
		/// convert it first; for example, ColorTranslator.ToOle(Color.Red) gives 255, that is
		/// 0x000000FF.
		/// </summary>
		public virtual void NodeTextColorSet(IComposite comp, uint color)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("NodeTextColorSet", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.NodeTextColorSet(comp, color);
		}

		public virtual Color NodeTextColorGet(IComposite comp)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("NodeTextColorGet", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The control answers with an OLE color, which is converted to a Color in the same way
			// as HighlightColor.
			uint oleColor = ocx.NodeTextColorGet(comp);
			return AxHost.GetColorFromOleColor(oleColor);
		}

		public virtual void StartNameChange()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("StartNameChange", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The wrapper only forwards here and keeps no name-change state of its own;
			// AcceptNameChange below does the same.
			ocx.StartNameChange();
		}

		public virtual void AcceptNameChange()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AcceptNameChange", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AcceptNameChange();
		}

		/// <summary>
		/// get_RootStep and get_SelectedStep are plain methods, so each call asks the control
		/// afresh and nothing is stored.
		/// </summary>
		public virtual IStep get_RootStep()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_RootStep", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			IStep result = ocx.get_RootStep();
			return result;
		}

		public virtual IStep get_SelectedStep()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_SelectedStep", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			IStep result = ocx.get_SelectedStep();
			return result;
		}

		/// <summary>
		/// stepObj is passed by reference, so whatever the control writes back replaces the
		/// caller's variable. NodeDelete, NodeIsOpen and NodeOpen pass it the same way.
		/// </summary>
		public virtual void NodeClose(ref IStep stepObj)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("NodeClose", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.NodeClose(ref stepObj);
		}

		public virtual void NodeDelete(ref IStep stepObj)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("NodeDelete", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.NodeDelete(ref stepObj);
		}

		public virtual bool NodeIsOpen(ref IStep stepObj)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("NodeIsOpen", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool result = ocx.NodeIsOpen(ref stepObj);
			return result;
		}

		public virtual void NodeOpen(ref IStep stepObj)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("NodeOpen", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.NodeOpen(ref stepObj);
		}

		/// <summary>
		/// Both arguments are ref, so the caller must pass assignable variables rather than a
		/// literal true or false, and either may hold a new value after the call.
		/// </summary>
		public virtual void NodeRefresh(ref IStep stepObj, ref bool stateOnly)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("NodeRefresh", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.NodeRefresh(ref stepObj, ref stateOnly);
		}

		/// <summary>
		/// Declared without override, this hides Control.Refresh. A call through a StepTreeView
		/// reference reaches the control, while a call through a Control or AxHost reference runs
		/// the inherited Refresh instead.
		/// </summary>
		public virtual void Refresh()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Refresh", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Refresh();
		}

		public virtual void NodesExpandAll()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("NodesExpandAll", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.NodesExpandAll();
		}

		public virtual void NodesCollapseAll()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("NodesCollapseAll", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.NodesCollapseAll();
		}

		/// <summary>
		/// The cookie is built on ocx, so advising depends on AttachInterfaces having set it.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				// A new multicaster is made on each call and given this wrapper, whose Raise
				// methods it can reach because they are internal.
				eventMulticaster = new StepTreeViewEventMulticaster(this);
				// ConnectionPointCookie finds the __StepTreeView connection point on the control
				// and advises the multicaster, which must implement that interface.
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(__StepTreeView));
			}
			catch (Exception)
			{
			}
		}

		protected override void DetachSink()
		{
			try
			{
				// Disconnect unadvises the sink, after which the control stops calling the
				// multicaster.
				cookie.Disconnect();
			}
			catch (Exception)
			{
			}
		}

		protected override void AttachInterfaces()
		{
			try
			{
				// GetOcx returns the underlying COM object, and the cast queries it for
				// _StepTreeView; every forwarding member depends on this field.
				ocx = (_StepTreeView)GetOcx();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// The Raise methods are internal, so only code in this assembly fires these events. Each
		/// passes on the sender it is given, which need not be this.
		/// </summary>
		internal void RaiseOnCompositeNameChanged(object sender, __StepTreeView_CompositeNameChangedEvent e)
		{
			if (onCompositeNameChangedEvent != null)
			{
				// Handlers run synchronously in subscription order; an exception from one stops
				// the rest and propagates to the caller.
				onCompositeNameChangedEvent(sender, e);
			}
		}

		internal void RaiseOnClickEvent(object sender, EventArgs e)
		{
			if (onClickEventEvent != null)
			{
				onClickEventEvent(sender, e);
			}
		}

		internal void RaiseOnDblClick(object sender, EventArgs e)
		{
			if (onDblClickEvent != null)
			{
				onDblClickEvent(sender, e);
			}
		}

		/// <summary>
		/// The caller keeps e, so any field a handler changes on the key event object can be read
		/// back after this returns.
		/// </summary>
		internal void RaiseOnKeyDownEvent(object sender, __StepTreeView_KeyDownEvent e)
		{
			if (onKeyDownEventEvent != null)
			{
				onKeyDownEventEvent(sender, e);
			}
		}

		internal void RaiseOnKeyPressEvent(object sender, __StepTreeView_KeyPressEvent e)
		{
			if (onKeyPressEventEvent != null)
			{
				onKeyPressEventEvent(sender, e);
			}
		}

		internal void RaiseOnKeyUpEvent(object sender, __StepTreeView_KeyUpEvent e)
		{
			if (onKeyUpEventEvent != null)
			{
				onKeyUpEventEvent(sender, e);
			}
		}

		internal void RaiseOnMouseDownEvent(object sender, __StepTreeView_MouseDownEvent e)
		{
			if (onMouseDownEventEvent != null)
			{
				onMouseDownEventEvent(sender, e);
			}
		}

		internal void RaiseOnMouseMoveEvent(object sender, __StepTreeView_MouseMoveEvent e)
		{
			if (onMouseMoveEventEvent != null)
			{
				onMouseMoveEventEvent(sender, e);
			}
		}

		internal void RaiseOnMouseUpEvent(object sender, __StepTreeView_MouseUpEvent e)
		{
			if (onMouseUpEventEvent != null)
			{
				onMouseUpEventEvent(sender, e);
			}
		}

		/// <summary>
		/// The node events pass their event object through unchanged.
		/// </summary>
		internal void RaiseOnNodeOpened(object sender, __StepTreeView_NodeOpenedEvent e)
		{
			if (onNodeOpenedEvent != null)
			{
				onNodeOpenedEvent(sender, e);
			}
		}

		internal void RaiseOnNodeClosed(object sender, __StepTreeView_NodeClosedEvent e)
		{
			if (onNodeClosedEvent != null)
			{
				onNodeClosedEvent(sender, e);
			}
		}

		internal void RaiseOnNodeSelected(object sender, __StepTreeView_NodeSelectedEvent e)
		{
			if (onNodeSelectedEvent != null)
			{
				onNodeSelectedEvent(sender, e);
			}
		}

		/// <summary>
		/// NameChangeBegin and NameChangeEnd carry only EventArgs, so no data about the name
		/// reaches handlers through them.
		/// </summary>
		internal void RaiseOnNameChangeBegin(object sender, EventArgs e)
		{
			if (onNameChangeBeginEvent != null)
			{
				onNameChangeBeginEvent(sender, e);
			}
		}

		internal void RaiseOnNameChangeEnd(object sender, EventArgs e)
		{
			if (onNameChangeEndEvent != null)
			{
				onNameChangeEndEvent(sender, e);
			}
		}
	}
}
