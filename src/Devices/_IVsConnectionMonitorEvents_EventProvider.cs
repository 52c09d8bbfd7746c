/*
 * Sets up a link to a native connection-point container for one event interface. The provider
 * holds the container only weakly. Its Init looks up the connection point by a fixed interface ID
 * and starts an empty list of sink helpers. Each sink helper carries the cookie that identifies
 * one advisory connection. Init must run before the connection point or the list is read.
 */
namespace Dortevan.Devices
{
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IVsConnectionMonitorEvents_SinkHelper : global::Dortevan.Devices._IVsConnectionMonitorEvents
    {
        /// <summary>
        /// Cookie that identifies this sink's connection; it stays 0 until a caller stores the
        /// value returned by Advise.
        /// </summary>
        public int m_dwCookie;

        internal _IVsConnectionMonitorEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }
    internal sealed partial class _IVsConnectionMonitorEvents_EventProvider : global::Dortevan.Devices._IVsConnectionMonitorEvents_Event, global::System.IDisposable
    {
        /// <summary>
        /// Weak and without resurrection tracking, so the provider does not keep the native
        /// container alive; Init reads its Target.
        /// </summary>
        private global::System.WeakReference m_wkConnectionPointContainer;

        private global::System.Collections.ArrayList m_aEventSinkHelpers;

        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;

            global::System.Guid guid = new global::System.Guid(new byte[] { 16, 182
                , 249, 22, 236, 167, 103, 70, 168
                , 39, 236, 223, 212, 239, 38, 7 });

            global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer
                pCPC = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target));

            // Asks the container for the connection point that matches the interface ID built
            // above.
            pCPC.FindConnectionPoint(ref guid, out pCP);
            this.m_ConnectionPoint = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            this.m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        public _IVsConnectionMonitorEvents_EventProvider(object param0)
        {
            this.m_wkConnectionPointContainer = new global::System.WeakReference(((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(param0)), false);
        }

        public void Dispose()
        {
            global::System.GC.SuppressFinalize(this);
        }
    }
}
