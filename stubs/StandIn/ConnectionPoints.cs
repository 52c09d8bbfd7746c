// Part of the engine stand-in (stubs/): not engine code.
// The connection points of a stand-in object that raises events: the project's own event
// providers find a point by the event interface's identifier and advise their sinks on it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace Dortevan.StandIn
{
    public class ConnectionPoints : IConnectionPointContainer
    {
        readonly Dictionary<Guid, Point> points = new Dictionary<Guid, Point>();
        SynchronizationContext windowThread;

        /// <summary>
        /// Like a COM object of a window's apartment, raise events from now on on the calling
        /// thread when it is a window's thread.
        /// </summary>
        protected void UseWindowThread()
        {
            windowThread = WindowThread;
        }

        /// <summary>The calling thread's context when it is a window's thread, else null.</summary>
        public static SynchronizationContext WindowThread
        {
            get { return SynchronizationContext.Current as System.Windows.Forms.WindowsFormsSynchronizationContext; }
        }

        /// <summary>Runs raise on the window's thread if UseWindowThread found one, else at once.</summary>
        protected void Raise(Action raise)
        {
            Raise(windowThread, raise);
        }

        /// <summary>Runs raise on windowThread if there is one, else at once.</summary>
        public static void Raise(SynchronizationContext windowThread, Action raise)
        {
            if (windowThread != null)
                windowThread.Post(_ => raise(), null);
            else
                raise();
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            lock (points)
            {
                if (!points.TryGetValue(riid, out Point point))
                    points[riid] = point = new Point(this, riid);
                ppCP = point;
            }
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException("The engine stand-in does not enumerate connection points");
        }

        /// <summary>The advised sinks that implement T, to raise an event on.</summary>
        public List<T> Sinks<T>()
        {
            lock (points)
                return points.Values.SelectMany(p => p.Sinks.Values).OfType<T>().ToList();
        }

        class Point : IConnectionPoint
        {
            readonly ConnectionPoints container;
            readonly Guid iid;
            public readonly Dictionary<int, object> Sinks = new Dictionary<int, object>();
            int nextCookie = 1;

            public Point(ConnectionPoints container, Guid iid)
            {
                this.container = container;
                this.iid = iid;
            }

            public void GetConnectionInterface(out Guid pIID)
            {
                pIID = iid;
            }

            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
            {
                ppCPC = container;
            }

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                lock (container.points)
                    Sinks[pdwCookie = nextCookie++] = pUnkSink;
            }

            public void Unadvise(int dwCookie)
            {
                lock (container.points)
                    Sinks.Remove(dwCookie);
            }

            public void EnumConnections(out IEnumConnections ppEnum)
            {
                throw new NotImplementedException("The engine stand-in does not enumerate connections");
            }
        }
    }
}
