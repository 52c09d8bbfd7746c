/*
 * Acts as the COM sink for inspection-report notices, forwarding the report object and flag to the
 * stored delegate and ignoring calls when no delegate is set.
 */
using System.Runtime.InteropServices;

namespace Dortevan.Communications.Core
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IAvpReportConnectionEvents_SinkHelper : _IAvpReportConnectionEvents
    {
        public _IAvpReportConnectionEvents_OnNewReportEventHandler m_OnNewReportDelegate;

        /// <summary>
        /// Set by the provider from Advise and passed back to Unadvise on removal.
        /// </summary>
        public int m_dwCookie;

        public void OnNewReport(AvpInspReport param0, bool param1)
        {
            if (this.m_OnNewReportDelegate != null)
            {
                this.m_OnNewReportDelegate(param0, param1);
            }
        }

        internal _IAvpReportConnectionEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnNewReportDelegate = null;
        }
    }
}
