/*
 * Serves as the COM sink for directory-monitor notices: device, process and event-window callbacks
 * each pass their code and record straight to the matching delegate. Each of the three delegates
 * may be null, and a callback whose delegate is unset is dropped, so a helper with only one
 * delegate set ignores the other two kinds.
 */
using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IVsDirectoryMonitorEvents_SinkHelper : _IVsDirectoryMonitorEvents
    {
        public _IVsDirectoryMonitorEvents_OnDeviceEventEventHandler m_OnDeviceEventDelegate;

        public _IVsDirectoryMonitorEvents_OnProcessEventEventHandler m_OnProcessEventDelegate;

        public _IVsDirectoryMonitorEvents_OnEventWindowEventEventHandler m_OnEventWindowEventDelegate;

        /// <summary>
        /// Holds the cookie returned when this helper is advised; that cookie is needed to unadvise
        /// it.
        /// </summary>
        public int m_dwCookie;

        public void OnDeviceEvent(int param0, VsDirectoryRecord param1)
        {
            if (this.m_OnDeviceEventDelegate != null)
            {
                this.m_OnDeviceEventDelegate(param0, param1);
            }
        }

        public void OnProcessEvent(int param0, VsProcessRecord param1)
        {
            if (this.m_OnProcessEventDelegate != null)
            {
                this.m_OnProcessEventDelegate(param0, param1);
            }
        }

        public void OnEventWindowEvent(int param0, VsEventWindowRecord param1)
        {
            if (this.m_OnEventWindowEventDelegate != null)
            {
                this.m_OnEventWindowEventDelegate(param0, param1);
            }
        }

        /// <summary>
        /// Starts with no cookie and with every callback silenced until a delegate is assigned.
        /// </summary>
        internal _IVsDirectoryMonitorEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnDeviceEventDelegate = null;
            this.m_OnProcessEventDelegate = null;
            this.m_OnEventWindowEventDelegate = null;
        }
    }
}
