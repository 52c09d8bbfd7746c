/*
 * Carries I/O transition notices from a native I/O client to managed handlers. The first add
 * triggers Init, which resolves the connection point from the weakly held container by a fixed
 * interface ID. Each add then advises a new sink that holds the handler as its delegate and keeps
 * the sink in a list. When the native side raises OnTransition, the sink passes its string, I/O
 * type and two ints straight on. The last removal releases the connection point and drops the
 * list, which returns the provider to its starting state.
 */
namespace Dortevan.Communications.Core
{
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IAvpIOClientEvents_SinkHelper : global::Dortevan.Communications.Core._IAvpIOClientEvents
    {
        /// <summary>
        /// Set by the add accessor; the remove accessor compares this field to find which sink to
        /// unadvise.
        /// </summary>
        public _IAvpIOClientEvents_OnTransitionEventHandler m_OnTransitionDelegate;

        public int m_dwCookie;

        /// <summary>
        /// Forwards its four arguments unchanged and in order; if no handler is set, the call
        /// returns without effect.
        /// </summary>
        public void OnTransition(string param0, global::Dortevan.Communications.Core.AvpIOType param1
                , int param2, int param3)
        {
            if ((this.m_OnTransitionDelegate != null))
            {
                this.m_OnTransitionDelegate(param0, param1, param2, param3);
            }
        }

        internal _IAvpIOClientEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnTransitionDelegate = null;
        }
    }
    internal sealed partial class _IAvpIOClientEvents_EventProvider : global::Dortevan.Communications.Core._IAvpIOClientEvents_Event, global::System.IDisposable
    {
        /// <summary>
        /// Weak, so the provider does not extend the native container's lifetime.
        /// </summary>
        private global::System.WeakReference m_wkConnectionPointContainer;

        /// <summary>
        /// One sink per added handler, in add order; null before the first add and after the last
        /// remove.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;

        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;

            global::System.Guid guid = new global::System.Guid(new byte[] { 170, 1
                , 146, 81, 204, 205, 202, 73, 136, 37
                , 79, 193, 140, 129, 203, 170 });

            global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer
                pCPC = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target));

            pCPC.FindConnectionPoint(ref guid, out pCP);
            this.m_ConnectionPoint = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            this.m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        public event global::Dortevan.Communications.Core._IAvpIOClientEvents_OnTransitionEventHandler OnTransition
        {
            add
            {
                bool monitorEntered = false;
                try
                {
                    // Locking on the provider instance serializes adds and removes, so Init and
                    // the list never see two callers at once.
                    global::System.Threading.Monitor.Enter(this, ref monitorEntered);
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }

                    global::Dortevan.Communications.Core._IAvpIOClientEvents_SinkHelper
                        _SinkHelper = new global::Dortevan.Communications.Core._IAvpIOClientEvents_SinkHelper();

                    int cookie = 0;
                    // Advise hands the sink to the native source and returns the cookie. The
                    // delegate is attached after that, so a notice arriving in between finds a
                    // null delegate and is dropped.
                    this.m_ConnectionPoint.Advise(_SinkHelper, out cookie);
                    _SinkHelper.m_dwCookie = cookie;
                    _SinkHelper.m_OnTransitionDelegate = ((global::Dortevan.Communications.Core._IAvpIOClientEvents_OnTransitionEventHandler)(global::System.Delegate.Combine(_SinkHelper.m_OnTransitionDelegate, value)));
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
                    // A remove before any add, or after the last handler is gone, finds a null
                    // list and does nothing.
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int index = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < index); i = (i + 1))
                        {
                            global::Dortevan.Communications.Core._IAvpIOClientEvents_SinkHelper
                                _SinkHelper = ((global::Dortevan.Communications.Core._IAvpIOClientEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));

                            // Delegate equality compares target and method, so a new delegate
                            // instance for the same method on the same object still matches.
                            if (((_SinkHelper.m_OnTransitionDelegate != null)
                                        && _SinkHelper.m_OnTransitionDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                // Count was taken before RemoveAt. A count of 1 means the list is
                                // now empty, so the connection point is released and both fields
                                // are set to null, and the next add runs Init again.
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

        public _IAvpIOClientEvents_EventProvider(object param0)
        {
            this.m_wkConnectionPointContainer = new global::System.WeakReference(((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(param0)), false);
        }

        public void Dispose()
        {
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (_IAvpIOClientEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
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
