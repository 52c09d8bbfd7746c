// Part of the engine stand-in (stubs/): not engine code.
// A stand-in device: it holds a job (its vision system step), takes a new one by a transfer that
// is in progress for a while and then done or failed, gives a copy back on upload, and runs
// inspection cycles on a timer while its inspections are started. It keeps the state of its I/O
// points.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Dortevan.Communications.Core;
using Dortevan.Devices;
using Dortevan.Steps;

namespace Dortevan.StandIn
{
    public class Device
    {
        const int E_POINTER = unchecked((int)0x80004003);
        const int E_FILENOTFOUND = unchecked((int)0x80070002);
        const int E_FAIL = unchecked((int)0x80004005);
        /// <summary>How long an asynchronous transfer stays in progress.</summary>
        public static TimeSpan TransferTime = TimeSpan.FromMilliseconds(200);

        readonly string name;
        readonly object sync = new object();
        StepNode visionSystem;
        Func<StepNode> transfer;
        readonly Stopwatch transferClock = new Stopwatch();
        tagXFERSTATUS transferStatus = tagXFERSTATUS.XFER_DONE;
        bool[] running = new bool[0];
        int[] cyclesLeft = new int[0];
        readonly Timer cycleTimer;

        /// <summary>How many points of each I/O type the device has.</summary>
        public const int PointCount = 16;
        readonly Dictionary<Tuple<AvpIOType, int>, int> points = new Dictionary<Tuple<AvpIOType, int>, int>();

        /// <summary>Raised when a write changes a point: its type, index and new value.</summary>
        public event Action<AvpIOType, int, int> PointChanged;

        /// <summary>Inspection cycles run so far, and those that passed, per inspection of the job.</summary>
        public int[] Cycles = new int[0], PassedCycles = new int[0];
        readonly Stopwatch clock = Stopwatch.StartNew();
        long lastCycle;
        int cycleTime, cycleTimeMax;

        /// <summary>How many reports the device keeps for each inspection.</summary>
        public const int QueueSize = 10;
        readonly Dictionary<int, List<Report>> queues = new Dictionary<int, List<Report>>();

        /// <summary>The kept reports of inspection index (1-based), oldest first.</summary>
        public List<Report> Queue(int index)
        {
            lock (queues)
                return queues.TryGetValue(index, out List<Report> queue) ? queue : queues[index] = new List<Report>();
        }

        /// <summary>Raised after each inspection cycle, with the inspection's 1-based index.</summary>
        public event Action<int> Cycled;

        readonly Dictionary<string, string> settings;

        /// <summary>
        /// A device with its settings: hardware (its model name), class (a tagDEVCLASS name without
        /// DEVCLASS_), digitizer (its digitizer model), channels (how many), cameraN
        /// (Vendor/Model/WxH of the camera on channel N), calibration (world units a pixel).
        /// </summary>
        public Device(string name, Dictionary<string, string> settings)
        {
            this.name = name;
            this.settings = settings;
            cycleTimer = new Timer(_ => Cycle(), null, 50, 50);
        }

        public virtual string Name
        {
            get { return name; }
        }

        string Setting(string key, string value)
        {
            return settings.TryGetValue(key, out string v) ? v : value;
        }

        public virtual string HardwareName
        {
            get { return Setting("hardware", "Emulator"); }
        }

        public virtual tagDEVCLASS DeviceClass
        {
            get { return (tagDEVCLASS)Enum.Parse(typeof(tagDEVCLASS), "DEVCLASS_" + Setting("class", "SOFTWARE_EMULATED")); }
        }

        public virtual int DigitizerModel
        {
            get { return int.Parse(Setting("digitizer", "0")); }
        }

        public virtual int NumChannels
        {
            get { return int.Parse(Setting("channels", "1")); }
        }

        /// <summary>The camera found on a channel, or null.</summary>
        public virtual VsChannelInfo GetChannelInfo(int ChannelIndex)
        {
            string camera = Setting("camera" + ChannelIndex, null);
            if (camera == null)
                return null;
            string[] parts = camera.Split('/');
            string[] size = parts[2].Split('x');
            return (VsChannelInfo)Implement.New(typeof(ChannelInfo), typeof(VsChannelInfo), parts[0], parts[1], int.Parse(size[0]), int.Parse(size[1]));
        }

