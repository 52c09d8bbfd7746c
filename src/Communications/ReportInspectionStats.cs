/*
 * Exposes an inspection report's statistics object, which is read once from the report at
 * construction, together with one snapshot wrapper per snapshot. Every counter and time property
 * reads straight through to that cached statistics object.
 */
using System;
using Dortevan.Communications.Core;

namespace Dortevan.Communications
{
   public class ReportInspectionStats : IDisposable
   {
      private AvpInspReport _report;
      private readonly ReportSnapshotInfo[] _snapstats;
      private readonly AvpInspStats _stats;
      public AvpInspReport EmbeddedInspReport { get { return _report; } }

      public ReportInspectionStats(AvpInspReport reportIn)
      {
         _report = reportIn;
         _stats = _report.Stats;
         // SnapCount is read only here, so the snapshot array keeps this length even if the count
         // changes later.
         var count = _stats.SnapCount;
         _snapstats = new ReportSnapshotInfo[count];
         for (int ii = 0; ii < count; ++ii)
         {
            // Snapshots get zero-based positions; ReportSnapshotInfo turns them into the one-based
            // indices the statistics expect.
            _snapstats[ii] = new ReportSnapshotInfo(_report, ii);
         }
      }

      public void Dispose()
      {
         // Clears only the report reference. The properties keep reading the cached statistics,
         // while EmbeddedInspReport returns null from then on.
         _report = null;
      }

      public Int32 CycleCount
      {
         get { return _stats.CycleCount; }
      }

      public Int32 CycleTime
      {
         get { return _stats.CycleTime; }
      }

      public Int32 CycleTimeMax
      {
         get { return _stats.CycleTimeMax; }
      }

      public Int32 DrawTime
      {
         get { return _stats.DrawTime; }
      }

      public Int32 FailedCount
      {
         get { return _stats.FailedCount; }
      }

      public Int32 IdleTime
      {
         get { return _stats.IdleTime; }
      }

      public Int32 PartQueueSize
      {
         get { return _stats.PartQSizeCur; }
      }

      public Int32 PartQueueSizeMax
      {
         get { return _stats.PartQSizeMax; }
      }

      public Boolean Passed
      {
         get { return _stats.Passed; }
      }

      public Int32 PassedCount
      {
         get { return _stats.PassedCount; }
      }

      public Int32 ProcessTime
      {
         get { return _stats.ProcessTime; }
      }

      public Int32 ProcessTimeMax
      {
         get { return _stats.ProcessTimeMax; }
      }

      public Int32 RatePPM
      {
         get { return _stats.RatePPM; }
      }

      public Int32 RatePPMMax
      {
         get { return _stats.RatePPMMax; }
      }

      public ReportSnapshotInfo[] Snapshot
      {
         get { return _snapstats; }
      }
   }
}
