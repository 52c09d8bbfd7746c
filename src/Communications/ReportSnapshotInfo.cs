/*
 * Exposes the counters of one snapshot from a report's statistics, chosen by a zero-based Index.
 */
using Dortevan.Communications.Core;

namespace Dortevan.Communications
{
   public class ReportSnapshotInfo
   {
      private readonly AvpInspReport _report;
      private readonly AvpInspStats _stats;

      /// <summary>
      /// Settable, so one instance can be pointed at another snapshot of the same statistics.
      /// </summary>
      public int Index { get; set; }

      internal ReportSnapshotInfo(AvpInspReport reportIn, int index)
      {
         _report = reportIn;
         _stats = _report.Stats;
         Index = index;
      }

      public int BufferPoolCount
      {
         // The statistics getters are one-based, so Index 0 reads snapshot 1; every property adds
         // 1 in the same way.
         get { return _stats.get_BufferPoolCount(Index + 1); }
      }

      public int BufferPoolUsed
      {
         get { return _stats.get_SnapBufferpoolUsed(Index + 1); }
      }

      public int CameraTimeouts
      {
         get { return _stats.get_SnapCameraTimeouts(Index + 1); }
      }

      public int FifoOverruns
      {
         get { return _stats.get_SnapFifoOverruns(Index + 1); }
      }

      public int ProcessOverruns
      {
         get { return _stats.get_SnapProcessOverruns(Index + 1); }
      }

      public int TriggerOverruns
      {
         get { return _stats.get_SnapTriggerOverruns(Index + 1); }
      }
   }
}
