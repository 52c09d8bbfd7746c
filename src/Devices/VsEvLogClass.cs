/*
 * Wraps an event-log COM coclass whose methods are extern InternalCall stubs forwarded to the COM
 * object, with parameter attributes controlling how each argument is marshalled. Log entries come
 * back as a VsEvLogMsgCollection interface. The class also implements the event interface
 * generated from _IVsEvLogEvents, so managed handlers can subscribe to events the COM object
 * raises.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan.Devices {

    /// <summary>
    /// ComSourceInterfaces takes a null-separated list of interface names; the trailing \0 ends the
    /// list, which here holds only _IVsEvLogEvents.
    /// </summary>
    [Guid("5C223E79-7E36-4799-A6E7-7B9BBE8E72BC"), ComImport, ComSourceInterfaces("Dortevan.Devices._IVsEvLogEvents\0"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class VsEvLogClass : IVsEvLog, VsEvLog, _IVsEvLogEvents_Event {
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearAll();

        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearEvents();

        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearMessages();

        /// <summary>
        /// maxEntries is 0 when omitted, and the COM interface that comes back is wrapped as a
        /// VsEvLogMsgCollection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VsEvLogMsgCollection GetEvLog([In, Optional, DefaultParameterValue(0)] int maxEntries);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VsEvLogMsgCollection GetEvLogMsgs([In, Optional, DefaultParameterValue(0)] int maxEntries);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern double Now();

        /// <summary>
        /// msg and Tag are marshalled as BSTRs, and each omitted optional argument is sent as its
        /// DefaultParameterValue rather than being left out of the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void LogMessage([In, MarshalAs(UnmanagedType.BStr)] string msg, [In, Optional, MarshalAs(UnmanagedType.BStr), DefaultParameterValue("")] string Tag, [In, Optional, DefaultParameterValue(0)] int Severity, [In, Optional, DefaultParameterValue(0)] int StartOfGroup, [In, Optional, DefaultParameterValue(0)] int InstId);

        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double MostRecentEvTimeStamp();

        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double MostRecentMsgTimeStamp();

        /// <summary>
        /// Takes no message text, unlike LogMessage; an omitted Tag is sent as the string "event".
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LogEvent([In, Optional, MarshalAs(UnmanagedType.BStr), DefaultParameterValue("event")] string Tag, [In, Optional, DefaultParameterValue(0)] int Severity, [In, Optional, DefaultParameterValue(0)] int StartOfGroup, [In, Optional, DefaultParameterValue(0)] int InstId);

    }

}
