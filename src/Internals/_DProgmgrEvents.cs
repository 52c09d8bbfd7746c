/*
 * Holds the plumbing for program-manager events: a sink that carries only a connection cookie, and
 * a provider that keeps the native container weakly and can look up its connection point on
 * demand. Neither type declares event methods or add/remove pairs, so no handler is attached
 * through them.
 */
namespace Dortevan.Internals
{
    using System;
    using System.Runtime.InteropServices;


    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _DProgmgrEvents_SinkHelper : _DProgmgrEvents
    {
        public int m_dwCookie;

        internal _DProgmgrEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }

    internal sealed class _DProgmgrEvents_EventProvider : _DProgmgrEvents_Event, IDisposable
    {
        private System.WeakReference m_wkConnectionPointContainer;

        private System.Collections.ArrayList m_aEventSinkHelpers;

        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempDestMonikerConnectionPoint = null;
            // The interface ID passed to FindConnectionPoint is the only part of this Init that
            // differs from the other providers.
            System.Guid tempDestMonikerGUID = new System.Guid(0x9A554E25, 0xE3D7, 0x11D0, 0xAA, 0x2E, 0x00, 0x20, 0xAF, 0x63, 0xDB, 0xFE);
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref tempDestMonikerGUID, out tempDestMonikerConnectionPoint);
            m_ConnectionPoint = tempDestMonikerConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public _DProgmgrEvents_EventProvider(object container)
        {
            // Same cast as the other providers: a non-null object lacking the container interface
            // throws here.
            m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container);
        }

        public void Dispose()
        {
            System.GC.SuppressFinalize(this);
        }
    }
}
