/*
 * Turns the vision engine's COM event sources into .NET events. For each event interface, an event
 * provider finds the matching connection point on a COM object. A sink helper receives the COM
 * calls and forwards them to one .NET delegate. Each added handler gets its own sink helper and
 * its own Advise connection, and the returned cookie is kept on that helper for the later
 * Unadvise. A provider finds its connection point on the first add and releases it when the last
 * helper is removed. All add and remove work on one provider runs under a lock on that provider
 * instance.
 */
namespace Dortevan
{
    using System;
    using System.Collections;
    using System.Threading;
    using System.Runtime.InteropServices;
    using MSXML2;
    using System.Runtime.InteropServices.ComTypes;

    namespace Internals
    {
        /// <summary>
        /// Receives component event calls from the COM source. ClassInterface None leaves the
        /// implemented event interface as the only interface COM sees, and FHidden hides the type
        /// in the type library. The provider sets only one of the four delegates on each instance,
        /// so each instance forwards exactly one kind of event.
        /// </summary>
        [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
        public sealed class _IAvpComponentEvents_SinkHelper : _IAvpComponentEvents
        {
            /// <summary>
            /// Each field holds the handler for one event. Every advised sink is called for every
            /// event, so an instance ignores the calls for the three events whose delegates it
            /// leaves null.
            /// </summary>
            public _IAvpComponentEvents_OnPreExecuteEventHandler m_OnPreExecuteDelegate;
            public _IAvpComponentEvents_OnPostExecuteEventHandler m_OnPostExecuteDelegate;
            public _IAvpComponentEvents_OnDataChangedEventHandler m_OnDataChangedDelegate;
            public _IAvpComponentEvents_OnObjectNotifyEventHandler m_OnObjectNotifyDelegate;
            /// <summary>
            /// Cookie that IConnectionPoint.Advise returned for this sink. The provider passes it
            /// to Unadvise when the handler is removed. It stays zero until Advise fills it in.
            /// </summary>
            public int m_dwCookie;

            public void OnPreExecute(IAvpComponent param0)
            {
                // This null check is what keeps a sink created for another event from acting on a
                // pre-execute call.
                if (this.m_OnPreExecuteDelegate != null)
                {
                    this.m_OnPreExecuteDelegate(param0);
                }
            }

            public void OnPostExecute(IAvpComponent param0)
            {
                // A helper made for pre-execute, data-change or notify handlers has this field
                // null, so it returns here without doing anything.
                if (this.m_OnPostExecuteDelegate != null)
                {
                    this.m_OnPostExecuteDelegate(param0);
                }
            }

            public void OnDataChanged(IAvpComponent param0)
            {
                if (this.m_OnDataChangedDelegate != null)
                {
                    this.m_OnDataChangedDelegate(param0);
                }
            }

            /// <summary>
            /// param2 is passed by reference, so a value the handler assigns to it is marshaled
            /// back to the COM caller after the delegate returns.
            /// </summary>
            public void OnObjectNotify(object param0, int param1, ref object param2)
            {
                if (this.m_OnObjectNotifyDelegate != null)
                {
                    this.m_OnObjectNotifyDelegate(param0, param1, ref param2);
                }
            }

            /// <summary>
            /// Internal, so only code in this assembly can create helpers. The assignments repeat
            /// the field defaults, leaving the cookie at zero and all delegates null until the
            /// provider fills them in.
            /// </summary>
            internal _IAvpComponentEvents_SinkHelper()
            {
                this.m_dwCookie = 0;
                this.m_OnPreExecuteDelegate = null;
                this.m_OnPostExecuteDelegate = null;
                this.m_OnDataChangedDelegate = null;
                this.m_OnObjectNotifyDelegate = null;
            }
        }

        /// <summary>
        /// Implements the component event add and remove accessors on top of one COM connection
        /// point. The object passed to the constructor must implement IConnectionPointContainer.
        /// </summary>
        internal sealed class _IAvpComponentEvents_EventProvider : _IAvpComponentEvents_Event, IDisposable
        {
            /// <summary>
            /// Weak, so this provider does not keep the container object alive. The false argument
            /// makes it a short weak reference, which stops tracking once the object becomes
            /// unreachable.
            /// </summary>
            private WeakReference m_wkConnectionPointContainer;
            /// <summary>
            /// Holds one sink helper per live subscription, in add order, shared by all four
            /// events. It is null before the first add and again after the last remove.
            /// </summary>
            private ArrayList m_aEventSinkHelpers;
            /// <summary>
            /// Found in Init. It is non-null exactly while m_aEventSinkHelpers is non-null, and
            /// both are set and cleared together.
            /// </summary>
            private IConnectionPoint m_ConnectionPoint;

            /// <summary>
            /// Looks up the connection point for this event interface and starts an empty helper
            /// list. It runs under the lock and only while m_ConnectionPoint is null, so later adds
            /// reuse the same connection point. It reads the weak reference's Target, so the
            /// container must still be reachable at that moment.
            /// </summary>
            private void Init()
            {
                IConnectionPoint point = null;
                // The 16 bytes form the interface identifier handed to FindConnectionPoint.
                // Guid(byte[]) throws unless the array holds exactly 16 bytes.
                byte[] b = new byte[] { 0xed, 0xc4, 0x93, 0x1c, 0x6a, 0xe8, 0xd3, 0x11, 0xb6, 0xc4, 0x44, 0x45, 0x53, 0x54, 0, 0 };
                Guid guid = new Guid(b);
                ((IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out point);
                // Set only after FindConnectionPoint returns. If the lookup throws, both fields
                // stay null and the next add tries Init again.
                this.m_ConnectionPoint = point;
                this.m_aEventSinkHelpers = new ArrayList();
            }

            /// <summary>
            /// Each add makes a new sink and a new connection. Adding the same handler twice gives
            /// two sinks, so the handler runs twice per event; each remove takes away one of them.
            /// </summary>
            public event _IAvpComponentEvents_OnPreExecuteEventHandler OnPreExecute
            {
                add
                {
                    // Monitor.Enter sets lockTaken only once the lock is held, so the finally
                    // block releases the lock only if it was acquired.
                    bool lockTaken = false;
                    try
                    {
                        // Locking on the provider itself serializes adds and removes across all
                        // four events, which share the one helper list and connection point.
                        Monitor.Enter(this, ref lockTaken);
                        if (this.m_ConnectionPoint == null)
                        {
                            // The first add of any of this provider's events, or the first add
                            // after the last remove, sets up the connection point here.
                            this.Init();
                        }
                        _IAvpComponentEvents_SinkHelper help = new _IAvpComponentEvents_SinkHelper();
                        int pdwCookie = 0;
                        // From here on the COM source may call the sink, whose delegate is not yet
                        // set, so an event arriving in this gap is ignored.
                        this.m_ConnectionPoint.Advise(help, out pdwCookie);
                        help.m_dwCookie = pdwCookie;
                        help.m_OnPreExecuteDelegate = value;
                        // The helper is listed only after Advise succeeds, so every listed helper
                        // has a cookie to unadvise. If Advise throws, the helper is dropped and
                        // the list is unchanged.
                        this.m_aEventSinkHelpers.Add(help);
                    }
                    finally
                    {
                        if (lockTaken)
                        {
                            Monitor.Exit(this);
                        }
                    }
                }
                // Removes the first helper whose pre-execute delegate equals the given handler.
                // Delegate equality compares target and method, so a separately built delegate for
                // the same method on the same object also matches. Removing a handler that was
                // never added, or removing while the list is null, does nothing.
                remove
                {
                    bool lockTaken = false;
                    try
                    {
                        Monitor.Enter(this, ref lockTaken);
                        if (this.m_aEventSinkHelpers != null)
                        {
                            // num is the count before removal, so num <= 1 below means the list
                            // has just become empty. Example: with one pre-execute and one
                            // data-change handler, num is 2, so the match is unadvised and the
                            // connection point stays. A later remove of the data-change handler
                            // sees num 1 and releases the connection point.
                            int num = this.m_aEventSinkHelpers.Count;
                            for (int i = 0; i < num; i++)
                            {
                                _IAvpComponentEvents_SinkHelper helper = (_IAvpComponentEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                                if (((helper.m_OnPreExecuteDelegate != null) && helper.m_OnPreExecuteDelegate.Equals(value)))
                                {
                                    // Returning right after RemoveAt keeps the loop from reading
                                    // past the shortened list.
                                    this.m_aEventSinkHelpers.RemoveAt(i);
                                    // Unadvise uses the stored cookie to end this one connection;
                                    // the other sinks stay connected.
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (num <= 1)
                                    {
                                        // Releasing the wrapper and clearing both fields returns
                                        // the provider to its starting state, so the next add runs
                                        // Init again.
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    return;
                                }
                            }
                        }
                    }
                    finally
                    {
                        if (lockTaken)
                        {
                            Monitor.Exit(this);
                        }
                    }
                }
            }

            /// <summary>
            /// Uses the same add and remove scheme as OnPreExecute, with the handler stored in the
            /// helper's post-execute field.
            /// </summary>
            public event _IAvpComponentEvents_OnPostExecuteEventHandler OnPostExecute
            {
                add
                {
                    bool lockTaken = false;
                    try
                    {
                        Monitor.Enter(this, ref lockTaken);
                        if (this.m_ConnectionPoint == null)
                        {
                            this.Init();
                        }
                        _IAvpComponentEvents_SinkHelper help = new _IAvpComponentEvents_SinkHelper();
                        int pdwCookie = 0;
                        this.m_ConnectionPoint.Advise(help, out pdwCookie);
                        help.m_dwCookie = pdwCookie;
                        // Only this field is set, so this helper forwards post-execute calls and
                        // ignores the other three events.
                        help.m_OnPostExecuteDelegate = value;
                        this.m_aEventSinkHelpers.Add(help);
                    }
                    finally
                    {
                        if (lockTaken)
                        {
                            Monitor.Exit(this);
                        }
                    }
                }
                remove
                {
                    bool lockTaken = false;
                    try
                    {
                        Monitor.Enter(this, ref lockTaken);
                        if (this.m_aEventSinkHelpers != null)
                        {
                            int num = this.m_aEventSinkHelpers.Count;
                            for (int i = 0; i < num; i++)
                            {
                                _IAvpComponentEvents_SinkHelper helper = (_IAvpComponentEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                                // The null test comes first, so helpers made for other events are
                                // skipped without calling Equals on a null field.
                                if (((helper.m_OnPostExecuteDelegate != null) && helper.m_OnPostExecuteDelegate.Equals(value)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (num <= 1)
                                    {
                                        // Reached only when this was the last helper of any kind,
                                        // not just the last post-execute one.
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    return;
                                }
                            }
                        }
                    }
                    finally
                    {
                        if (lockTaken)
                        {
                            Monitor.Exit(this);
                        }
                    }
                }
            }

            /// <summary>
            /// Data-change handlers also get one sink each. With three of them, the COM source
            /// holds three connections and makes three calls per change, and each sink runs one
            /// handler.
            /// </summary>
            public event _IAvpComponentEvents_OnDataChangedEventHandler OnDataChanged
            {
                add
                {
                    bool lockTaken = false;
                    try
                    {
                        Monitor.Enter(this, ref lockTaken);
                        if (this.m_ConnectionPoint == null)
                        {
                            this.Init();
                        }
                        _IAvpComponentEvents_SinkHelper help = new _IAvpComponentEvents_SinkHelper();
                        int pdwCookie = 0;
                        this.m_ConnectionPoint.Advise(help, out pdwCookie);
                        help.m_dwCookie = pdwCookie;
                        // Data-change sinks differ from the others only in which field is set
                        // here.
                        help.m_OnDataChangedDelegate = value;
                        this.m_aEventSinkHelpers.Add(help);
                    }
                    finally
                    {
                        if (lockTaken)
                        {
                            Monitor.Exit(this);
                        }
                    }
                }
                remove
                {
                    bool lockTaken = false;
                    try
                    {
                        Monitor.Enter(this, ref lockTaken);
                        if (this.m_aEventSinkHelpers != null)
                        {
                            int num = this.m_aEventSinkHelpers.Count;
                            for (int i = 0; i < num; i++)
                            {
                                _IAvpComponentEvents_SinkHelper helper = (_IAvpComponentEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                                if (((helper.m_OnDataChangedDelegate != null) && helper.m_OnDataChangedDelegate.Equals(value)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    // num counts helpers of every event kind. Removing the last
                                    // data-change handler therefore keeps the connection point
                                    // while handlers of another kind are still listed.
                                    if (num <= 1)
                                    {
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    return;
                                }
                            }
                        }
                    }
                    finally
                    {
                        if (lockTaken)
                        {
                            Monitor.Exit(this);
                        }
                    }
                }
            }

            /// <summary>
            /// Every notify handler has its own connection, so the by-reference argument reaches
            /// each handler through a separate sink call rather than through a chained delegate.
            /// </summary>
            public event _IAvpComponentEvents_OnObjectNotifyEventHandler OnObjectNotify
            {
                add
                {
                    bool lockTaken = false;
                    try
                    {
                        Monitor.Enter(this, ref lockTaken);
                        if (this.m_ConnectionPoint == null)
                        {
                            this.Init();
                        }
                        _IAvpComponentEvents_SinkHelper help = new _IAvpComponentEvents_SinkHelper();
                        int pdwCookie = 0;
                        this.m_ConnectionPoint.Advise(help, out pdwCookie);
                        help.m_dwCookie = pdwCookie;
                        // The handler is stored as given. A null value leaves a connected sink
                        // that forwards nothing, and the remove accessor cannot find it later
                        // because of its null test.
                        help.m_OnObjectNotifyDelegate = value;
                        this.m_aEventSinkHelpers.Add(help);
                    }
                    finally
                    {
                        if (lockTaken)
                        {
                            Monitor.Exit(this);
                        }
                    }
                }
                remove
                {
                    bool lockTaken = false;
                    try
                    {
                        Monitor.Enter(this, ref lockTaken);
                        if (this.m_aEventSinkHelpers != null)
                        {
                            int num = this.m_aEventSinkHelpers.Count;
                            for (int i = 0; i < num; i++)
                            {
                                _IAvpComponentEvents_SinkHelper helper = (_IAvpComponentEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                                if (((helper.m_OnObjectNotifyDelegate != null) && helper.m_OnObjectNotifyDelegate.Equals(value)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (num <= 1)
                                    {
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        // With the list cleared, later removes on this provider do
                                        // nothing until the next add.
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    return;
                                }
                            }
                        }
                    }
                    finally
                    {
                        if (lockTaken)
                        {
                            Monitor.Exit(this);
                        }
                    }
                }
            }

            /// <summary>
            /// Only records the container; no COM call happens until the first add. The cast throws
            /// InvalidCastException if param0 does not implement IConnectionPointContainer.
            /// </summary>
            public _IAvpComponentEvents_EventProvider(object param0)
            {
                this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)param0, false);
            }

            public void Dispose()
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint != null)
                    {
                        foreach (_IAvpComponentEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                        {
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        }
                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                    }
                }
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// The engine sink has one delegate per engine event. As with the component sink, the
        /// provider sets just one of them on each instance, and calls for the others are ignored.
        /// </summary>
        [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
        public sealed class _IAvpEngineEvents_SinkHelper : _IAvpEngineEvents
        {
            public _IAvpEngineEvents_OnCycleEventHandler m_OnCycleDelegate;
            public _IAvpEngineEvents_OnStateChangingEventHandler m_OnStateChangingDelegate;
            public _IAvpEngineEvents_OnStateChangedEventHandler m_OnStateChangedDelegate;
            public int m_dwCookie;

            public void OnCycle(AvpEngine param0)
            {
                if (this.m_OnCycleDelegate != null)
                {
                    this.m_OnCycleDelegate(param0);
                }
            }

            public void OnStateChanging(AvpEngine param0, AvpEngineState param1)
            {
                // The engine and the state value pass through to the handler unchanged.
                if (this.m_OnStateChangingDelegate != null)
                {
                    this.m_OnStateChangingDelegate(param0, param1);
                }
            }

            public void OnStateChanged(AvpEngine param0, AvpEngineState param1)
            {
                if (this.m_OnStateChangedDelegate != null)
                {
                    this.m_OnStateChangedDelegate(param0, param1);
                }
            }

            /// <summary>
            /// Starts with no handler and a zero cookie; the provider sets both after Advise.
            /// </summary>
            internal _IAvpEngineEvents_SinkHelper()
            {
                this.m_dwCookie = 0;
                this.m_OnCycleDelegate = null;
                this.m_OnStateChangingDelegate = null;
                this.m_OnStateChangedDelegate = null;
            }
        }

        /// <summary>
        /// Uses the same connection-point scheme as the component provider, for the engine event
        /// interface. There is one connection point per provider and one advised sink per handler,
        /// torn down when the last handler of any engine event is removed.
        /// </summary>
        internal sealed class _IAvpEngineEvents_EventProvider : _IAvpEngineEvents_Event, IDisposable
        {
            /// <summary>
            /// Weak, so subscribing to engine events does not keep the container object alive.
            /// </summary>
            private WeakReference m_wkConnectionPointContainer;
            /// <summary>
            /// Shared by the cycle, state-changing and state-changed handlers, so its count covers
            /// all three kinds.
            /// </summary>
            private ArrayList m_aEventSinkHelpers;
            private IConnectionPoint m_ConnectionPoint;

            /// <summary>
            /// Runs under the lock the first time any engine event gets a handler, and again on the
            /// first add after the connection point was released.
            /// </summary>
            private void Init()
            {
                IConnectionPoint point = null;
                // Identifier of the engine event interface passed to FindConnectionPoint; the
                // array must stay exactly 16 bytes.
                byte[] b = new byte[] { 0x3e, 130, 30, 0x27, 0x15, 0xd8, 0xd3, 0x11, 0xb6, 0xc4, 0x44, 0x45, 0x53, 0x54, 0, 0 };
                Guid guid = new Guid(b);
                ((IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out point);
                this.m_ConnectionPoint = point;
                this.m_aEventSinkHelpers = new ArrayList();
            }

            /// <summary>
            /// Cycle handlers each get their own advised sink. With two cycle handlers, every
            /// engine cycle produces two sink calls, one per handler.
            /// </summary>
            public event _IAvpEngineEvents_OnCycleEventHandler OnCycle
            {
                add
                {
                    bool lockTaken = false;
                    try
                    {
                        Monitor.Enter(this, ref lockTaken);
                        if (this.m_ConnectionPoint == null)
                        {
                            this.Init();
                        }
                        _IAvpEngineEvents_SinkHelper help = new _IAvpEngineEvents_SinkHelper();
                        int pdwCookie = 0;
                        this.m_ConnectionPoint.Advise(help, out pdwCookie);
                        // The cookie is stored before the helper enters the list, so any later
                        // remove can unadvise it.
                        help.m_dwCookie = pdwCookie;
                        help.m_OnCycleDelegate = value;
                        this.m_aEventSinkHelpers.Add(help);
                    }
                    finally
                    {
                        if (lockTaken)
                        {
                            Monitor.Exit(this);
                        }
                    }
                }
                remove
                {
                    bool lockTaken = false;
                    try
                    {
                        Monitor.Enter(this, ref lockTaken);
                        if (this.m_aEventSinkHelpers != null)
                        {
                            int num = this.m_aEventSinkHelpers.Count;
                            // Scans in add order. If the same cycle handler was added twice, the
                            // first of its two helpers is removed and the other keeps running.
                            for (int i = 0; i < num; i++)
                            {
                                _IAvpEngineEvents_SinkHelper helper = (_IAvpEngineEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                                if (((helper.m_OnCycleDelegate != null) && helper.m_OnCycleDelegate.Equals(value)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (num <= 1)
                                    {
                                        // Example: one cycle handler and one state-changed handler
                                        // make num 2 on the first remove, so the connection point
                                        // stays. The second remove sees num 1 and releases it.
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    return;
                                }
                            }
                        }
                    }
                    finally
                    {
                        if (lockTaken)
                        {
                            Monitor.Exit(this);
                        }
                    }
                }
            }

            /// <summary>
            /// State-changing subscriptions follow the same one-sink-per-handler scheme and share
            /// the engine connection point.
            /// </summary>
            public event _IAvpEngineEvents_OnStateChangingEventHandler OnStateChanging
            {
                add
                {
                    bool lockTaken = false;
                    try
                    {
                        Monitor.Enter(this, ref lockTaken);
                        if (this.m_ConnectionPoint == null)
                        {
                            this.Init();
                        }
                        _IAvpEngineEvents_SinkHelper help = new _IAvpEngineEvents_SinkHelper();
                        int pdwCookie = 0;
                        this.m_ConnectionPoint.Advise(help, out pdwCookie);
                        help.m_dwCookie = pdwCookie;
                        // Only the state-changing field is set, so this sink ignores cycle and
                        // state-changed calls.
                        help.m_OnStateChangingDelegate = value;
                        this.m_aEventSinkHelpers.Add(help);
                    }
                    finally
                    {
                        if (lockTaken)
                        {
                            Monitor.Exit(this);
                        }
                    }
                }
                remove
                {
                    bool lockTaken = false;
                    try
                    {
                        Monitor.Enter(this, ref lockTaken);
                        if (this.m_aEventSinkHelpers != null)
                        {
                            int num = this.m_aEventSinkHelpers.Count;
                            for (int i = 0; i < num; i++)
                            {
                                _IAvpEngineEvents_SinkHelper helper = (_IAvpEngineEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                                // Helpers for cycle or state-changed handlers have this field null
                                // and are skipped.
                                if (((helper.m_OnStateChangingDelegate != null) && helper.m_OnStateChangingDelegate.Equals(value)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (num <= 1)
                                    {
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    return;
                                }
                            }
                        }
                    }
                    finally
                    {
                        if (lockTaken)
                        {
                            Monitor.Exit(this);
                        }
                    }
                }
            }

            /// <summary>
            /// State-changed subscriptions use the same scheme; the state value reaches each
            /// handler through its own sink.
            /// </summary>
            public event _IAvpEngineEvents_OnStateChangedEventHandler OnStateChanged
            {
                add
                {
                    bool lockTaken = false;
                    try
                    {
                        Monitor.Enter(this, ref lockTaken);
                        if (this.m_ConnectionPoint == null)
                        {
                            this.Init();
                        }
                        _IAvpEngineEvents_SinkHelper help = new _IAvpEngineEvents_SinkHelper();
                        int pdwCookie = 0;
                        this.m_ConnectionPoint.Advise(help, out pdwCookie);
                        help.m_dwCookie = pdwCookie;
                        // Stored after Advise, so a state change raised during the Advise call is
                        // ignored by this sink.
                        help.m_OnStateChangedDelegate = value;
                        this.m_aEventSinkHelpers.Add(help);
                    }
                    finally
                    {
                        if (lockTaken)
                        {
                            Monitor.Exit(this);
                        }
                    }
                }
                remove
                {
                    bool lockTaken = false;
                    try
                    {
                        Monitor.Enter(this, ref lockTaken);
                        if (this.m_aEventSinkHelpers != null)
                        {
                            int num = this.m_aEventSinkHelpers.Count;
                            for (int i = 0; i < num; i++)
                            {
                                _IAvpEngineEvents_SinkHelper helper = (_IAvpEngineEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                                if (((helper.m_OnStateChangedDelegate != null) && helper.m_OnStateChangedDelegate.Equals(value)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    // Reached only if num was 1, meaning no engine handler of any
                                    // kind remains.
                                    if (num <= 1)
                                    {
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    return;
                                }
                            }
                        }
                    }
                    finally
                    {
                        if (lockTaken)
                        {
                            Monitor.Exit(this);
                        }
                    }
                }
            }

            /// <summary>
            /// Only records the container; the engine connection point is looked up on the first
            /// add.
            /// </summary>
            public _IAvpEngineEvents_EventProvider(object param0)
            {
                this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)param0, false);
            }

            public void Dispose()
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint != null)
                    {
                        foreach (_IAvpEngineEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                        {
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        }
                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                    }
                }
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// The board sink has a single parameterless event, so besides the cookie its one delegate
        /// field is its whole state.
        /// </summary>
        [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
        public sealed class _IAvpBoardEvents_SinkHelper : _IAvpBoardEvents
        {
            public _IAvpBoardEvents_OnAvpBoardChangeEventHandler m_OnAvpBoardChangeDelegate;
            public int m_dwCookie;

            public void OnAvpBoardChange()
            {
                // The call carries no arguments, so the handler receives nothing from the COM
                // source beyond the notification itself.
                if (this.m_OnAvpBoardChangeDelegate != null)
                {
                    this.m_OnAvpBoardChangeDelegate();
                }
            }

            internal _IAvpBoardEvents_SinkHelper()
            {
                this.m_dwCookie = 0;
                this.m_OnAvpBoardChangeDelegate = null;
            }
        }

        /// <summary>
        /// Connects board-change notifications with the same lazy connection point, per-handler
        /// sink and release-on-last-remove rules as the other providers.
        /// </summary>
        internal sealed class _IAvpBoardEvents_EventProvider : _IAvpBoardEvents_Event, IDisposable
        {
            private WeakReference m_wkConnectionPointContainer;
            private ArrayList m_aEventSinkHelpers;
            private IConnectionPoint m_ConnectionPoint;

            /// <summary>
            /// Called under the lock from the add accessor when no connection point is held.
            /// </summary>
            private void Init()
            {
                IConnectionPoint point = null;
                // Identifier of the board event interface for FindConnectionPoint; it must be
                // exactly 16 bytes.
                byte[] b = new byte[] { 0xc3, 0x3f, 0xbf, 0xb7, 0x94, 0xd8, 0xd3, 0x11, 0xb6, 0xc4, 0xd9, 0xe2, 0x67, 0x61, 5, 0x67 };
                Guid guid = new Guid(b);
                ((IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out point);
                this.m_ConnectionPoint = point;
                this.m_aEventSinkHelpers = new ArrayList();
            }

            /// <summary>
            /// With only one event, every listed helper is a board-change helper, so num here
            /// counts board-change handlers.
            /// </summary>
            public event _IAvpBoardEvents_OnAvpBoardChangeEventHandler OnAvpBoardChange
            {
                add
                {
                    bool lockTaken = false;
                    try
                    {
                        Monitor.Enter(this, ref lockTaken);
                        if (this.m_ConnectionPoint == null)
                        {
                            this.Init();
                        }
                        _IAvpBoardEvents_SinkHelper help = new _IAvpBoardEvents_SinkHelper();
                        int pdwCookie = 0;
                        this.m_ConnectionPoint.Advise(help, out pdwCookie);
                        help.m_dwCookie = pdwCookie;
                        // The handler is set after Advise, so a board change reported during
                        // Advise is not forwarded.
                        help.m_OnAvpBoardChangeDelegate = value;
                        this.m_aEventSinkHelpers.Add(help);
                    }
                    finally
                    {
                        if (lockTaken)
                        {
                            Monitor.Exit(this);
                        }
                    }
                }
                remove
                {
                    bool lockTaken = false;
                    try
                    {
                        Monitor.Enter(this, ref lockTaken);
                        if (this.m_aEventSinkHelpers != null)
                        {
                            int num = this.m_aEventSinkHelpers.Count;
                            for (int i = 0; i < num; i++)
                            {
                                _IAvpBoardEvents_SinkHelper helper = (_IAvpBoardEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                                // The first equal delegate wins; an identical handler added
                                // earlier is removed before one added later.
                                if (((helper.m_OnAvpBoardChangeDelegate != null) && helper.m_OnAvpBoardChangeDelegate.Equals(value)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (num <= 1)
                                    {
                                        // The last board handler is gone, so the connection point
                                        // is released and cleared.
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    return;
                                }
                            }
                        }
                    }
                    finally
                    {
                        if (lockTaken)
                        {
                            Monitor.Exit(this);
                        }
                    }
                }
            }

            /// <summary>
            /// Only records the container; no connection is made until a handler is added.
            /// </summary>
            public _IAvpBoardEvents_EventProvider(object param0)
            {
                this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)param0, false);
            }

            public void Dispose()
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint != null)
                    {
                        foreach (_IAvpBoardEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                        {
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        }
                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                    }
                }
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Holds the same container reference, helper list and connection point fields as the other
        /// providers, for the program control event interface.
        /// </summary>
        internal sealed class _IAvpProgramControlEvents_EventProvider : _IAvpProgramControlEvents_Event, IDisposable
        {
            private WeakReference m_wkConnectionPointContainer;
            private ArrayList m_aEventSinkHelpers;
            private IConnectionPoint m_ConnectionPoint;

            private void Init()
            {
                IConnectionPoint point = null;
                // Identifier of the program control event interface for FindConnectionPoint; it
                // must be exactly 16 bytes.
                byte[] b = new byte[] { 0x21, 0x2a, 0xa4, 0x9f, 0x29, 0x80, 0xd4, 0x11, 0xbb, 0x58, 0, 0xb0, 0xd0, 0x22, 0xcc, 0x2e };
                Guid guid = new Guid(b);
                ((IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out point);
                this.m_ConnectionPoint = point;
                this.m_aEventSinkHelpers = new ArrayList();
            }

            /// <summary>
            /// Casts param0 to IConnectionPointContainer, so construction throws
            /// InvalidCastException for an object without that interface.
            /// </summary>
            public _IAvpProgramControlEvents_EventProvider(object param0)
            {
                this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)param0, false);
            }

            public void Dispose()
            {
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// The timer's sink: like the board sink, one parameterless event, so its delegate field and
        /// the cookie are its whole state.
        /// </summary>
        [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
        public sealed class __CTimer_SinkHelper : __CTimer
        {
            public __CTimer_ThatTimeEventHandler m_ThatTimeDelegate;
            public int m_dwCookie;

            public void ThatTime()
            {
                if (this.m_ThatTimeDelegate != null)
                {
                    this.m_ThatTimeDelegate();
                }
            }

            internal __CTimer_SinkHelper()
            {
                this.m_dwCookie = 0;
                this.m_ThatTimeDelegate = null;
            }
        }

        /// <summary>
        /// Connects timer ticks. Each ThatTime handler gets a timer sink helper advised on the
        /// timer object's connection point, following the same add, remove and release rules as the
        /// other providers.
        /// </summary>
        internal sealed class __CTimer_EventProvider : __CTimer_Event, IDisposable
        {
            private WeakReference m_wkConnectionPointContainer;
            private ArrayList m_aEventSinkHelpers;
            private IConnectionPoint m_ConnectionPoint;

            /// <summary>
            /// Looks up the timer event connection point through the weak reference; the timer
            /// object must still be reachable when the first handler is added.
            /// </summary>
            private void Init()
            {
                IConnectionPoint point = null;
                // Identifier of the timer event interface for FindConnectionPoint; it must be
                // exactly 16 bytes.
                byte[] b = new byte[] { 0x36, 0x70, 0xa2, 0x71, 0xd8, 0xc7, 210, 0x11, 190, 0xf8, 0x52, 0x54, 0, 0xdf, 180, 0x7a };
                Guid guid = new Guid(b);
                ((IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out point);
                this.m_ConnectionPoint = point;
                this.m_aEventSinkHelpers = new ArrayList();
            }

            /// <summary>
            /// Adding one handler twice gives two timer sinks, and the handler runs twice per tick
            /// until both are removed.
            /// </summary>
            public event __CTimer_ThatTimeEventHandler ThatTime
            {
                add
                {
                    bool lockTaken = false;
                    try
                    {
                        Monitor.Enter(this, ref lockTaken);
                        if (this.m_ConnectionPoint == null)
                        {
                            this.Init();
                        }
                        // The timer sink helper is given the cookie and the handler in the same
                        // way as the other sinks.
                        __CTimer_SinkHelper help = new __CTimer_SinkHelper();
                        int pdwCookie = 0;
                        this.m_ConnectionPoint.Advise(help, out pdwCookie);
                        help.m_dwCookie = pdwCookie;
                        help.m_ThatTimeDelegate = value;
                        this.m_aEventSinkHelpers.Add(help);
                    }
                    finally
                    {
                        if (lockTaken)
                        {
                            Monitor.Exit(this);
                        }
                    }
                }
                remove
                {
                    bool lockTaken = false;
                    try
                    {
                        Monitor.Enter(this, ref lockTaken);
                        if (this.m_aEventSinkHelpers != null)
                        {
                            int num = this.m_aEventSinkHelpers.Count;
                            // num includes every listed timer helper. Since this provider has one
                            // event, num <= 1 means the last tick handler is being removed.
                            for (int i = 0; i < num; i++)
                            {
                                __CTimer_SinkHelper helper = (__CTimer_SinkHelper)this.m_aEventSinkHelpers[i];
                                if (((helper.m_ThatTimeDelegate != null) && helper.m_ThatTimeDelegate.Equals(value)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (num <= 1)
                                    {
                                        // Releasing here means the next ThatTime add looks up the
                                        // connection point again through Init.
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    return;
                                }
                            }
                        }
                    }
                    finally
                    {
                        if (lockTaken)
                        {
                            Monitor.Exit(this);
                        }
                    }
                }
            }

            /// <summary>
            /// Only records the timer object; no connection point lookup happens until the first
            /// ThatTime add.
            /// </summary>
            public __CTimer_EventProvider(object param0)
            {
                this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)param0, false);
            }

            public void Dispose()
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint != null)
                    {
                        foreach (__CTimer_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                        {
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        }
                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                    }
                }
                GC.SuppressFinalize(this);
            }
        }
    }
}
