/*
 * Wraps a native collection of inspection reports. Each one is converted into an InspectionReport
 * once, at construction, and served by index or through InspectionReportListEnumerator. With a
 * null collection both fields stay null, so Count is 0 and the indexer returns null.
 */
using System;
using System.Collections.Generic;
using Dortevan.Communications.Core;
using System.Collections;

namespace Dortevan.Communications
{
  public class InspectionReportList : IEnumerable
  {
    private AvpInspReportCollection m_repcol;
    private List<InspectionReport> m_rptlist;

    internal InspectionReportList(AvpInspReportCollection repcol)
    {
      if (repcol != null)
      {
        m_rptlist = new List<InspectionReport>(repcol.Count);
        foreach (AvpInspReport rep in repcol)
        {
          m_rptlist.Add(new InspectionReport(rep));
        }
        m_repcol = repcol;
      }
    }

    public int Count
    {
      get
      {
        if (m_repcol == null) return 0;
        return m_repcol.Count;
      }
    }

    public InspectionReport this[int index]
    {
      get
      {
        // An index at or past the end returns null rather than throwing.
        if (m_rptlist != null && index < m_rptlist.Count)
        {
          return m_rptlist[index];
        }
        return null;
      }
    }

    public System.Collections.IEnumerator GetEnumerator()
    {
      return new InspectionReportListEnumerator(this);
    }

  }
}
