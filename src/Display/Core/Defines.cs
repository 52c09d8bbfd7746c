/*
 * Native inspection components call these sink objects through the interfaces they implement, and
 * each sink forwards the call to the wrapper control it was built for. Every callback packs its
 * arguments into an event-argument object and passes it to the wrapper's Raise method, with the
 * wrapper as sender, so subscribed handlers run before the native call returns. For parameters
 * passed by ref, the sink then copies the fields of the argument object back, so the native caller
 * sees any values the handlers changed. Each sink keeps only the wrapper reference it gets at
 * construction.
 */
using Dortevan.Internals;
using Dortevan.Communications.Core;
using Dortevan.Devices;

namespace Dortevan.Display.Core
{
    using System.Runtime.InteropServices;

    // for RunView events
    #region Dortevan.Display.Core.RunViewEventMulticaster

    /// <summary>
    /// Class for event multicasting of Dortevan.Internals.__VsRunView events.  This class is an target for Dortevan.Internals.__VsRunView
    /// events. When it receives an event, it redistributes the event to an event handler of this client.
    /// </summary>
    /// <remarks>
    /// Declared public solely for use by the .NET Framework; not intended for direct use in application code.
    /// </remarks>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class RunViewEventMulticaster : __VsRunView
    {
        /// <summary>
        /// Creates a new event multicaster.
        /// </summary>
        /// <remarks>
        /// Declared public solely for use by the .NET Framework; not intended for direct use in application code.
        /// </remarks>
        public RunViewEventMulticaster(RunView parent)
        {
            // Every callback dereferences this reference, so a sink built with null throws on its
            // first event.
            this.parent = parent;
        }

        /// <summary>
        /// Handlers receive this wrapper as the sender, and it is also the object whose Raise
        /// methods run them.
        /// </summary>
        private RunView parent;

        /// <overloads>Calls the specified OnFilterDeviceButton event handler.</overloads>
        /// <summary>
        /// Calls event handlers that are subscribed to the OnFilterDeviceButton event.
        /// </summary>
        public virtual void OnFilterDeviceButton(ref VsDevice dev, ref bool bShow)
        {
            // Handlers see and may replace both the device and the show flag through this one
            // argument object, which all subscribers share in turn.
            __VsRunView_OnFilterDeviceButtonEvent sserEvent = new __VsRunView_OnFilterDeviceButtonEvent(dev, bShow);
            parent.RaiseOnOnFilterDeviceButton(parent, sserEvent);
            // The copy-back runs only after every handler has returned, so the last value a
            // handler wrote wins. For example, bShow arrives true, a handler sets it to false, and
            // the native caller reads false. Without these two assignments, handler changes would
            // never reach the native side.
            dev = sserEvent.dev;
            bShow = sserEvent.bShow;
        }

        /// <summary>
        /// Calls event handlers that are subscribed to the OnNewReport event.
        /// </summary>
        public virtual void OnNewReport(ref short nInspIndex, ref AvpInspReport rptObj, ref VsNameNode inspNameNode)
        {
            // The index, report and name node are all by-ref, so handlers can swap any of them
            // before the native side continues.
            __VsRunView_OnNewReportEvent sserEvent = new __VsRunView_OnNewReportEvent(nInspIndex, rptObj, inspNameNode);
            parent.RaiseOnOnNewReport(parent, sserEvent);
            // All three values are written back in the same way as in OnFilterDeviceButton,
            // overwriting the caller's values even if no handler changed them.
            nInspIndex = sserEvent.nInspIndex;
            rptObj = sserEvent.rptObj;
            inspNameNode = sserEvent.inspNameNode;
        }

        /// <summary>
        /// Calls event handlers that are subscribed to the OnShowProgress event.
        /// </summary>
        public virtual void OnShowProgress(ref int nStep, ref int totSteps, string msg)
        {
            // Only nStep and totSteps come back to the caller. msg is passed by value, so a
            // handler change to the message is not returned.
            __VsRunView_OnShowProgressEvent sserEvent = new __VsRunView_OnShowProgressEvent(nStep, totSteps, msg);
            parent.RaiseOnOnShowProgress(parent, sserEvent);
            nStep = sserEvent.nStep;
            totSteps = sserEvent.totSteps;
        }

    }
    #endregion
    //----------------------end for RunViewEventMulticaster---------------------------------

    // for DatumMgr events
    #region Dortevan.Display.Core.DatumMgrEventMulticaster

