// Part of the engine stand-in (stubs/): not engine code.
// Inspection reports: a device makes one at each inspection cycle from the result datums of the
// inspection's steps, with the stats that it counts, and keeps the newest in its report queue; a
// report connection delivers them through its connection point, and can log them to a file. A report saved to a file is the stand-in's own
// plain text: a header line, then a line a result (type, symbolic path, name, value), tab-separated.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using Dortevan.Communications.Core;

namespace Dortevan.StandIn
{
    public class Record
    {
        readonly double calibration;

        public Record(string type, string nameSym, string name, object value, double calibration)
        {
            Type = type;
            NameSym = nameSym;
            Name = name;
            Value = value;
            this.calibration = calibration;
        }

        public virtual string Type { get; }
        public virtual string NameSym { get; }
        public virtual string Name { get; }
        /// <summary>The value in pixels; ValueCalibrated gives its numbers times the device's calibration.</summary>
        public virtual object Value { get; }
        public virtual object ValueNonCalibrated { get { return Value; } }
        public virtual int Error { get { return 0; } }

        public virtual object ValueCalibrated
        {
            get
            {
                return Value is object[] array ? array.Select(v => v is double d ? (object)(d * calibration) : v).ToArray()
                    : Value is double number ? number * calibration : Value;
            }
        }

        public static AvpInspDataRecord Make(string type, string nameSym, string name, object value, double calibration = 1)
        {
            return (AvpInspDataRecord)Implement.New(typeof(Record), typeof(AvpInspDataRecord), type, nameSym, name, value, calibration);
        }
    }

    public class RecordCollection
    {
        readonly List<AvpInspDataRecord> records;

        public RecordCollection(List<AvpInspDataRecord> records)
        {
            this.records = records;
        }

        public virtual IEnumerator GetEnumerator()
        {
            return records.GetEnumerator();
        }

        public virtual int Count
        {
            get { return records.Count; }
        }

        public virtual AvpInspDataRecord get_Item(object Index)
        {
            return records[Convert.ToInt32(Index) - 1];
        }

        /// <summary>Adds a datum's result.</summary>
        public virtual void Add(object pObj)
        {
            var datum = (DatumNode)pObj;
            records.Add(Record.Make(datum.Type, datum.Path, datum.Name, datum.Value));
        }
    }

    /// <summary>The stats of an inspection that a report carries: counted by its device.</summary>
    public class InspStats
    {
        public int Snaps, Cycles, PassedCycles, Time, TimeMax, PerMinute, PerMinuteMax;

        public virtual int SnapCount { get { return Snaps; } }
        public virtual int CycleCount { get { return Cycles; } }
        public virtual int PassedCount { get { return PassedCycles; } }
        public virtual int FailedCount { get { return Cycles - PassedCycles; } }
        public virtual bool Passed { get; set; }
        public virtual int CycleTime { get { return Time; } }
        public virtual int CycleTimeMax { get { return TimeMax; } }
        public virtual int ProcessTime { get { return Time; } }
        public virtual int ProcessTimeMax { get { return TimeMax; } }
        public virtual int DrawTime { get { return 0; } }
        public virtual int IdleTime { get { return 0; } }
        public virtual int PartQSizeCur { get { return 0; } }
        public virtual int PartQSizeMax { get { return 0; } }
        public virtual int RatePPM { get { return PerMinute; } }
        public virtual int RatePPMMax { get { return PerMinuteMax; } }
        public virtual int get_BufferPoolCount(int snapIndex) { return 2; }
        public virtual int get_SnapBufferpoolUsed(int snapIndex) { return Cycles > 0 ? 1 : 0; }
        public virtual int get_SnapCameraTimeouts(int snapIndex) { return 0; }
        public virtual int get_SnapFifoOverruns(int snapIndex) { return 0; }
        public virtual int get_SnapProcessOverruns(int snapIndex) { return 0; }
        public virtual int get_SnapTriggerOverruns(int snapIndex) { return 0; }
    }

    /// <summary>The memory of this process, in KB, as a device's memory stats.</summary>
    public class MemStats
    {
        public virtual int GenSize { get { return (int)(Process.GetCurrentProcess().WorkingSet64 / 1024); } }
        public virtual int GenUsed { get { return (int)(GC.GetTotalMemory(false) / 1024); } }
        public virtual int GenUsedMax { get { return (int)(Process.GetCurrentProcess().PeakWorkingSet64 / 1024); } }
        public virtual int GenAvail { get { return GenSize - GenUsed; } }
        public virtual int GenContig { get { return GenAvail; } }
        public virtual int GenFrags { get { return 1; } }
        public virtual int CoAvail { get { return 0; } }
        public virtual int CoContig { get { return 0; } }
        public virtual int CoFrags { get { return 0; } }
    }

    public class Report
    {
        public string name = "", nameSym = "";
        public int inspIndex;
        public double timestamp;
        public List<AvpInspDataRecord> records = new List<AvpInspDataRecord>();
        public List<object> images = new List<object>();
        public readonly InspStats stats = (InspStats)Implement.New(typeof(InspStats), typeof(AvpInspStats));

