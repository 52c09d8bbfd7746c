/*
 * Receives new-report callbacks from the COM source and passes the four arguments unchanged to the
 * stored delegate, doing nothing when no delegate is set.
 */
using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IVSReportTransportEvents_SinkHelper : _IVSReportTransportEvents
    {
        public _IVSReportTransportEvents_OnNewReportEventHandler m_OnNewReportDelegate;

        /// <summary>
        /// Holds the cookie from Advise, kept so the provider can unadvise exactly this helper.
        /// </summary>
        public int m_dwCookie;

        public void OnNewReport(object param0, object param1, bool param2, double param3)
        {
            if (this.m_OnNewReportDelegate != null)
            {
                this.m_OnNewReportDelegate(param0, param1, param2, param3);
            }
        }

        internal _IVSReportTransportEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnNewReportDelegate = null;
        }
    }
}
