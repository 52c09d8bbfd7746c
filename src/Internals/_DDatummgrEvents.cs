/*
 * Routes two native callbacks to .NET delegates: an apply notification carrying an integer, and a
 * focus notification carrying an integer and a string. The provider holds its connection point
 * container only weakly. It looks up the connection point lazily on the first add call. Each add
 * call creates its own sink, advises it, stores the returned cookie in the sink and sets exactly
 * one delegate field. Each remove call finds the first sink whose delegate equals the handler and
 * unadvises it by its cookie. When that sink was the last one, the remove call releases the
 * connection point, so the next add looks it up again.
 */
namespace Dortevan.Internals
{
    using System;
    using System.Runtime.InteropServices;


    /// <summary>
    /// Sink passed to the connection point's Advise; the native source calls its public methods
    /// when it raises events. One instance serves one subscription, so at most one of its delegate
    /// fields is non-null.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _DDatummgrEvents_SinkHelper : _DDatummgrEvents
    {
        /// <summary>
        /// Set only by add_OnApply on a fresh sink; on sinks created for the focus event it stays
        /// null, which makes OnApply do nothing there.
        /// </summary>
        public _DDatummgrEvents_OnApplyEventHandler m_OnApplyDelegate;

        /// <summary>
        /// Set only by add_DatumGotFocus, and remove_DatumGotFocus matches sinks by this field
        /// alone.
        /// </summary>
        public _DDatummgrEvents_DatumGotFocusEventHandler m_DatumGotFocusDelegate;

        /// <summary>
        /// Cookie returned by Advise; the remove_ methods pass it back to Unadvise to detach
        /// exactly this sink.
        /// </summary>
        public int m_dwCookie;

        public void OnApply(int param0)
        {
            // Reads the field once, so the null test and the call use the same delegate; with no
            // handler set the callback is dropped.
            var eventHandler = m_OnApplyDelegate;
            if (eventHandler != null)
                eventHandler(param0);
        }

        public void DatumGotFocus(int param0, string param1)
        {
            var eventHandler = m_DatumGotFocusDelegate;
            if (eventHandler != null)
                eventHandler(param0, param1);
        }

        /// <summary>
        /// Internal, so only the providers create sinks; the delegates start null and the cookie 0
        /// until Advise returns.
        /// </summary>
        internal _DDatummgrEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnApplyDelegate = null;
            m_DatumGotFocusDelegate = null;
        }
    }

    /// <summary>
    /// All mutable state below is read and changed only inside lock (this) in the add and remove
    /// methods.
    /// </summary>
    internal sealed class _DDatummgrEvents_EventProvider : _DDatummgrEvents_Event, IDisposable
    {
        /// <summary>
        /// Weak, so the provider does not keep the native container alive; if it has been
        /// collected, Target is null and Init's FindConnectionPoint call throws
        /// NullReferenceException.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;

        /// <summary>
        /// One sink per add call, in subscription order, shared by both events; null before the
        /// first add and again after the last sink is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null until the first add and after the last remove; that null is what makes an add call
        /// run Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempDestMonikerConnectionPoint = null;
            // Interface ID of the event source interface, used by FindConnectionPoint to pick the
            // matching connection point.
            System.Guid tempDestMonikerGUID = new System.Guid(0x3EAC87FF, 0xD7F8, 0x11D0, 0xAA, 0x2E, 0x00, 0x20, 0xAF, 0x63, 0xDB, 0xFE);
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref tempDestMonikerGUID, out tempDestMonikerConnectionPoint);
            m_ConnectionPoint = tempDestMonikerConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public void add_OnApply(_DDatummgrEvents_OnApplyEventHandler value)
        {
            // Locking serializes Init, Advise and the list update against concurrent add and
            // remove calls on the same provider.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    this.Init();
                // A new sink per handler means adding the same handler twice gives two sinks and
                // two Advise calls, each needing its own remove.
                var EventSink_Struct = new _DDatummgrEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(EventSink_Struct, out cookie);
                EventSink_Struct.m_dwCookie = cookie;
                // Combine with a null first argument returns value itself, so the field holds only
                // this handler.
                EventSink_Struct.m_OnApplyDelegate = (_DDatummgrEvents_OnApplyEventHandler)System.Delegate.Combine(EventSink_Struct.m_OnApplyDelegate, value);
                m_aEventSinkHelpers.Add(EventSink_Struct);
            }
        }

        public void remove_OnApply(_DDatummgrEvents_OnApplyEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Count is read before RemoveAt, so a value of 1 means the list has just
                    // become empty. Example: two handlers added; removing one sees 2 and keeps the
                    // connection point, removing the other sees 1 and releases it.
                    int eventArrayItemsCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < eventArrayItemsCount; i++)
                    {
                        var EventSink_Struct = (_DDatummgrEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Delegate equality compares target and method, so a separately built
                        // delegate for the same method and object matches; a handler never added
                        // matches nothing and the call changes nothing.
                        if ((EventSink_Struct.m_OnApplyDelegate != null) && (EventSink_Struct.m_OnApplyDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(EventSink_Struct.m_dwCookie);
                            // Releasing and nulling both fields returns the provider to its
                            // starting state, so the next add runs Init.
                            if (eventArrayItemsCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as add_OnApply, but fills the focus delegate instead.
        /// </summary>
        public void add_DatumGotFocus(_DDatummgrEvents_DatumGotFocusEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    this.Init();
                var EventSink_Struct = new _DDatummgrEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(EventSink_Struct, out cookie);
                EventSink_Struct.m_dwCookie = cookie;
                EventSink_Struct.m_DatumGotFocusDelegate = (_DDatummgrEvents_DatumGotFocusEventHandler)System.Delegate.Combine(EventSink_Struct.m_DatumGotFocusDelegate, value);
                m_aEventSinkHelpers.Add(EventSink_Struct);
            }
        }

        public void remove_DatumGotFocus(_DDatummgrEvents_DatumGotFocusEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int eventArrayItemsCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < eventArrayItemsCount; i++)
                    {
                        var EventSink_Struct = (_DDatummgrEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((EventSink_Struct.m_DatumGotFocusDelegate != null) && (EventSink_Struct.m_DatumGotFocusDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(EventSink_Struct.m_dwCookie);
                            if (eventArrayItemsCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        public _DDatummgrEvents_EventProvider(object container)
        {
            // The cast throws InvalidCastException for a non-null object without the container
            // interface, so such an object is rejected here rather than at the first add.
            m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container);
        }

        public void Dispose()
        {
            // Unadvises every remaining sink, releases the connection point and suppresses
            // finalization.
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    int eventArrayItemsCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < eventArrayItemsCount; i++)
                    {
                        var EventSink_Struct = (_DDatummgrEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(EventSink_Struct.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            System.GC.SuppressFinalize(this);
        }
    }
}
