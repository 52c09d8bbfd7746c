/*
 * Declares the native event-log sink and the provider that locates its connection point. The
 * provider keeps the container through a weak reference. In Init it finds the connection point for
 * a fixed interface ID and creates an empty sink list. The sink carries only the cookie of its
 * connection. Init has to run before either field is read.
 */
namespace Dortevan.Devices
{
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IVsEvLogEvents_SinkHelper : global::Dortevan.Devices._IVsEvLogEvents
    {
        /// <summary>
        /// Zero until the provider stores the cookie returned by Advise; Unadvise needs that cookie
        /// later.
        /// </summary>
        public int m_dwCookie;

        internal _IVsEvLogEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }
    internal sealed partial class _IVsEvLogEvents_EventProvider : global::Dortevan.Devices._IVsEvLogEvents_Event, global::System.IDisposable
    {
        private global::System.WeakReference m_wkConnectionPointContainer;

        private global::System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Stays null until Init assigns the result of FindConnectionPoint.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;

            global::System.Guid guid = new global::System.Guid(new byte[] { 51, 12
                , 194, 68, 170, 159, 136, 70, 170
                , 169, 16, 120, 118, 231, 2, 93 });

            global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer
                pCPC = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target));

            pCPC.FindConnectionPoint(ref guid, out pCP);
            this.m_ConnectionPoint = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            this.m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        public _IVsEvLogEvents_EventProvider(object param0)
        {
            // The argument must implement IConnectionPointContainer, or this cast throws
            // InvalidCastException; only a weak reference is kept.
            this.m_wkConnectionPointContainer = new global::System.WeakReference(((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(param0)), false);
        }

        public void Dispose()
        {
            global::System.GC.SuppressFinalize(this);
        }
    }
}