        public virtual string Name { get { return name; } }
        public virtual string NameSym { get { return nameSym; } }
        public virtual int InspIndex { get { return inspIndex; } }
        public virtual double Timestamp { get { return timestamp; } }
        public virtual AvpInspStats Stats { get { return (AvpInspStats)stats; } }
        public virtual AvpMemStats StatsMem { get { return (AvpMemStats)Implement.New(typeof(MemStats), typeof(AvpMemStats)); } }
        public virtual object Images { get { return Collection.Of<Steps.IAvpCollection>(images); } }

        public virtual IAvpInspDataRecordCollection Results
        {
            get { return (IAvpInspDataRecordCollection)Implement.New(typeof(RecordCollection), typeof(IAvpInspDataRecordCollection), records); }
        }

        public virtual void FileSave(string bszName)
        {
            var lines = new List<string> { string.Join("\t", name, nameSym, inspIndex, timestamp.ToString("R", CultureInfo.InvariantCulture), stats.Passed, stats.Cycles, stats.PassedCycles) };
            lines.AddRange(records.Select(r => string.Join("\t", r.Type, r.NameSym, r.Name, DatumNode.Format(r.Value))));
            File.WriteAllLines(bszName, lines);
        }

        public virtual void FileLoad(string bszName)
        {
            string[][] lines = File.ReadAllLines(bszName).Select(l => l.Split('\t')).ToArray();
            string[] head = lines[0];
            name = head[0];
            nameSym = head[1];
            inspIndex = int.Parse(head[2]);
            timestamp = double.Parse(head[3], CultureInfo.InvariantCulture);
            stats.Passed = bool.Parse(head[4]);
            stats.Cycles = int.Parse(head[5]);
            stats.PassedCycles = int.Parse(head[6]);
            records = lines.Skip(1).Select(l => Record.Make(l[0], l[1], l[2], DatumNode.ParseValue(l[0].Split('.')[1], l[3]))).ToList();
        }

        /// <summary>The report as a line of the log: the add-ins that the options ask for, then the results.</summary>
        public virtual string ReportString(AvpLogOptions LogOptions)
        {
            var fields = new List<string>();
            tagLOG_ADDIN_OPTIONS prefix = LogOptions.PrefixOptions;
            DateTime at = DateTime.FromOADate(timestamp);
            if ((prefix & tagLOG_ADDIN_OPTIONS.ADDIN_DATE) != 0) fields.Add(at.ToString("yyyy-MM-dd"));
            if ((prefix & tagLOG_ADDIN_OPTIONS.ADDIN_TIME) != 0) fields.Add(at.ToString("HH:mm:ss.fff"));
            if ((prefix & tagLOG_ADDIN_OPTIONS.ADDIN_INSPECTION_STEP_NAME) != 0) fields.Add(name);
            if ((prefix & tagLOG_ADDIN_OPTIONS.ADDIN_INSPECTION_STATUS) != 0) fields.Add(stats.Passed ? "PASS" : "FAIL");
            if ((prefix & tagLOG_ADDIN_OPTIONS.ADDIN_COUNT_INSPECTED) != 0) fields.Add(stats.Cycles.ToString());
            if ((prefix & tagLOG_ADDIN_OPTIONS.ADDIN_COUNT_PASSED) != 0) fields.Add(stats.PassedCycles.ToString());
            if ((prefix & tagLOG_ADDIN_OPTIONS.ADDIN_COUNT_REJECTED) != 0) fields.Add((stats.Cycles - stats.PassedCycles).ToString());
            fields.AddRange(records.Select(r => DatumNode.Format(r.Value)));
            return string.Join(",", fields);
        }
    }

    /// <summary>A connection to the reports of one inspection of a device.</summary>
    public class ReportConn : ConnectionPoints
    {
        Device device;
        int inspIndex;
        readonly List<string> extra = new List<string>();
        readonly Stopwatch sinceLast = new Stopwatch();
        bool busy;
        string logPath;
        AvpLogOptions logOptions;

        public virtual bool DropWhenBusy { get; set; }
        public virtual Internals.tagRPT_FREEZE_MODE FreezeMode { get; set; }
        public virtual bool GraphicsOn { get; set; }
        /// <summary>At most this many reports a second; 0 for no limit.</summary>
        public virtual int MaxRate { get; set; }
        public virtual bool ExcludeImages { get; set; }

        public virtual bool LoggingOn
        {
            get { return logPath != null; }
        }

        public virtual void Connect(object sysNameorObj, object inspNameOrIndex, int categoryFlags)
        {
            Device dev = Engine.DeviceNamed((string)sysNameorObj);
            int index = Convert.ToInt32(inspNameOrIndex);
            if (dev.Job == null || index < 1 || index > dev.Job.OfKind("Inspection").Count())
                throw new ArgumentException("No inspection " + inspNameOrIndex + " on " + dev.Name);
            device = dev;
            inspIndex = index;
            UseWindowThread();
            device.Cycled += OnCycled;
        }

