/*
 * Walks an InspectionReportList by position, starting before the first item and reading each
 * report through the list's indexer.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Dortevan.Communications.Core;

namespace Dortevan.Communications
{
  public class InspectionReportListEnumerator : IEnumerator
  {
    private InspectionReportList _inspreplist;
    private int _index;
    public InspectionReportListEnumerator(InspectionReportList inspreplist)
    {
      _inspreplist = inspreplist;
      _index = -1;
    }

    public object Current
    {
      get
      {
        return _inspreplist[_index];
      }
    }

    public bool MoveNext()
    {
      _index++;
      // Count is read from the list on every step, so iteration ends when the index reaches it;
      // index 0 is the first report.
      if (_index >= _inspreplist.Count)
      {
        return false;
      }
      return true;
    }

    public void Reset()
    {
      _index = -1;
    }
  }
}
