/*
 * Notifies managed handlers whenever the native backplane reports a change. On the first add, the
 * provider lazily resolves the connection point through its weakly held container. It then pairs
 * each handler with its own sink helper and cookie, and the sink's parameterless OnBackplaneChange
 * calls that handler. All list and connection changes happen under a lock on the provider.
 * Removing the last handler releases the native connection point, so a later add reconnects from
 * scratch.
 */
namespace Dortevan.Internals
{
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IAvpBackplaneEvents_SinkHelper : global::Dortevan.Internals._IAvpBackplaneEvents
    {
        /// <summary>
        /// The handler this sink calls; remove looks sinks up by comparing this field.
        /// </summary>
        public _IAvpBackplaneEvents_OnBackplaneChangeEventHandler m_OnBackplaneChangeDelegate;

        public int m_dwCookie;

        /// <summary>
        /// No arguments are passed, so handlers learn only that a change happened.
        /// </summary>
        public void OnBackplaneChange()
        {
            if ((this.m_OnBackplaneChangeDelegate != null))
            {
                this.m_OnBackplaneChangeDelegate();
            }
        }

        internal _IAvpBackplaneEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnBackplaneChangeDelegate = null;
        }
    }
    internal sealed partial class _IAvpBackplaneEvents_EventProvider : global::Dortevan.Internals._IAvpBackplaneEvents_Event, global::System.IDisposable
    {
        private global::System.WeakReference m_wkConnectionPointContainer;

        /// <summary>
        /// Mirrors the native connections: one entry per successful Advise, removed on Unadvise.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;

        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;

            // The connection point's interface ID, given as the 16 bytes the Guid byte-array
            // constructor expects.
            global::System.Guid guid = new global::System.Guid(new byte[] { 174, 227
                , 84, 95, 146, 216, 211, 17, 182
                , 196, 217, 226, 103, 97, 5, 103 });

            global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer
                pCPC = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target));

            pCPC.FindConnectionPoint(ref guid, out pCP);
            this.m_ConnectionPoint = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            this.m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        public event global::Dortevan.Internals._IAvpBackplaneEvents_OnBackplaneChangeEventHandler OnBackplaneChange
        {
            add
            {
                bool monitorEntered = false;
                try
                {
                    global::System.Threading.Monitor.Enter(this, ref monitorEntered);
                    // Init runs only when no connection point exists, so repeated adds reuse one
                    // connection point and only add sinks.
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }

                    global::Dortevan.Internals._IAvpBackplaneEvents_SinkHelper
                        _SinkHelper = new global::Dortevan.Internals._IAvpBackplaneEvents_SinkHelper();

                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(_SinkHelper, out cookie);
                    _SinkHelper.m_dwCookie = cookie;
                    // Combining with the still-null field returns value itself, so the field ends
                    // up equal to the handler that remove will look for.
                    _SinkHelper.m_OnBackplaneChangeDelegate = ((global::Dortevan.Internals._IAvpBackplaneEvents_OnBackplaneChangeEventHandler)(global::System.Delegate.Combine(_SinkHelper.m_OnBackplaneChangeDelegate, value)));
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
                        // Searches in add order, acts on the first sink whose handler matches,
                        // then leaves the loop at once.
                        for (int i = 0; (i < index); i = (i + 1))
                        {
                            global::Dortevan.Internals._IAvpBackplaneEvents_SinkHelper
                                _SinkHelper = ((global::Dortevan.Internals._IAvpBackplaneEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));

                            if (((_SinkHelper.m_OnBackplaneChangeDelegate != null)
                                        && _SinkHelper.m_OnBackplaneChangeDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise uses the cookie saved at add time to detach exactly
                                // this sink's native connection.
                                this.m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                if ((index > 1))
                                {
                                    break;
                                }

                                // Reached only when this was the sole sink: the connection point
                                // is released and the list discarded, so a later add calls Init
                                // again.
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

        public _IAvpBackplaneEvents_EventProvider(object param0)
        {
            // The cast throws if the argument is not an IConnectionPointContainer; no connection
            // is made until a handler is added.
            this.m_wkConnectionPointContainer = new global::System.WeakReference(((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(param0)), false);
        }

        public void Dispose()
        {
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (_IAvpBackplaneEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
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
