/*
 * Exposes an inspection report's memory statistics, which are read once at construction. The plain
 * properties read the Gen counters, and those ending in CoProcessor read the Co counters.
 */
using System;
using Dortevan.Communications.Core;

namespace Dortevan.Communications
{
   public class ReportMemoryInfo : IDisposable
   {
      private AvpMemStats _memstats;
      private AvpInspReport _report;

      internal ReportMemoryInfo(AvpInspReport reportIn)
      {
         _report = reportIn;
         _memstats = _report.StatsMem;
      }

      /// <summary>
      /// After Dispose the cached statistics are null, so any property read throws
      /// NullReferenceException.
      /// </summary>
      public void Dispose()
      {
         _report = null;
         _memstats = null;
      }

      public Int32 Available
      {
         get { return _memstats.GenAvail; }
      }
      public Int32 Contiguous
      {
         get { return _memstats.GenContig; }
      }
      public Int32 Frags
      {
         get { return _memstats.GenFrags; }
      }
      public Int32 Size
      {
         get { return _memstats.GenSize; }
      }
      public Int32 Used
      {
         get { return _memstats.GenUsed; }
      }
      public Int32 UsedMax
      {
         get { return _memstats.GenUsedMax; }
      }
      public Int32 AvailableCoProcessor
      {
         get { return _memstats.CoAvail; }
      }
      public Int32 ContiguousCoProcessor
      {
         get { return _memstats.CoContig; }
      }
      public Int32 FragsCoProcessor
      {
         get { return _memstats.CoFrags; }
      }
   }
}