        /// <summary>The job that the device holds, or null.</summary>
        public StepNode Job
        {
            get { lock (sync) return visionSystem; }
        }

        public int GetPoint(AvpIOType ioType, int ioPoint)
        {
            CheckPoint(ioPoint);
            lock (points)
                return points.TryGetValue(Tuple.Create(ioType, ioPoint), out int value) ? value : 0;
        }

        public void SetPoint(AvpIOType ioType, int ioPoint, int newValue)
        {
            CheckPoint(ioPoint);
            lock (points)
            {
                if (GetPoint(ioType, ioPoint) == newValue)
                    return;
                points[Tuple.Create(ioType, ioPoint)] = newValue;
            }
            PointChanged?.Invoke(ioType, ioPoint, newValue);
        }

        static void CheckPoint(int ioPoint)
        {
            if (ioPoint < 0 || ioPoint >= PointCount)
                throw new ArgumentOutOfRangeException("ioPoint", ioPoint, "The device has points 0 to " + (PointCount - 1));
        }

        public virtual int DownloadAVP(string filename, int bAsync)
        {
            if (!File.Exists(filename))
                return E_FILENOTFOUND;
            return BeginTransfer(() => StepNode.Read(filename).OfKind("VisionSystem").First(), bAsync);
        }

        public virtual int Download(VisionSystemStep objVS, int bAsync)
        {
            var vs = objVS as StepNode;
            if (vs == null)
                return E_POINTER;
            StepNode copy = vs.Copy();
            return BeginTransfer(() => copy, bAsync);
        }

        public virtual int Upload(JobStep pJob, out VisionSystemStep objVS, int bAsync)
        {
            objVS = null;
            StepNode job = Job;
            if (pJob == null || job == null)
                return E_FAIL;
            StepNode copy = job.Copy();
            pJob.Clear();
            pJob.Add(copy, 0, Internals.EAvpCAddOption.e_avpCAdd);
            objVS = (VisionSystemStep)copy;
            return 0;
        }

        public virtual tagXFERSTATUS CheckXferStatus(int sleep_ms)
        {
            Thread.Sleep(sleep_ms);
            lock (sync)
            {
                if (transfer != null && transferClock.Elapsed >= TransferTime)
                {
                    try
                    {
                        visionSystem = transfer();
                        transferStatus = tagXFERSTATUS.XFER_DONE;
                    }
                    catch (Exception)
                    {
                        transferStatus = tagXFERSTATUS.XFER_ERROR;
                    }
                    transfer = null;
                    int n = visionSystem == null ? 0 : visionSystem.OfKind("Inspection").Count();
                    running = new bool[n];
                    cyclesLeft = new int[n];
                    Cycles = new int[n];
                    PassedCycles = new int[n];
                }
                return transfer != null ? tagXFERSTATUS.XFER_IN_PROGRESS : transferStatus;
            }
        }

        int BeginTransfer(Func<StepNode> take, int bAsync)
        {
            lock (sync)
            {
                for (int i = 0; i < running.Length; i++)
                    running[i] = false;
                transfer = take;
                transferStatus = tagXFERSTATUS.XFER_IN_PROGRESS;
                transferClock.Restart();
            }
            if (bAsync == 0)
            {
                Thread.Sleep(TransferTime);
                CheckXferStatus(0);
            }
            return 0;
        }

        /// <summary>Starts inspection nInsp (0-based; -1 for all) for nCycles cycles (0 for no end).</summary>
        public virtual void StartInspection(int nInsp, int nCycles)
        {
            lock (sync)
                for (int i = 0; i < running.Length; i++)
                    if (nInsp == -1 || nInsp == i)
                    {
                        running[i] = true;
                        cyclesLeft[i] = nCycles;
                    }
        }

        public virtual void StopInspection(int nInsp)
        {
            lock (sync)
                for (int i = 0; i < running.Length; i++)
                    if (nInsp == -1 || nInsp == i)
                        running[i] = false;
        }

