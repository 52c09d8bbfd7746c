// Stand-in for the vision engine and its camera devices, the host that the SDK reaches through
// COM: not the engine. It keeps plain state (named devices, their jobs, transfers and running
// inspections) so that the SDK's own code runs. Start it once before the SDK makes an engine
// object: Mono's CoCreateInstance lands in stubs/native/libole32.so, which hands it here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Dortevan.Devices;
using Dortevan.Steps;

namespace Dortevan.StandIn
{
    public static class Engine
    {
        const int REGDB_E_CLASSNOTREG = unchecked((int)0x80040154);

        delegate int Factory(IntPtr clsid, IntPtr iid, out IntPtr ppv);

        [DllImport("ole32.dll")]
        static extern void StandInSetFactory(Factory factory);

        static Factory factory;
        static readonly Dictionary<Guid, Func<object>> Classes = new Dictionary<Guid, Func<object>>();

        /// <summary>The devices that the coordinator lists.</summary>
        public static List<Device> Devices { get; } = new List<Device>();

        /// <summary>The device of that name; ArgumentException when there is none.</summary>
        public static Device DeviceNamed(string name)
        {
            return Devices.FirstOrDefault(d => d.Name == name) ?? throw new ArgumentException("No device " + name);
        }

        /// <summary>A camera that the engine knows: its name, digitizer model and image size.</summary>
        public class Camera
        {
            public string Name;
            public int Digitizer, Width, Height;
        }

        /// <summary>The cameras that camera definitions choose from.</summary>
        public static List<Camera> Cameras { get; } = new List<Camera>();

        /// <summary>
        /// Starts the stand-in with the devices of devicesFile: a device a line, its name and then
        /// "key=value" settings (Device.cs); '#' starts a comment. The cameras come from
        /// cameras.txt beside it, if there: a camera a line, "name; digitizer model; WxH".
        /// </summary>
        public static void Start(string devicesFile)
        {
            Devices.Clear();
            foreach (string[] words in Lines(devicesFile).Select(l => l.Split(' ')))
                Devices.Add((Device)Implement.New(typeof(Device), typeof(VsDevice), words[0],
                    words.Skip(1).Select(w => w.Split('=')).ToDictionary(kv => kv[0], kv => kv[1])));
            Cameras.Clear();
            string cameras = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(devicesFile)), "cameras.txt");
            foreach (string[] parts in File.Exists(cameras) ? Lines(cameras).Select(l => l.Split(';')) : new string[0][])
            {
                string[] size = parts[2].Trim().Split('x');
                Cameras.Add(new Camera { Name = parts[0].Trim(), Digitizer = int.Parse(parts[1]), Width = int.Parse(size[0]), Height = int.Parse(size[1]) });
            }
            Classes[typeof(AvpHandleConverterClass).GUID] = () => Implement.New(typeof(HandleConverter), typeof(AvpHandleConverter));
            Classes[typeof(VsCoordinatorClass).GUID] = () => Implement.New(typeof(Coordinator), typeof(VsCoordinator));
            Classes[typeof(Dortevan.Communications.Core.AvpIOClientClass).GUID] = () => Implement.New(typeof(IOClient), typeof(Dortevan.Communications.Core.AvpIOClient));
            Classes[typeof(Dortevan.Communications.Core.AvpReportConnectionClass).GUID] = () => Implement.New(typeof(ReportConn), typeof(Dortevan.Communications.Core.AvpReportConnection));
            Classes[typeof(Dortevan.Communications.Core.AvpPartQueueConnectionClass).GUID] = () => Implement.New(typeof(PartQueue), new[] { typeof(IPartQueue), typeof(Dortevan.Communications.Core.AvpPartQueueConnection) });
            Classes[typeof(Dortevan.Communications.Core.AvpInspReportClass).GUID] = () => Implement.New(typeof(Report), typeof(Dortevan.Communications.Core.AvpInspReport));
            Classes[typeof(PointDmClass).GUID] = () => DatumNode.Make("Point", "Point", "0,0,0,1");
            Classes[typeof(LineDmClass).GUID] = () => DatumNode.Make("Line", "Line", "0,0,0");
            Classes[typeof(Dortevan.Internals.BufMgrClass).GUID] = () => Implement.New(typeof(BufferManager), typeof(Dortevan.Internals.BufMgr));
            Classes[typeof(Dortevan.Internals.MiViewportClass).GUID] = () => Implement.New(typeof(Viewport), typeof(Dortevan.Internals.MiViewport));
            Classes[typeof(Dortevan.Internals.MiGraphicStateClass).GUID] = () => Implement.New(typeof(GraphicState), typeof(Dortevan.Internals.MiGraphicState));
            Classes[typeof(JobStepClass).GUID] = () => StepNode.Make("Job", "Job");
            if (factory == null)
            {
                factory = Create;
                StandInSetFactory(factory);
            }
        }

        static IEnumerable<string> Lines(string path)
        {
            return File.ReadAllLines(path).Select(l => l.Split('#')[0].Trim()).Where(l => l.Length > 0);
        }

        static int Create(IntPtr clsidPtr, IntPtr iidPtr, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            Guid clsid = (Guid)Marshal.PtrToStructure(clsidPtr, typeof(Guid));
            if (!Classes.TryGetValue(clsid, out Func<object> make))
                return REGDB_E_CLASSNOTREG;
            IntPtr unknown = Marshal.GetIUnknownForObject(make());
            Guid iid = (Guid)Marshal.PtrToStructure(iidPtr, typeof(Guid));
            int hr = Marshal.QueryInterface(unknown, ref iid, out ppv);
            Marshal.Release(unknown);
            return hr;
        }
    }

    /// <summary>The coordinator: finds and lists the devices.</summary>
    public class Coordinator
    {
        public virtual VsDevice FindDeviceByName(string strName)
        {
            return Engine.Devices.FirstOrDefault(d => d.Name == strName) as VsDevice;
        }

        public virtual VsDeviceCollection Devices
        {
            get { return Collection.Of<VsDeviceCollection>(Engine.Devices); }
        }
    }
}
