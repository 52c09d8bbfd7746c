using System;
using System.Collections.Generic;
using System.Linq;
using Dortevan.Communications.Core;
using System.Collections;

namespace Dortevan.Communications
{
    /// <summary>
    /// Report Result List object.  Represents additional data stored with a report as part of the report result.
    /// Users shouldn't really interact with this object, they should use the inspection report to access it.
    /// Kept public for a number of API internal reasons.
    /// </summary>
    public class ReportResultList : IEnumerable, IDisposable
    {
        /// <summary>
        /// Disposable pattern - Dispose of this object
        /// Get rid of the AVP object first
        /// </summary>
        public void Dispose()
        {
            m_report = null;
        }

        //-----ctors-----
        /// <summary>
        /// ReportResultList constructor - Object not intended to be directly constructed
        /// Users are supposed to use the inspection report to access report results
        /// </summary>
        /// <param name="report">Report containing the result value</param>
        internal ReportResultList(AvpInspReport report)
        {
            m_report = report;
        }
        /// <summary>
        /// Gets the number of report results
        /// </summary>
        /// Users are supposed to use the inspection report to access report results
        public int Count
        {
            get
            {
                if (m_report == null)
                {
                    return 0;
                }
                return m_report.Results.Count;
            }
        }

        /// <summary>
        /// Gets an inspection report with given index.  Users should really use the inspection report
        /// to access this object.
        /// </summary>
        public InspectionReportValue this[int index]
        {
            get
            {
                if (m_report != null && index < m_report.Results.Count)
                {
                    return new InspectionReportValue(m_report.Results[index + 1]);
                }
                return null;
            }
        }
        /// <summary>
        /// Report Results enumerator 
        /// This object shouldn't be used directly.  
        /// Instead will be used with the Report (below)
        /// </summary>
        /// <returns>Enumerator over the report results</returns>
        public IEnumerator GetEnumerator()
        {
            return (IEnumerator)new ReportResultListListEnumerator(this);
        }
        //------Variables------
        private AvpInspReport m_report = null;
        private List<AvpInspReport> m_rptlist = null;
    }
    /// <summary>
    /// List enumerator - will be used through the report
    /// </summary>
    /// <see cref="InspectionReport"/>
    public class ReportResultListListEnumerator : IEnumerator
    {
        //-----ctor-----
        /// <summary>
        /// Default constructore
        /// </summary>
        /// <param name="resultList">List of report results</param>
        public ReportResultListListEnumerator(ReportResultList resultList)
        {
            _resultList = resultList;
            _index = -1;
        }
        //-----Properties-----
        public object Current
        {
            get { return _resultList[_index]; }
        }
        //-----Methods-----
        public bool MoveNext()
        {
            _index++;
            if (_index >= _resultList.Count)
                return false;
            else
                return true;
        }
        public void Reset()
        {
            _index = -1;
        }
        //------Variables------
        private ReportResultList _resultList;
        private int _index;
    }

}
