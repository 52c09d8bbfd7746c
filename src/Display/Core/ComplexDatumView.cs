/*
 * Wraps an ActiveX control in a Windows Forms host and exposes its datum-display calls as .NET
 * methods. AttachInterfaces stores the control's interface in ocx. Every public method first
 * checks ocx and throws InvalidActiveXStateException while it is null, then forwards its arguments
 * by ref so the control's changes come back to the caller. CreateSink connects an event
 * multicaster to the control's event interface, and DetachSink disconnects it through the saved
 * cookie.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Dortevan;
using Dortevan.Display.Core;
using Dortevan.Internals;
using Dortevan.Steps;

namespace Dortevan.Display.Core
{
	[DesignTimeVisible(true),
	 AxHost.ClsidAttribute("{3bf73bb2-862a-4ba5-82cf-4d65729f5a49}")]
	public class ComplexDatumView : AxHost
	{
		/// <summary>
		/// Set only by AttachInterfaces; it stays null if the control never starts or the cast
		/// fails.
		/// </summary>
		private _ComplexDatumView ocx;
		private ComplexDatumViewEventMulticaster eventMulticaster;
		private AxHost.ConnectionPointCookie cookie;

		public ComplexDatumView() : base("3bf73bb2-862a-4ba5-82cf-4d65729f5a49")
		{
		}
		
		/// <summary>
		/// Declared virtual without override, so it hides Control.Refresh: only calls made through
		/// a ComplexDatumView reference reach the hosted control.
		/// </summary>
		public virtual void Refresh()
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("Refresh", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.Refresh();
		}

		public virtual void SetDatum(ref IDatum d)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("SetDatum", AxHost.ActiveXInvokeKind.MethodInvoke);
			// The interface method takes two ref arguments, so this overload supplies false for
			// the second one and calls it through reflection; Invoke writes ref results back into
			// args.
			object[] args = new object[2] {d, (Boolean)false};
			Type _t = typeof(_ComplexDatumView);
			System.Reflection.MethodInfo method = _t.GetMethod("SetDatum");
			method.Invoke(ocx, args);
			// Copies back any datum the control replaced, which keeps the ref contract of this
			// overload.
			d = (IDatum)args[0];
		}

		public virtual void SetDatum(ref IDatum d, ref bool bUseCal)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("SetDatum", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.SetDatum(ref d, ref bUseCal);
		}

		public virtual void UpdateGridForType(ref object vData, ref string strDatumType)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("UpdateGridForType", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.UpdateGridForType(ref vData, ref strDatumType);
		}

		public virtual void UpdateGrid(ref object vData)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("UpdateGrid", AxHost.ActiveXInvokeKind.MethodInvoke);
			// Supplies an empty title as the second argument; only the data reference is copied
			// back afterwards.
			object[] args = new object[2] {vData, ""};
			Type _t = typeof(_ComplexDatumView);
			System.Reflection.MethodInfo method = _t.GetMethod("UpdateGrid");
			method.Invoke(ocx, args);
			vData = args[0];
		}

		public virtual void UpdateGrid(ref object vData, ref string strTitle)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("UpdateGrid", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.UpdateGrid(ref vData, ref strTitle);
		}

		public virtual void SetWorldPrecision(ref short numDecimalPlaces)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("SetWorldPrecision", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.SetWorldPrecision(ref numDecimalPlaces);
		}

		public virtual void SetPixPrecision(ref short numDecimalPlaces)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("SetPixPrecision", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.SetPixPrecision(ref numDecimalPlaces);
		}

		public virtual bool IsSupportedType(ref IDatum d)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("IsSupportedType", AxHost.ActiveXInvokeKind.MethodInvoke);
			bool returnValue = ocx.IsSupportedType(ref d);
			return returnValue;
		}

		public virtual void SetMaxHeight(ref int lngHeight)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("SetMaxHeight", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.SetMaxHeight(ref lngHeight);
		}

		public virtual void SetMaxWidth(ref int lngWidth)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("SetMaxWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.SetMaxWidth(ref lngWidth);
		}

		/// <summary>
		/// Uses ocx as the event source, so it depends on AttachInterfaces having run first; any
		/// failure is swallowed, which leaves cookie null and delivers no events.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				eventMulticaster = new ComplexDatumViewEventMulticaster(this);
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(__ComplexDatumView));
			}
			catch (Exception)
			{
			}
		}
		
		protected override void DetachSink()
		{
			try
			{
				// If CreateSink failed, cookie is null here and the resulting exception is
				// swallowed.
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
				// A failed cast is swallowed, so the host stays alive but every later call throws
				// InvalidActiveXStateException.
				ocx = (_ComplexDatumView)GetOcx();
			}
			catch (Exception)
			{
			}
		}
	}
}