        /// <summary>Whether inspection nInsp runs; for -1, whether any runs.</summary>
        public virtual bool IsInspectionRunning(int nInsp)
        {
            lock (sync)
                return Enumerable.Range(0, running.Length).Any(i => running[i] && (nInsp == -1 || nInsp == i));
        }

        void Cycle()
        {
            var cycled = new List<int>();
            lock (sync)
            {
                long now = clock.ElapsedMilliseconds;
                cycleTime = (int)(now - lastCycle);
                cycleTimeMax = Math.Max(cycleTimeMax, cycleTime);
                lastCycle = now;
                StepNode[] inspections = running.Length == 0 ? new StepNode[0] : visionSystem.OfKind("Inspection").ToArray();
                for (int i = 0; i < running.Length; i++)
                    if (running[i])
                    {
                        Cycles[i]++;
                        if (inspections[i].Passes)
                            PassedCycles[i]++;
                        cycled.Add(i + 1);
                        if (cyclesLeft[i] > 0 && --cyclesLeft[i] == 0)
                            running[i] = false;
                    }
            }
            foreach (int index in cycled)
            {
                List<Report> queue = Queue(index);
                lock (queues)
                {
                    queue.Add(MakeReport(index, new string[0], true));
                    if (queue.Count > QueueSize)
                        queue.RemoveAt(0);
                }
                Cycled?.Invoke(index);
            }
        }

        /// <summary>
        /// The record for a datum's path, "StepSym.DatumSym" after the symbolic names of any steps
        /// above, or "SnapSym.BufOut" for a snapshot's buffer; null if the job has none.
        /// </summary>
        public AvpInspDataRecord Record(string path)
        {
            int dot = path.LastIndexOf('.');
            string stepSym = dot > 0 ? path.Substring(0, dot).Split('.').Last() : "";
            StepNode step = Job?.Descendants().FirstOrDefault(s => s.SymName == stepSym);
            string name = dot > 0 ? path.Substring(dot + 1) : "";
            DatumNode datum = step?.Datums.FirstOrDefault(d => name == "BufOut" ? d.Kind == "Buffer" : d.Name == name);
            return datum == null ? null : StandIn.Record.Make(datum.Type, path, datum.Name, datum.Value);
        }

        /// <summary>A report of inspection index (1-based) from its result datums, with the extra records.</summary>
        public Report MakeReport(int index, IEnumerable<string> extra, bool images)
        {
            lock (sync)
            {
                StepNode inspection = visionSystem.OfKind("Inspection").ElementAt(index - 1);
                var datums = inspection.Subtree().SelectMany(s => s.Datums).ToList();
                var report = (Report)Implement.New(typeof(Report), typeof(AvpInspReport));
                report.name = inspection.Name;
                report.nameSym = inspection.SymName;
                report.inspIndex = index;
                report.timestamp = DateTime.Now.ToOADate();
                double calibration = double.Parse(Setting("calibration", "1"), System.Globalization.CultureInfo.InvariantCulture);
                report.records = datums.Where(d => d.Kind != "Buffer").Select(d => StandIn.Record.Make(d.Type, d.Path, d.Name, d.Value, calibration))
                    .Concat(extra.Select(Record)).ToList();
                report.images = images ? datums.Where(d => d.Kind == "Buffer").Cast<object>().ToList() : new List<object>();
                InspStats stats = report.stats;
                stats.Passed = inspection.Passes;
                stats.Snaps = inspection.OfKind("Snapshot").Count();
                stats.Cycles = Cycles[index - 1];
                stats.PassedCycles = PassedCycles[index - 1];
                stats.Time = cycleTime;
                stats.TimeMax = cycleTimeMax;
                stats.PerMinute = cycleTime > 0 ? 60000 / cycleTime : 0;
                stats.PerMinuteMax = cycleTime > 0 ? 60000 / Math.Max(1, cycleTime) : 0;
                return report;
            }
        }
    }

    public class ChannelInfo
    {
        public ChannelInfo(string vendor, string model, int width, int height)
        {
            VendorName = vendor;
            ModelName = model;
            ImageWidth = width;
            ImageHeight = height;
        }

        public virtual string VendorName { get; }
        public virtual string ModelName { get; }
        public virtual int ImageWidth { get; }
        public virtual int ImageHeight { get; }
    }
}
