/*
 * Wraps an ActiveX datum editor in an AxHost so forms can call its methods and receive its
 * ApplyEdit and CancelEdit events. AttachInterfaces casts the hosted object to _EdDatum and keeps
 * it in ocx. Every method and the hwnd property forwards to ocx, and throws
 * InvalidActiveXStateException while ocx is null. CreateSink registers an
 * AxEdDatumEventMulticaster on the control's __EdDatum connection point. The multicaster turns
 * each callback into RaiseOnApplyEdit or RaiseOnCancelEdit on the parent, which fire the public
 * events. ApplyEdit passes bHideEditor through a __EdDatum_ApplyEditEvent object, so handlers can
 * change it before it goes back to the control.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.Layout;
using Dortevan.Internals;
using Dortevan.Steps;

namespace Dortevan.Display.Core
{
    [AxHost.ClsidAttribute("{0ab96787-4a2b-4122-b9f6-9524fd17d157}")]
    [DefaultEvent("ApplyEdit")]
    [DesignTimeVisibleAttribute(true)]
    public class AxEdDatum
        : AxHost
    {
        /// <summary>
        /// Only AttachInterfaces sets this. If the cast there fails it stays null, and every member
        /// then throws instead of calling it.
        /// </summary>
        private _EdDatum ocx = null;
        /// <summary>
        /// The CLSID passed to the base constructor must match the ClsidAttribute on the class,
        /// because AxHost creates the ActiveX object from this string.
        /// </summary>
        public AxEdDatum()
                : base("0ab96787-4a2b-4122-b9f6-9524fd17d157")
        {
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1745027072)]
        [ComAliasName("System.Int32")]
        public virtual int hwnd
        {
          get
          {
            if( ocx == null )
              throw new InvalidActiveXStateException("hwnd", ActiveXInvokeKind.PropertyGet); 
            return ocx.hwnd;;
          }
        }

        /// <summary>
        /// CreateSink creates both fields. The cookie holds the event connection until DetachSink
        /// disconnects it.
        /// </summary>
        AxEdDatumEventMulticaster eventMulticaster = null;
        AxHost.ConnectionPointCookie cookie = null;

        public event __EdDatum_ApplyEditEventHandler ApplyEdit;
        public event EventHandler CancelEdit;

        public virtual string GetWindowClass(int hwnd)
        {
          if( ocx == null )
            throw new InvalidActiveXStateException("GetWindowClass", ActiveXInvokeKind.MethodInvoke); 
          string pVal = ocx.GetWindowClass(hwnd); ;
          return pVal;
        }
        /// <summary>
        /// d is passed by reference, so the control may replace the datum reference the caller
        /// holds.
        /// </summary>
        public virtual void EditDatum(ref IDatum d)
        {
          if( ocx == null )
            throw new InvalidActiveXStateException("EditDatum", ActiveXInvokeKind.MethodInvoke); 
          ocx.EditDatum(ref d);
        }
        public virtual void WndProc(int wMsg, int wParam, int lParam)
        {
          if( ocx == null )
            throw new InvalidActiveXStateException("WndProc", ActiveXInvokeKind.MethodInvoke); 
          ocx.WndProc(wMsg, wParam, lParam);
        }
        public virtual void OnStepApply()
        {
          if( ocx == null )
            throw new InvalidActiveXStateException("OnStepApply", ActiveXInvokeKind.MethodInvoke); 
          ocx.OnStepApply();
        }
        public virtual void HideEditors()
        {
          if( ocx == null )
            throw new InvalidActiveXStateException("HideEditors", ActiveXInvokeKind.MethodInvoke); 
          ocx.HideEditors();
        }
        /// <summary>
        /// Calls StoreDatum through reflection with true for both bStore and bHideEditor, because
        /// ref parameters cannot take literals. Any values the control writes back go into args and
        /// are discarded.
        /// </summary>
        public virtual void StoreDatum()
        {
          if( ocx == null )
            throw new InvalidActiveXStateException("StoreDatum", ActiveXInvokeKind.MethodInvoke); 
          Object[] args = new Object[] { (object)true, (object)true};
          Type ttt = (typeof(_EdDatum));
          System.Reflection.MethodInfo xxx = ttt.GetMethod("StoreDatum");
          xxx.Invoke(ocx, args);
        }
        public virtual void StoreDatum(ref bool bStore, ref bool bHideEditor)
        {
          if( ocx == null )
            throw new InvalidActiveXStateException("StoreDatum", ActiveXInvokeKind.MethodInvoke); 
          ocx.StoreDatum(ref bStore, ref bHideEditor);
        }
        protected override void CreateSink()
        {
          // CreateSink hands ocx to the connection point, so it depends on AttachInterfaces having
          // set it. Failures are caught and ignored, and in that case the events never fire.
          try
          {
            eventMulticaster = new AxEdDatumEventMulticaster(this);
            cookie = new AxHost.ConnectionPointCookie(this.ocx, eventMulticaster, typeof(__EdDatum));
          }
          catch (Exception)
          {
          }
        }
        protected override void DetachSink()
        {
          try
          {
            // If CreateSink failed, cookie is null, and the exception this causes is caught and
            // ignored here.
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
            // A failed cast leaves ocx null. The InvalidActiveXStateException then comes from
            // later calls, not from this method.
            ocx = (_EdDatum)GetOcx();
          }
          catch (Exception)
          {
          }
        }
        internal void RaiseOnApplyEdit(object sender, __EdDatum_ApplyEditEvent e)
        {
          // The event is null when nothing has subscribed, and this check stops a callback with no
          // handlers from throwing.
          if (ApplyEdit != null)
              ApplyEdit(sender, e);
        }
        internal void RaiseOnCancelEdit(object sender, EventArgs e)
        {
          if (CancelEdit != null)
              CancelEdit(sender, e);
        }

    }

    /// <summary>
    /// A mutable event object: handlers may set bHideEditor, and the multicaster copies the value
    /// back into the control's ref argument.
    /// </summary>
    public class __EdDatum_ApplyEditEvent
    {
        public bool bHideEditor;

        public __EdDatum_ApplyEditEvent(bool bHideEditor)
        {
            this.bHideEditor = bHideEditor;
        }
    }

    /// <summary>
    /// ClassInterfaceType.None exposes only the __EdDatum interface to COM, which is the interface
    /// the connection point is registered for.
    /// </summary>
    [ClassInterface( ClassInterfaceType.None )]
    public  class AxEdDatumEventMulticaster 
        : __EdDatum
    {
        private AxEdDatum parent;
        
        public AxEdDatumEventMulticaster(AxEdDatum parent)
        {
            this.parent = parent;
        }
        /// <summary>
        /// Example: the control passes false, a handler sets e.bHideEditor to true, and true is
        /// written back to the control's argument.
        /// </summary>
        public virtual void ApplyEdit(ref bool bHideEditor)
        {
          __EdDatum_ApplyEditEvent e = new __EdDatum_ApplyEditEvent(bHideEditor);
          parent.RaiseOnApplyEdit(parent, e); 
          bHideEditor = e.bHideEditor;
        }
        public virtual void CancelEdit()
        {
          EventArgs e = new EventArgs();
          parent.RaiseOnCancelEdit(parent, e); 
        }
    } 



}
