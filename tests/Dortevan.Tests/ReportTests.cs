/*
 * Tests inspection reports received from a device. It covers report connections and their delivery
 * options, logging reports to a file, typed results such as blob trees and code reads, the stored
 * report queue, and saving and loading reports. It also covers building reports and result lists
 * straight from an inspection step, and the stats view. The ReportTests constructor starts the
 * engine, downloads Inspect.job to Camera1 and records every NewReport event. Each test then
 * connects to one inspection by number and calls Run to produce reports. Inspection 1 reports as
 * "Bottle check" and inspection 2 as "Label check", and expected values are those the job yields.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Dortevan.Communications;
using Dortevan.Devices;
using Dortevan.StandIn;
using Dortevan.Steps;
using Xunit;

namespace Dortevan.Tests
{
    public class ReportTests
    {
        readonly VsDevice cam1;
        readonly ReportConnection conn = new ReportConnection();
        readonly List<ReportConnectionEventArgs> reports = new List<ReportConnectionEventArgs>();

        public ReportTests()
        {
            Engine.Start(DeviceTests.Here("devices.txt"));
            cam1 = DeviceFinder.FindDeviceByName("Camera1");
            cam1.DownloadAVP(DeviceTests.Here("jobs/Inspect.job"), true);
            conn.NewReport += (s, e) => reports.Add(e);
        }

        /// <summary>
        /// Runs every inspection for ms, stops them, then sleeps 60 ms more so reports still in
        /// flight reach the list before a test reads it. Tests that count reports across two runs
        /// rely on that final wait.
        /// </summary>
        void Run(int ms)
        {
            cam1.StartAll();
            Thread.Sleep(ms);
            cam1.StopAll();
            Thread.Sleep(60);
        }

        [Fact]
        public void ReceivesTheReportsOfAnInspectionUntilDisconnected()
        {
            // The second argument picks the inspection by number, so only "Label check" reports
            // arrive here.
            Assert.True(conn.Connect("Camera1", 2));
            Run(200);
            Assert.NotEmpty(reports);
            Assert.All(reports, e => Assert.Equal("Label check", e.Report.Name));
            conn.Disconnect();
            // The count is taken after Disconnect, and the second run must add no reports.
            int count = reports.Count;
            Run(150);
            Assert.False(conn.IsConnected);
            Assert.Equal(count, reports.Count);
            // An inspection number the device lacks throws, while an unknown device name returns
            // false.
            Assert.ThrowsAny<Exception>(() => new ReportConnection().Connect("Camera1", 9));
            Assert.False(new ReportConnection().Connect("NoSuchCamera", 1));
        }

        [Fact]
        public void AddsDataRecordsAndSnapshotBuffers()
        {
            conn.Connect(cam1, 1);
            JobStep job = new JobStepClass();
            cam1.Upload(job);
            // Returns how many snapshot buffers of the uploaded job were added, one here.
            Assert.Equal(1, conn.AddSnapBuffers(job));
            // A datum found in the uploaded job can be added by reference, but a symbolic name
            // that resolves to nothing throws.
            conn.DataRecordAdd((IDatum)job.VisionSystemStep().FindByName("Cap blobs").Datum("Count"));
            Assert.ThrowsAny<Exception>(() => conn.DataRecordAdd("Blob1.Nothing"));
            Run(120);
            // The first six results are skipped, and the snapshot buffer and data record follow
            // them in the order added, under their full symbolic paths.
            Assert.Equal(new[] { "Snapshot1.BufOut", "Job1.VisionSystem1.Inspection1.Blob1.Count" }, reports.Last().Report.GetResults("").Skip(6).Select(v => v.NameSym));
        }

        [Fact]
        public void LogsReportsToAFileUntilStopped()
        {
            string path = Path.GetTempFileName();
            conn.Connect(cam1, 1);
            // The flags put the inspection step name and its pass status at the start of each
            // logged line, as the "Bottle check,PASS" start checked below shows.
            var options = new ReportLogOptions { LogPrefix = ReportLogOptions.LogAddinOptions.ADDIN_INSPECTION_STEP_NAME | ReportLogOptions.LogAddinOptions.ADDIN_INSPECTION_STATUS };
            Assert.True(conn.LogStart(path, options));
            Run(150);
            conn.LogStop();
            // Lines are counted after LogStop, and another run must not add to the file.
            int lines = File.ReadAllLines(path).Length;
            Run(150);
            Assert.Equal(lines, File.ReadAllLines(path).Length);
            Assert.StartsWith("Bottle check,PASS,True,3,2,320,240,0,1,", File.ReadAllLines(path)[0]);
        }

        [Fact]
        public void ReadsBlobTreeAndCodeResults()
        {
            conn.Connect(cam1, 2);
            Run(120);
            InspectionReport report = reports.Last().Report;
            // GetResults filters by result name, and the single "BlobTree" value is read as a tree
            // of two blobs.
            ReportBlobTree tree = report.GetResults("BlobTree").Single().AsBlobTree;
            Assert.Equal(2, tree.NumBlobs);
            Assert.Equal(120.5, tree.GetBlob(0).AreaPix);
            Assert.Equal(1, tree.GetBlob(0).NumHoles);
            ReportDMR dmr = Assert.Single(report.GetResults("DMRResults").Single().AsDMRResults);
            Assert.Equal("LOT-42", dmr.DecodeString);
            Assert.Equal(new System.Drawing.Point(30, 10), dmr.Corner[1]);
            // A DMR step's results cannot be read as BCR results.
            Assert.ThrowsAny<Exception>(() => report.GetResults("DMRResults").Single().AsBCRResults);

            string path = Path.GetTempFileName();
            // The header names 29 fields, F0 to F28. The row holds the decode text, a flag, then
            // the numbers 2 to 28, so field i holds number i. The corners therefore read fields 9
            // to 16, and LocateTime reads field 17.
            string header = string.Join(",", Enumerable.Range(0, 29).Select(i => "F" + i));
            string row = "CODE-7,true," + string.Join(",", Enumerable.Range(2, 27));
            // A small job is written as text, with one BCR step under Job, VisionSystem and
            // Inspection, and one DMRResults row.
            File.WriteAllText(path, "Job J\n  VisionSystem S\n    Inspection I\n      BCR Bar code\n        @DMRResults Codes = " + header + "; " + row + "\n");
            cam1.DownloadAVP(path, true);
            // Reconnects to inspection 1, the only inspection in the job just downloaded.
            conn.Connect(cam1, 1);
            Run(120);
            // The result has the same name as before, but it comes from a BCR step, so here it
            // reads as BCR results.
            ReportBCR bcr = Assert.Single(reports.Last().Report.GetResults("DMRResults").Single().AsBCRResults);
            Assert.Equal("CODE-7", bcr.DecodeString);
            Assert.Equal(new[] { new System.Drawing.Point(9, 10), new System.Drawing.Point(11, 12), new System.Drawing.Point(13, 14), new System.Drawing.Point(15, 16) }, bcr.Corner);
            Assert.Equal(17, bcr.LocateTime);
        }

        [Fact]
        public void TunesReportDelivery()
        {
            // The options are set before Connect and are still in force after it.
            conn.MaxRate = 5;
            conn.ExcludeTaggedImages = true;
            conn.FreezeMode = ReportConnection.FreezeModeOptions.FREEZE_THIS;
            conn.Connect(cam1, 1);
            Assert.Equal(ReportConnection.FreezeModeOptions.FREEZE_THIS, conn.FreezeMode);
            Run(500);
            // MaxRate 5 limits delivery: the test allows only 1 to 4 reports over a 500 ms run.
            Assert.InRange(reports.Count, 1, 4);
            Assert.All(reports, e => Assert.True(e.GoingToFreeze));
            // With tagged images excluded, the report carries no images, and FREEZE_THIS marks
            // every report GoingToFreeze.
            Assert.Empty(reports[0].Report.Images);
        }

        [Fact]
        public void ReadsTheStoredReportQueue()
        {
            // Inspections run before any queue connection, so the device's queue already holds
            // entries. The test caps that queue at 10 entries.
            Run(300);
            var queue = new ReportQueueConnection();
            Assert.True(queue.Connect(cam1, 1));
            ReportQueueSummary summary = queue.Summary();
            Assert.True(summary.IsOn);
            Assert.Equal(10, summary.MaxEntries);
            Assert.InRange(summary.CurrentEntries, 2, 10);
            Assert.Equal(summary.CurrentEntries, queue.RecordGetAll().Count);
            Assert.Equal(2, queue.RecordGetRange(1, 2).Count);
            // The record at position 1 has cycle count 1, and a position past the end gives null.
            Assert.Equal(1, queue.RecordGetAt(1).InspectionStats.CycleCount);
            Assert.Null(queue.RecordGetAt(999));
            queue.RecordClearAll();
            // After clearing, the range read returns an empty list, not null.
            Assert.Equal(0, queue.RecordGetRange(-1, -1).Count);
        }

        [Fact]
        public void ReadsAReportsContentsAndSavesAndLoadsIt()
        {
            conn.Connect(cam1, 1);
            Run(120);
            InspectionReport report = reports.Last().Report;
            // NameSym is the symbolic name, Inspection1, while Name is the step's display name.
            Assert.Equal("Inspection1", report.NameSym);
            Assert.True(report.InspectionStats.Passed);
            Assert.Equal(report.InspectionStats.CycleCount, report.InspectionStats.PassedCount);
            Assert.Equal("640x480", Assert.Single(report.Images).Value);
            InspectionReportValue center = report.GetResults("Point").Single();
            Assert.Equal(320, center.AsPoint.X);
            center.Calibrated = true;
            // Setting Calibrated switches the point to calibrated values, so X goes from 320 to
            // 160.
            Assert.Equal(160, center.AsPoint.X);
            Assert.Equal(3, report.GetResults("Int").First().AsInt);
            // Typed accessors throw on a type mismatch instead of converting the value.
            Assert.ThrowsAny<Exception>(() => report.GetResults("Int").First().AsString);
            Assert.ThrowsAny<Exception>(() => report.GetResults("Int").First().AsPoint);
            string path = Path.GetTempFileName();
            Assert.True(report.FileSave(path));
            // FileLoad fills an existing report, here the first one received, with the saved
            // report's stats and results. A missing file gives false.
            InspectionReport loaded = reports.First().Report;
            Assert.True(loaded.FileLoad(path));
            Assert.Equal(report.InspectionStats.CycleCount, loaded.InspectionStats.CycleCount);
            // The Rect result comes back as a flat array of four doubles.
            Assert.Equal(new[] { 300.0, 220, 340, 260 }, loaded.GetResults("Rect").Single().As1DDoubleArray);
            Assert.False(loaded.FileLoad(path + ".missing"));
        }
    }
}

namespace Dortevan.Tests
{
    using System.Windows.Forms;
    using Dortevan.Display.Core;
    using Dortevan.Display.Reporting;

    /// <summary>
    /// Builds reports and result lists directly from the uploaded "Bottle check" step, with no
    /// inspection running, and reads the stats view.
    /// </summary>
    public class ReportListTests
    {
        readonly VsDevice cam1;
        readonly InspectionStep bottle;

        public ReportListTests()
        {
            Engine.Start(DeviceTests.Here("devices.txt"));
            cam1 = DeviceFinder.FindDeviceByName("Camera1");
            cam1.DownloadAVP(DeviceTests.Here("jobs/Inspect.job"), true);
            JobStep job = new JobStepClass();
            cam1.Upload(job);
            bottle = (InspectionStep)job.VisionSystemStep().FindByName("Bottle check");
        }

        [Fact]
        public void BuildsAReportFromAnInspectionStep()
        {
            var report = new InspectionReport(bottle);
            Assert.True(report.InspectionStats.Passed);
            // The results are listed in the step's order.
            Assert.Equal("Count,Minimum,Center,Box,Text", string.Join(",", report.GetResults("").Select(v => v.Name)));
            report.Dispose();
            // A second Dispose must not throw.
            report.Dispose();
        }

        [Fact]
        public void BuildsTheResultListAndFormatsItsOutput()
        {
            var list = new CResultInfoList();
            InspectionStep insp = bottle;
            // Results are keyed by position, Res1 to Res5. Res3 is complex and Res1 is not.
            list.InitFromInspection(ref insp);
            Assert.Equal(5, list.m_NumResults);
            Assert.True(list["Res3"].IsComplex);
            Assert.False(list["Res1"].IsComplex);
            // The engine report is filled by saving a report built from the step and loading that
            // file.
            Communications.Core.AvpInspReport engineReport = new Communications.Core.AvpInspReportClass();
            string path = Path.GetTempFileName();
            new InspectionReport(bottle).FileSave(path);
            engineReport.FileLoad(path);
            list.InitFromReport(ref engineReport);
            // Format 0 with an empty prefix and suffix gives a plain comma line, with each name
            // followed by its values. A complex value spreads out into all its numbers, precision
            // 1 gives doubles one decimal, and TrimEnd drops the trailing line end.
            list.m_OutputLineFormat = 0;
            list.m_OutputPrefixOptions = "";
            list.m_OutputSuffixOptions = "";
            bool world = true;
            short precision = 1;
            Assert.Equal("Count,3,Minimum,2,Center,320.0,240.0,0.0,1.0,Box,300.0,220.0,340.0,260.0,Text,2026-12-18",
                list.BuildResultOutputString(ref engineReport, ref world, ref precision).TrimEnd());
        }

        [Fact]
        public void StatsViewShowsTheStatsOfEachReport()
        {
            var conn = new ReportConnection();
            InspectionReport last = null;
            conn.NewReport += (s, e) => last = e.Report;
            conn.Connect(cam1, 1);
            cam1.StartAll();
            Thread.Sleep(150);
            cam1.StopAll();
            var view = new StatsView { Report = last };
            DataGridView[] grids = view.Controls.OfType<DataGridView>().ToArray();
            // The two grids are told apart by column count: the stats grid has 8 columns and the
            // overrun grid has 4.
            DataGridView stats = grids.First(g => g.ColumnCount == 8), overruns = grids.First(g => g.ColumnCount == 4);
            // Column 1 of the stats grid holds the values, with cycle time in row 0 and rate in
            // row 1. When there are no overruns, the overrun grid shows "None".
            Assert.Equal(last.InspectionStats.CycleTime, stats.Rows[0].Cells[1].Value);
            Assert.Equal(last.InspectionStats.RatePPM, stats.Rows[1].Cells[1].Value);
            Assert.Equal("None", overruns.Rows[0].Cells[3].Value);
        }
    }
}
