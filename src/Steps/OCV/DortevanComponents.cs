/*
 * Three identical sink classes, one per step namespace, implement _IAvpComponentEvents and pass
 * each incoming callback on to a matching public delegate field. Code in the same assembly creates
 * a sink with the internal constructor, stores handlers in the delegate fields, and uses
 * m_dwCookie however it needs. Each callback checks its field first, so an event with no handler
 * stored is dropped without error. The class attributes stop COM from generating a class interface
 * and mark the type as hidden in a type library.
 */
#pragma warning disable 1591

namespace Dortevan.Steps.OCV {
    using System.Runtime.InteropServices;
    using Dortevan.Internals;

    /// <summary>
    /// With ClassInterfaceType.None, COM clients reach this sink only through the
    /// _IAvpComponentEvents interface it implements.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IAvpComponentEvents_SinkHelper : _IAvpComponentEvents {
        /// <summary>
        /// Each delegate field holds one handler or a multicast chain. Assigning a field replaces
        /// whatever it held, and null means that event is ignored.
        /// </summary>
        public _IAvpComponentEvents_OnPreExecuteEventHandler m_OnPreExecuteDelegate;
        public _IAvpComponentEvents_OnPostExecuteEventHandler m_OnPostExecuteDelegate;
        public _IAvpComponentEvents_OnDataChangedEventHandler m_OnDataChangedDelegate;
        public _IAvpComponentEvents_OnObjectNotifyEventHandler m_OnObjectNotifyDelegate;
        /// <summary>
        /// Starts at 0 and is never read or changed inside this class, so its meaning is decided by
        /// the code that owns the sink.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Internal, so only this assembly can create a sink. Every field starts cleared, so no
        /// callback reaches a handler until one is assigned.
        /// </summary>
        internal _IAvpComponentEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnPreExecuteDelegate = null;
            this.m_OnPostExecuteDelegate = null;
            this.m_OnDataChangedDelegate = null;
            this.m_OnObjectNotifyDelegate = null;
        }
        
        public void OnPreExecute(IAvpComponent param0) {
            // Invoking a null delegate would throw NullReferenceException, so this check turns a
            // missing handler into a no-op.
            if (this.m_OnPreExecuteDelegate != null) {
                this.m_OnPreExecuteDelegate(param0);
            }
        }
        
        public void OnPostExecute(IAvpComponent param0) {
            if (this.m_OnPostExecuteDelegate != null) {
                this.m_OnPostExecuteDelegate(param0);
            }
        }
        
        public void OnDataChanged(IAvpComponent param0) {
            if (this.m_OnDataChangedDelegate != null) {
                this.m_OnDataChangedDelegate(param0);
            }
        }
        
        public void OnObjectNotify(object param0, int param1, ref object param2) {
            if (this.m_OnObjectNotifyDelegate != null) {
                // param2 is passed by ref down to the handler, so a value the handler writes into
                // it flows back to whoever raised OnObjectNotify.
                this.m_OnObjectNotifyDelegate(param0, param1, ref param2);
            }
        }
    }
}

namespace Dortevan.Steps.DMR {
    using System.Runtime.InteropServices;
    using Dortevan.Internals;

    /// <summary>
    /// This class matches the Dortevan.Steps.OCV sink member for member, so a change to one copy
    /// means editing all three.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IAvpComponentEvents_SinkHelper : _IAvpComponentEvents {
        public _IAvpComponentEvents_OnPreExecuteEventHandler m_OnPreExecuteDelegate;
        public _IAvpComponentEvents_OnPostExecuteEventHandler m_OnPostExecuteDelegate;
        public _IAvpComponentEvents_OnDataChangedEventHandler m_OnDataChangedDelegate;
        public _IAvpComponentEvents_OnObjectNotifyEventHandler m_OnObjectNotifyDelegate;
        public int m_dwCookie;

        /// <summary>
        /// Clears every handler and the cookie, exactly as the OCV constructor does.
        /// </summary>
        internal _IAvpComponentEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnPreExecuteDelegate = null;
            this.m_OnPostExecuteDelegate = null;
            this.m_OnDataChangedDelegate = null;
            this.m_OnObjectNotifyDelegate = null;
        }
        
        public void OnPreExecute(IAvpComponent param0) {
            if (this.m_OnPreExecuteDelegate != null) {
                this.m_OnPreExecuteDelegate(param0);
            }
        }
        
        public void OnPostExecute(IAvpComponent param0) {
            if (this.m_OnPostExecuteDelegate != null) {
                this.m_OnPostExecuteDelegate(param0);
            }
        }
        
        public void OnDataChanged(IAvpComponent param0) {
            if (this.m_OnDataChangedDelegate != null) {
                this.m_OnDataChangedDelegate(param0);
            }
        }
        
        public void OnObjectNotify(object param0, int param1, ref object param2) {
            if (this.m_OnObjectNotifyDelegate != null) {
                // The ref passthrough lets the handler replace param2 for the caller that raised
                // the event.
                this.m_OnObjectNotifyDelegate(param0, param1, ref param2);
            }
        }
    }
}

namespace Dortevan.Steps.Verify {
    using System.Runtime.InteropServices;
    using Dortevan.Internals;

    /// <summary>
    /// This class is the third copy of the same forwarding sink, declared in the Verify namespace.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IAvpComponentEvents_SinkHelper : _IAvpComponentEvents {
        public _IAvpComponentEvents_OnPreExecuteEventHandler m_OnPreExecuteDelegate;
        public _IAvpComponentEvents_OnPostExecuteEventHandler m_OnPostExecuteDelegate;
        public _IAvpComponentEvents_OnDataChangedEventHandler m_OnDataChangedDelegate;
        public _IAvpComponentEvents_OnObjectNotifyEventHandler m_OnObjectNotifyDelegate;
        public int m_dwCookie;

        /// <summary>
        /// Until a handler is assigned, all four callbacks here do nothing.
        /// </summary>
        internal _IAvpComponentEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnPreExecuteDelegate = null;
            this.m_OnPostExecuteDelegate = null;
            this.m_OnDataChangedDelegate = null;
            this.m_OnObjectNotifyDelegate = null;
        }
        
        public void OnPreExecute(IAvpComponent param0) {
            if (this.m_OnPreExecuteDelegate != null) {
                this.m_OnPreExecuteDelegate(param0);
            }
        }
        
        public void OnPostExecute(IAvpComponent param0) {
            if (this.m_OnPostExecuteDelegate != null) {
                this.m_OnPostExecuteDelegate(param0);
            }
        }
        
        public void OnDataChanged(IAvpComponent param0) {
            if (this.m_OnDataChangedDelegate != null) {
                this.m_OnDataChangedDelegate(param0);
            }
        }
        
        public void OnObjectNotify(object param0, int param1, ref object param2) {
            if (this.m_OnObjectNotifyDelegate != null) {
                // As in the other two sinks, whatever the handler stores in param2 is handed back
                // through the ref argument.
                this.m_OnObjectNotifyDelegate(param0, param1, ref param2);
            }
        }
    }
}

#pragma warning restore 1591
