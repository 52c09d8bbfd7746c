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

        /// <summary>
        /// Starts the stand-in with the devices named in devicesFile: one device name a line, '#'
        /// starts a comment.
        /// </summary>
        public static void Start(string devicesFile)
        {
            Devices.Clear();
            foreach (string line in File.ReadAllLines(devicesFile))
            {
                string name = line.Split('#')[0].Trim();
                if (name.Length > 0)
                    Devices.Add((Device)Implement.New(typeof(Device), typeof(VsDevice), name));
            }
            Classes[typeof(VsCoordinatorClass).GUID] = () => Implement.New(typeof(Coordinator), typeof(VsCoordinator));
            Classes[typeof(Dortevan.Communications.Core.AvpIOClientClass).GUID] = () => Implement.New(typeof(IOClient), typeof(Dortevan.Communications.Core.AvpIOClient));
            Classes[typeof(JobStepClass).GUID] = () => StepNode.Make("Job", "Job");
            if (factory == null)
            {
                factory = Create;
                StandInSetFactory(factory);
            }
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
            get { return (VsDeviceCollection)Implement.New(typeof(DeviceCollection), typeof(VsDeviceCollection), Engine.Devices.ToList()); }
        }
    }

    public class DeviceCollection
    {
        readonly List<Device> devices;

        public DeviceCollection(List<Device> devices)
        {
            this.devices = devices;
        }

        public virtual System.Collections.IEnumerator GetEnumerator()
        {
            return devices.GetEnumerator();
        }
    }
}
