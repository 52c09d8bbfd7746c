// Part of the engine stand-in (stubs/): not engine code.
// A stand-in I/O client: it connects to a device by name, reads and writes the device's points,
// raises OnTransition for the points whose transitions it enabled, and runs trigger timers that
// pulse a digital point.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Dortevan.Communications.Core;

namespace Dortevan.StandIn
{
    public class IOClient : ConnectionPoints
    {
        static int nextTimer = 1;
        static readonly Dictionary<int, Timer> Timers = new Dictionary<int, Timer>();
        Device device;
        readonly HashSet<Tuple<AvpIOType, int>> watched = new HashSet<Tuple<AvpIOType, int>>();

        public virtual void MessengerConnect(string bszSystem)
        {
            device = Engine.DeviceNamed(bszSystem);
            device.PointChanged += OnPointChanged;
            UseWindowThread();
        }

        public virtual void MessengerDisconnect(string bszSystem)
        {
            if (device != null && device.Name == bszSystem)
            {
                device.PointChanged -= OnPointChanged;
                device = null;
                watched.Clear();
            }
        }

        public virtual int IsConnected(string bszSystem)
        {
            return device != null && device.Name == bszSystem ? 1 : 0;
        }

        Device Connected(string name)
        {
            if (IsConnected(name) == 0)
                throw new InvalidOperationException("Not connected to " + name);
            return device;
        }

        public virtual int PointRead(string strName, AvpIOType ioType, int ioPoint)
        {
            return Connected(strName).GetPoint(ioType, ioPoint);
        }

        public virtual void PointWrite(string strName, AvpIOType ioType, int ioPoint, int newValue)
        {
            Connected(strName).SetPoint(ioType, ioPoint, newValue);
        }

        public virtual object BlockRead(string bszName, AvpIOType ioType, int ioPointStart, int ioPointEnd)
        {
            Device dev = Connected(bszName);
            return Enumerable.Range(ioPointStart, ioPointEnd - ioPointStart + 1).Select(i => dev.GetPoint(ioType, i)).ToArray();
        }

        public virtual void BlockWrite(string bszName, AvpIOType ioType, int ioPointStart, int ioPointEnd, object val)
        {
            Device dev = Connected(bszName);
            var values = (object[])val;
            for (int i = ioPointStart; i <= ioPointEnd; i++)
                dev.SetPoint(ioType, i, Convert.ToInt32(values[i - ioPointStart]));
        }

        public virtual void EnableTransitions(string bszName, int bEnable, AvpIOType ioType, int ioPointStart, int ioPointEnd)
        {
            Connected(bszName);
            for (int i = ioPointStart; i <= ioPointEnd; i++)
                if (bEnable != 0)
                    watched.Add(Tuple.Create(ioType, i));
                else
                    watched.Remove(Tuple.Create(ioType, i));
        }

        void OnPointChanged(AvpIOType ioType, int ioPoint, int newValue)
        {
            Device dev = device;
            if (dev == null || !watched.Contains(Tuple.Create(ioType, ioPoint)))
                return;
            Raise(() =>
            {
                foreach (_IAvpIOClientEvents sink in Sinks<_IAvpIOClientEvents>())
                    sink.OnTransition(dev.Name, ioType, ioPoint, newValue);
            });
        }

        /// <summary>Pulses the digital point nPoint every intervalMS for widthMS; returns the timer's id.</summary>
        public virtual int StartVIOTimer(string strName, int nPoint, int intervalMS, int widthMS, int bPulseHigh)
        {
            Device dev = Connected(strName);
            int active = bPulseHigh != 0 ? 1 : 0;
            dev.SetPoint(AvpIOType.AVPIOTYPE_PHYSICAL, nPoint, 1 - active);
            var timer = new Timer(_ =>
            {
                dev.SetPoint(AvpIOType.AVPIOTYPE_PHYSICAL, nPoint, active);
                Thread.Sleep(widthMS);
                dev.SetPoint(AvpIOType.AVPIOTYPE_PHYSICAL, nPoint, 1 - active);
            }, null, intervalMS, intervalMS);
            lock (Timers)
            {
                Timers[nextTimer] = timer;
                return nextTimer++;
            }
        }

        public virtual void StopVIOTimer(int nTimerId)
        {
            lock (Timers)
                if (Timers.TryGetValue(nTimerId, out Timer timer))
                {
                    timer.Dispose();
                    Timers.Remove(nTimerId);
                }
        }
    }
}
