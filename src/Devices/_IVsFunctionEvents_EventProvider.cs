/*
 * Routes a native function-event notice to managed handlers. The first add calls Init, which finds
 * the connection point through the weakly held container. Each add then advises a fresh sink
 * helper that holds the handler as its delegate and records it in the helper list, and the sink's
 * OnFunctionEvent forwards each notice to that delegate. Removing a handler unadvises the first
 * helper whose delegate equals it. The last removal releases the connection point and clears the
 * list, so the next add starts over with Init.
 */
namespace Dortevan.Devices
{
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IVsFunctionEvents_SinkHelper : global::Dortevan.Devices._IVsFunctionEvents
    {
        /// <summary>
        /// The one handler this sink forwards to; it is null until the add accessor sets it.
        /// </summary>
        public _IVsFunctionEvents_OnFunctionEventEventHandler m_OnFunctionEventDelegate;

        public int m_dwCookie;

        /// <summary>
        /// Called by the native source; with no handler set, the notice is dropped.
        /// </summary>
        public void OnFunctionEvent(global::Dortevan.Devices.tagFNEVENTS param0)
        {
            if ((this.m_OnFunctionEventDelegate != null))
            {
                this.m_OnFunctionEventDelegate(param0);
            }
        }

        internal _IVsFunctionEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnFunctionEventDelegate = null;
        }
    }
    internal sealed partial class _IVsFunctionEvents_EventProvider : global::Dortevan.Devices._IVsFunctionEvents_Event, global::System.IDisposable
    {
        private global::System.WeakReference m_wkConnectionPointContainer;

        private global::System.Collections.ArrayList m_aEventSinkHelpers;

        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;

            // Sixteen-byte form of the outgoing interface's ID, passed to FindConnectionPoint
            // below.
            global::System.Guid guid = new global::System.Guid(new byte[] { 129, 90
                , 253, 83, 47, 206, 55, 72, 131, 201
                , 49, 92, 104, 169, 52, 213 });

            global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer
                pCPC = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target));

            pCPC.FindConnectionPoint(ref guid, out pCP);
            this.m_ConnectionPoint = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            this.m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        public event global::Dortevan.Devices._IVsFunctionEvents_OnFunctionEventEventHandler OnFunctionEvent
        {
            add
            {
                bool monitorEntered = false;
                try
                {
                    // The ref flag turns true only once the lock is held, so the finally block
                    // exits only a lock that was really entered, even if Init or Advise throws.
                    global::System.Threading.Monitor.Enter(this, ref monitorEntered);
                    // A null connection point means no handler is attached: either this is the
                    // first add, or the last remove released it.
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }

                    global::Dortevan.Devices._IVsFunctionEvents_SinkHelper
                        _SinkHelper = new global::Dortevan.Devices._IVsFunctionEvents_SinkHelper();

                    int cookie = 0;
                    // Each handler gets its own sink and cookie, so adding the same handler twice
                    // makes two native connections. If Advise throws, the sink never reaches the
                    // list.
                    this.m_ConnectionPoint.Advise(_SinkHelper, out cookie);
                    _SinkHelper.m_dwCookie = cookie;
                    _SinkHelper.m_OnFunctionEventDelegate = ((global::Dortevan.Devices._IVsFunctionEvents_OnFunctionEventEventHandler)(global::System.Delegate.Combine(_SinkHelper.m_OnFunctionEventDelegate, value)));
                    this.m_aEventSinkHelpers.Add(_SinkHelper);
                }
                finally
                {
                    if (monitorEntered)
                    {
                        global::System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove
            {
                bool monitorEntered = false;
                try
                {
                    global::System.Threading.Monitor.Enter(this, ref monitorEntered);
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int index = this.m_aEventSinkHelpers.Count;
                        // The loop stops at the first match, so RemoveAt never shifts an entry the
                        // loop has yet to visit. A handler added twice needs two removes, and a
                        // handler never added changes nothing.
                        for (int i = 0; (i < index); i = (i + 1))
                        {
                            global::Dortevan.Devices._IVsFunctionEvents_SinkHelper
                                _SinkHelper = ((global::Dortevan.Devices._IVsFunctionEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));

                            if (((_SinkHelper.m_OnFunctionEventDelegate != null)
                                        && _SinkHelper.m_OnFunctionEventDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                // index is the count before removal. With 3 sinks, removing one
                                // leaves 2, so the loop breaks and the connection stays open. With
                                // 1 sink, the code falls through, releases the connection point
                                // and nulls both fields.
                                if ((index > 1))
                                {
                                    break;
                                }

                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    if (monitorEntered)
                    {
                        global::System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }

        public _IVsFunctionEvents_EventProvider(object param0)
        {
            this.m_wkConnectionPointContainer = new global::System.WeakReference(((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(param0)), false);
        }

        public void Dispose()
        {
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (_IVsFunctionEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            global::System.GC.SuppressFinalize(this);
        }
    }
}