        public virtual void Disconnect()
        {
            if (device != null)
                device.Cycled -= OnCycled;
            device = null;
        }

        public virtual bool Connected()
        {
            return device != null;
        }

        /// <summary>Adds a result to the reports: a datum's path "StepSym.DatumSym", or "SnapSym.BufOut".</summary>
        public virtual void DataRecordAdd(string dataRecName)
        {
            if (device == null || device.Record(dataRecName) == null)
                throw new ArgumentException("No data record " + dataRecName);
            extra.Add(dataRecName);
        }

        public virtual bool LogStart(string strFilePath, AvpLogOptions LogOptions)
        {
            File.WriteAllText(strFilePath, "");
            logOptions = LogOptions;
            logPath = strFilePath;
            return true;
        }

        public virtual void LogStop()
        {
            logPath = null;
        }

        void OnCycled(int index)
        {
            if (index != inspIndex || (busy && DropWhenBusy)
                || (MaxRate > 0 && sinceLast.IsRunning && sinceLast.ElapsedMilliseconds < 1000 / MaxRate))
                return;
            sinceLast.Restart();
            Report report = device.MakeReport(index, extra, !ExcludeImages);
            if (logPath != null)
                File.AppendAllText(logPath, report.ReportString(logOptions) + Environment.NewLine);
            bool freeze = FreezeMode == Internals.tagRPT_FREEZE_MODE.RFRZ_FREEZE_THIS
                || (FreezeMode == Internals.tagRPT_FREEZE_MODE.RFRZ_FREEZE_NEXT_FAILED && !report.stats.Passed);
            busy = true;
            Raise(() =>
            {
                foreach (_IAvpReportConnectionEvents sink in Sinks<_IAvpReportConnectionEvents>())
                    sink.OnNewReport((AvpInspReport)report, freeze);
                busy = false;
            });
        }
    }
}

namespace Dortevan.StandIn
{
    /// <summary>
    /// The report queue's interface as the stand-in takes its calls: the IID, members, order and
    /// dual layout of IAvpPartQueueConnection, with Summary's stats array as an out IntPtr (zero),
    /// since Mono cannot hand a SAFEARRAY out parameter to managed code.
    /// </summary>
    [ComVisible(true), Guid("D459C7F3-43FC-4B7E-8854-AAAB25009FAE"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IPartQueue
    {
        bool Connected { get; }
        void Connect(object sysNameorObj, object inspNameOrIndex);
        void Disconnect();
        AvpInspReport RecordGet(int indexOrCycleCount);
        AvpInspReportCollection RecordGetAll();
        void Summary(out bool isOn, out int maxEntries, out int curEntries, out IntPtr overallStats);
        void RecordClearAll();
        AvpInspReportCollection RecordGetRange(int nFirstRecordIndex, int nLastRecordIndex);
    }

    /// <summary>A connection to the report queue of one inspection of a device.</summary>
    public class PartQueue
    {
        Device device;
        int inspIndex;

        public virtual bool Connected
        {
            get { return device != null; }
        }

        public virtual void Connect(object sysNameorObj, object inspNameOrIndex)
        {
            device = Engine.DeviceNamed((string)sysNameorObj);
            inspIndex = Convert.ToInt32(inspNameOrIndex);
        }

        public virtual void Disconnect()
        {
            device = null;
        }

        List<Report> Queue
        {
            get { return device.Queue(inspIndex); }
        }

        public virtual void Summary(out bool isOn, out int maxEntries, out int curEntries, out IntPtr overallStats)
        {
            isOn = true;
            maxEntries = Device.QueueSize;
            curEntries = Queue.Count;
            overallStats = IntPtr.Zero;
        }

        /// <summary>The report at a 1-based place in the queue, or, past the queue's length, of that cycle.</summary>
        public virtual AvpInspReport RecordGet(int indexOrCycleCount)
        {
            List<Report> queue = Queue;
            Report report = indexOrCycleCount >= 1 && indexOrCycleCount <= queue.Count ? queue[indexOrCycleCount - 1]
                : queue.FirstOrDefault(r => r.stats.Cycles == indexOrCycleCount);
            if (report == null)
                throw new ArgumentException("No report " + indexOrCycleCount);
            return (AvpInspReport)report;
        }

        public virtual AvpInspReportCollection RecordGetAll()
        {
            return Collection.Of<AvpInspReportCollection>(Queue);
        }

        /// <summary>The reports from the 1-based place nFirstRecordIndex to nLastRecordIndex (-1 for the ends).</summary>
        public virtual AvpInspReportCollection RecordGetRange(int nFirstRecordIndex, int nLastRecordIndex)
        {
            List<Report> queue = Queue;
            int first = nFirstRecordIndex < 1 ? 1 : nFirstRecordIndex, last = nLastRecordIndex < 1 ? queue.Count : Math.Min(nLastRecordIndex, queue.Count);
            return Collection.Of<AvpInspReportCollection>(queue.Skip(first - 1).Take(Math.Max(0, last - first + 1)));
        }

        public virtual void RecordClearAll()
        {
            Queue.Clear();
        }
    }
}
