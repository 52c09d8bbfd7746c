using System;
using System.Collections.Generic;
using System.Linq;
using Dortevan.Communications.Core;
using Dortevan.Devices;

namespace Dortevan.Communications
{
    /// <summary>
    /// Report Queue Connection object to query and managage a report queue.
    /// The report queue contains inspection reports from remote system(s).
    /// </summary>
    public class ReportQueueConnection
    {
        // ----- ctor ----- //
        /// <summary>
        /// Default constructor
        /// </summary>
        public ReportQueueConnection()
        {
            m_qconn = new AvpPartQueueConnectionClass();
        }

        // ----- Methods ----- //
        /// <summary>
        /// Connect to a report queue
        /// </summary>
        /// <param name="dev">Device that contains the inspection and report queue</param>
        /// <param name="InspIndex">Inspection index number</param>
        /// <returns>Success or failure</returns>
        public bool Connect(VsDevice dev, int InspIndex)
        {
             try
             {
                /* We can only connect to one report queue at a time.  If we're already connected 
                   to a report queue then disconnect it first */
                if (m_qconn.Connected)
                {
                    Disconnect();
                }
                m_qconn.Connect(dev.Name, InspIndex);
                m_dev = dev;
                m_InspIndex = InspIndex;
            }
            catch (System.Exception ) 
            {
                System.Console.WriteLine("Exception thrown connecting PartQ");
            }
            return m_qconn.Connected;
        }
        /// <summary>
        /// Disconnect from a report queue
        /// </summary>
        public void Disconnect()
        {
            m_qconn.Disconnect();
            m_dev = null;
            m_InspIndex = -1;
        }

        /// <summary>
        /// Get all reports in the queue
        /// </summary>
        /// <returns>All reports in the queue</returns>
        public InspectionReportList RecordGetAll()
        {
            AvpInspReportCollection coll = null;
            ReportQueueSummary ssum = Summary();
            if (ssum != null && ssum.IsOn && ssum.CurrentEntries > 0)
            {
                // The report queue is ON and contains at least 1 report
                coll = m_qconn.RecordGetAll();
            }
            return new InspectionReportList(coll);
        }
        /// <summary>
        /// Summary of the report queue
        /// </summary>
        /// <returns>Report queue summary</returns>
        /// <remarks>See: <see cref="ReportQueueSummary"/></remarks>
        public ReportQueueSummary Summary()
        {
            ReportQueueSummary rqs = null;
            if (m_qconn.Connected)
            {
                bool On = false;
                int nmax = 0;
                int ncur = 0;
                try
                {
                    object[] dataNames;
                    m_qconn.Summary(out On, out nmax, out ncur, out dataNames);
                    rqs = new ReportQueueSummary();
                    rqs.IsOn = On;
                    rqs.MaxEntries = nmax;
                    rqs.CurrentEntries = ncur;
                }
                catch (Exception )
                {
                    return null;
                }
            }
            return rqs;
        }
        /// <summary>
        /// Get a specific report from the report queue
        /// </summary>
        /// <param name="indexOrCycleCount">Can be list index, or inspection report cycle count</param>
        /// <returns>Requested report</returns>
        public InspectionReport RecordGetAt(int indexOrCycleCount)
        {
            InspectionReport ir = null;
            if (m_qconn.Connected)
            {
                try
                {
                    AvpInspReport rpt = m_qconn.RecordGet(indexOrCycleCount);
                    ir = new InspectionReport(rpt);
                }
                catch (System.Exception e)
                {
                    System.Console.WriteLine("Exception in RecoredGetAt: " + e.Message);
                }
            }
            return ir;
        }
        /// <summary>
        /// Clear all records in the report queue
        /// </summary>
        public void RecordClearAll()
        {
            if (m_qconn.Connected)
            {
                m_qconn.RecordClearAll();
            }
        }
        /// <summary>
        /// Get a range of reports from the report queue, between first and last (inclusive)
        /// </summary>
        /// <param name="first">First report to get</param>
        /// <param name="last">Last report to get</param>
        /// <returns>Reports requested, if any</returns>
        public InspectionReportList RecordGetRange(int first, int last)
        {
            AvpInspReportCollection coll = null;
            try
            {
                if (m_qconn.Connected)
                {
                    coll = m_qconn.RecordGetRange(first, last);
                }
            }
            catch (System.Exception e)
            {
                System.Console.WriteLine("Exception in RecordGetRange: " + e.Message);
            }

            return new InspectionReportList(coll);
        }

        // ----- Private Fields ----- //
        /// <summary>
        /// Avp part queue object
        /// </summary>
        private AvpPartQueueConnection m_qconn;
        /// <summary>
        /// Device to which we're connected
        /// </summary>
        private VsDevice m_dev;
        /// <summary>
        /// Insp index
        /// </summary>
        private int m_InspIndex;

        // ----- Properties ----- //
        /// <summary>
        /// Determine whether or not we're connected to a report queue
        /// </summary>
        public bool Connected
        {
            get { return m_qconn.Connected; }
        }
        /// <summary>
        /// Gets the device to which we're connected
        /// </summary>
        public VsDevice Device
        {
            get { return m_dev; }
        }
        /// <summary>
        /// Gets the inspection index to which we're connected
        /// </summary>
        public int InspIndex
        {
            get { return m_InspIndex; }
        }
    }
}