    /// <summary>
    /// Class for event multicasting of Dortevan.Internals._DDatummgrEvents events.  This class is an target for Dortevan.Internals._DDatummgrEvents
    /// events. When it receives an event, it redistributes the event to an event handler of this client.
    /// </summary>
    /// <remarks>
    /// Declared public solely for use by the .NET Framework; not intended for direct use in application code.
    /// </remarks>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class DatumMgrEventMulticaster : _DDatummgrEvents
    {
        /// <summary>
        /// Creates a new event multicaster.
        /// </summary>
        /// <remarks>
        /// Declared public solely for use by the .NET Framework; not intended for direct use in application code.
        /// </remarks>
        public DatumMgrEventMulticaster(DatumMgr parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// This is the DatumMgr wrapper that raises the datum events and is passed as their sender.
        /// </summary>
        private DatumMgr parent;

        /// <overloads>Calls the specified OnApply event handler.</overloads>
        /// <summary>
        /// Calls event handlers that are subscribed to the OnApply event.
        /// </summary>
        public virtual void OnApply(int hStep)
        {
            // hStep is passed by value, so there is nothing to copy back. Handlers can affect the
            // outcome only through side effects.
            _DDatummgrEvents_OnApplyEvent sserEvent = new _DDatummgrEvents_OnApplyEvent(hStep);
            parent.RaiseOnOnApply(parent, sserEvent);
        }

        /// <overloads>Calls the specified DatumGotFocus event handler.</overloads>
        /// <summary>
        /// Calls event handlers that are subscribed to the DatumGotFocus event.
        /// </summary>
        public virtual void DatumGotFocus(int hStep, string strDatum)
        {
            // Both the step handle and the datum name are inputs only, and neither is written back
            // after the handlers run.
            _DDatummgrEvents_DatumGotFocusEvent sserEvent = new _DDatummgrEvents_DatumGotFocusEvent(hStep, strDatum);
            parent.RaiseOnDatumGotFocus(parent, sserEvent);
        }

    }
    #endregion
}
// namespace DataCanvasLib
namespace DataCanvasLib
{
    using System.Runtime.InteropServices;

    // Internals refs
    using Dortevan.Internals;
    using Dortevan.Internals.Core;

    // DataCanvas events
    // ===================================

    /// <summary>
    /// Arguments passed to the RenderOverlay event handler of a DataCanvas.
    /// </summary>
    public class __VsDataCanvas_RenderOverlayEvent
    {
        /// <summary>
        /// This is a public field holding the render context the canvas supplied for the current
        /// overlay pass. Handlers draw through this object while the native RenderOverlay call is
        /// still in progress.
        /// </summary>
        public MiRenderContext context;

        /// <summary>
        /// Creates a new event argument instance.
        /// </summary>
        /// <remarks>
        /// Declared public solely for use by the .NET Framework; not intended for direct use in application code.
        /// </remarks>
        public __VsDataCanvas_RenderOverlayEvent(MiRenderContext context)
        {
            this.context = context;
        }

    }

    #region DataCanvasLib.DataCanvasEventMulticaster

    /// <summary>
    /// Class for event multicasting of Dortevan.Internals.Core.__VsDataCanvas events.  This class is an target for Dortevan.Internals.Core.__VsDataCanvas
    /// events. When it receives an event, it redistributes the event to an event handler of this client.
    /// </summary>
    /// <remarks>
    /// Declared public solely for use by the .NET Framework; not intended for direct use in application code.
    /// </remarks>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class DataCanvasEventMulticaster : __VsDataCanvas
    {
        /// <summary>
        /// Creates a new event multicaster.
        /// </summary>
        /// <remarks>
        /// Declared public solely for use by the .NET Framework; not intended for direct use in application code.
        /// </remarks>
        public DataCanvasEventMulticaster(DataCanvas parent)
        {
            this.parent = parent;
        }

        private DataCanvas parent;

        /// <overloads>Calls the specified RenderOverlay event handler.</overloads>
        /// <summary>
        /// Calls event handlers that are subscribed to the RenderOverlay event.
        /// </summary>
        public virtual void RenderOverlay(MiRenderContext context)
        {
            // The context is passed through unchanged and nothing is copied back. Any overlay
            // drawing is done by the handlers that run inside this synchronous call.
            __VsDataCanvas_RenderOverlayEvent sserEvent = new __VsDataCanvas_RenderOverlayEvent(context);
            parent.RaiseOnRenderOverlay(parent, sserEvent);
        }

    }
    #endregion

}
