/*
 * Hosts an ActiveX grid that lists and edits datums, and exposes its properties, methods and three
 * events to .NET code. AttachInterfaces stores the control's interface in ocx. Each property
 * accessor and method throws InvalidActiveXStateException until that has happened, and then
 * forwards to the control. CreateSink connects a multicaster, built with this grid, to the
 * control's event interface, and the internal Raise methods pass events on to handlers registered
 * through the public events. Handler lists live in three delegate fields that are updated without
 * locks.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;
using System.ComponentModel;
using Dortevan;
using Dortevan.Internals;
using Dortevan.Display;
using Dortevan.Steps;
using Dortevan.Utility;
using IStep = Dortevan.Steps.IStep;
using Step = Dortevan.Steps.Step;

namespace Dortevan.Display.Core
{
	[DesignTimeVisible(true),
	 DefaultEvent("DatumChanged"),
	 ToolboxItem(false),
	 AxHost.ClsidAttribute("{0230776d-47dc-425b-a73e-df4ea933df49}"),
	 ToolboxBitmap(typeof(ResFinder), "Dortevan.Display.Core.DatumGrid.bmp")]
	public class DatumGrid : AxHost
	{
		/// <summary>
		/// Null until AttachInterfaces succeeds; every member checks it before use.
		/// </summary>
		private _DatumGrid ocx;
		private DatumGridEventMulticaster eventMulticaster;
		private AxHost.ConnectionPointCookie cookie;

		/// <summary>
		/// Backing delegate for DatumChanged; it is null when no handler is attached, which the
		/// Raise methods test for.
		/// </summary>
		private __DatumGrid_DatumChangedEventHandler datumChanged;
		private __DatumGrid_OnDatumEditorShownEventHandler datumEditorShown;
		private __DatumGrid_OnDatumEditorClosedEventHandler datumEditorClosed;

		/// <summary>
		/// Passes the step on as an IStep, so it throws the same state exception as
		/// ShowDatumsForStep if the control is not running.
		/// </summary>
		public void EditStep(Step step)
		{
            ShowDatumsForStep(step);
		}

		public DatumGrid() : base("0230776d-47dc-425b-a73e-df4ea933df49")
		{
		}

		/// <summary>
		/// Hidden keeps the designer from writing this value into form code, where reading it
		/// before the control exists would throw.
		/// </summary>
		[DispId(1745027077),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool AutoRegenerate
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("AutoRegenerate", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.AutoRegenerate;
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("AutoRegenerate", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.AutoRegenerate = value;
			}
		}

		[DispId(1745027076),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual Int16 PrecisionPix
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("PrecisionPix", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.PrecisionPix;
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("PrecisionPix", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.PrecisionPix = value;
			}
		}

		[DispId(1745027075),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual Int16 PrecisionWorld
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("PrecisionWorld", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.PrecisionWorld;
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("PrecisionWorld", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.PrecisionWorld = value;
			}
		}

		[DispId(1745027074),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual enumDatumGridSortOpt SortOption
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("SortOption", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.SortOption;
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("SortOption", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.SortOption = value;
			}
		}

		[DispId(1745027073),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool RunStepOnDatumChange
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("RunStepOnDatumChange", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.RunStepOnDatumChange;
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("RunStepOnDatumChange", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.RunStepOnDatumChange = value;
			}
		}

		/// <summary>
		/// Reads and writes the hosted control's own Enabled flag, which is distinct from the
		/// Enabled property this host inherits from Control.
		/// </summary>
		[DispId(1745027072),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool CtlEnabled
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("CtlEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.Enabled;
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("CtlEnabled", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.Enabled = value;
			}
		}

		public event __DatumGrid_DatumChangedEventHandler DatumChanged
		{
			add
			{
				// Lock-free add: combine onto the value just read, and store the result only if
				// the field still holds that value. Example: the field holds A and B is added;
				// Combine gives A+B, CompareExchange returns A, which equals current, so the loop
				// ends. If another thread stored A+C first, the call returns A+C, the loop retries
				// from it and stores A+C+B, so neither change is lost.
				__DatumGrid_DatumChangedEventHandler current = this.datumChanged;
				__DatumGrid_DatumChangedEventHandler previous = current;
				do
				{
					current = previous;
					previous = System.Threading.Interlocked.CompareExchange<__DatumGrid_DatumChangedEventHandler>(ref this.datumChanged, (__DatumGrid_DatumChangedEventHandler)System.Delegate.Combine(current, value), current);
				}
				while ((object)previous != (object)current);
			}
			remove
			{
				// Same retry loop as add, using Remove; removing a handler that is not attached
				// leaves the list unchanged.
				__DatumGrid_DatumChangedEventHandler current = this.datumChanged;
				__DatumGrid_DatumChangedEventHandler previous = current;
				do
				{
					current = previous;
					previous = System.Threading.Interlocked.CompareExchange<__DatumGrid_DatumChangedEventHandler>(ref this.datumChanged, (__DatumGrid_DatumChangedEventHandler)System.Delegate.Remove(current, value), current);
				}
				while ((object)previous != (object)current);
			}
		}
		public event __DatumGrid_OnDatumEditorShownEventHandler OnDatumEditorShown
		{
			add
			{
				// Same compare-and-swap pattern as DatumChanged, applied to the editor-shown
				// field.
				__DatumGrid_OnDatumEditorShownEventHandler current = this.datumEditorShown;
				__DatumGrid_OnDatumEditorShownEventHandler previous = current;
				do
				{
					current = previous;
					previous = System.Threading.Interlocked.CompareExchange<__DatumGrid_OnDatumEditorShownEventHandler>(ref this.datumEditorShown, (__DatumGrid_OnDatumEditorShownEventHandler)System.Delegate.Combine(current, value), current);
				}
				while ((object)previous != (object)current);
			}
			remove
			{
				__DatumGrid_OnDatumEditorShownEventHandler current = this.datumEditorShown;
				__DatumGrid_OnDatumEditorShownEventHandler previous = current;
				do
				{
					current = previous;
					previous = System.Threading.Interlocked.CompareExchange<__DatumGrid_OnDatumEditorShownEventHandler>(ref this.datumEditorShown, (__DatumGrid_OnDatumEditorShownEventHandler)System.Delegate.Remove(current, value), current);
				}
				while ((object)previous != (object)current);
			}
		}
		public event __DatumGrid_OnDatumEditorClosedEventHandler OnDatumEditorClosed
		{
			add
			{
				// Same pattern again, applied to the editor-closed field.
				__DatumGrid_OnDatumEditorClosedEventHandler current = this.datumEditorClosed;
				__DatumGrid_OnDatumEditorClosedEventHandler previous = current;
				do
				{
					current = previous;
					previous = System.Threading.Interlocked.CompareExchange<__DatumGrid_OnDatumEditorClosedEventHandler>(ref this.datumEditorClosed, (__DatumGrid_OnDatumEditorClosedEventHandler)System.Delegate.Combine(current, value), current);
				}
				while ((object)previous != (object)current);
			}
			remove
			{
				__DatumGrid_OnDatumEditorClosedEventHandler current = this.datumEditorClosed;
				__DatumGrid_OnDatumEditorClosedEventHandler previous = current;
				do
				{
					current = previous;
					previous = System.Threading.Interlocked.CompareExchange<__DatumGrid_OnDatumEditorClosedEventHandler>(ref this.datumEditorClosed, (__DatumGrid_OnDatumEditorClosedEventHandler)System.Delegate.Remove(current, value), current);
				}
				while ((object)previous != (object)current);
			}
		}

		public virtual void AddDatum(IDatum d)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("AddDatum", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.AddDatum(d);
		}

		public virtual void ClosePropertyPage()
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("ClosePropertyPage", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.ClosePropertyPage();
		}

		public virtual void ShowDatumsForStep(IStep s)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("ShowDatumsForStep", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.ShowDatumsForStep(s);
		}

		public virtual void Clear()
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("Clear", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.Clear();
		}

		/// <summary>
		/// Declared without override or new, so it hides Control.Show: a call through a Control
		/// reference runs the base method and never reaches the hosted control.
		/// </summary>
		public virtual void Show()
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("Show", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.Show();
		}

		/// <summary>
		/// Likewise hides the virtual Control.Refresh rather than overriding it.
		/// </summary>
		public virtual void Refresh()
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("Refresh", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.Refresh();
		}

		/// <summary>
		/// Depends on ocx already being set by AttachInterfaces; exceptions are swallowed, so on
		/// failure no events reach the Raise methods.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				eventMulticaster = new DatumGridEventMulticaster(this);
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(__DatumGrid));
			}
			catch (Exception)
			{
			}
		}
		
		protected override void DetachSink()
		{
			try
			{
				// Throws, silently caught, if CreateSink never stored a cookie.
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
				// On failure ocx stays null and every member throws InvalidActiveXStateException.
				ocx = (_DatumGrid)GetOcx();
			}
			catch (Exception)
			{
			}
		}
		
		/// <summary>
		/// Forwards to DatumChanged subscribers with the given sender, and does nothing when none
		/// are attached.
		/// </summary>
		internal void RaiseOnDatumChanged(object sender, __DatumGrid_DatumChangedEvent e)
		{
			if (datumChanged != null) 
				datumChanged(sender, e);
		}

		/// <summary>
		/// Same forwarding for the editor-shown event.
		/// </summary>
		internal void RaiseOnOnDatumEditorShown(object sender, __DatumGrid_OnDatumEditorShownEvent e)
		{
			if (datumEditorShown != null) 
				datumEditorShown(sender, e);
		}

		/// <summary>
		/// Same forwarding for the editor-closed event.
		/// </summary>
		internal void RaiseOnOnDatumEditorClosed(object sender, __DatumGrid_OnDatumEditorClosedEvent e)
		{
			if (datumEditorClosed != null) 
				datumEditorClosed(sender, e);
		}
	}
}
