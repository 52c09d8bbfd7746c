/*
 * A COM-imported report connection whose extern members are forwarded to the COM object for this
 * Guid. It also raises COM events to .NET handlers through the _IAvpReportConnectionEvents_Event
 * interface. Settable properties control the report rate, graphics, freeze mode, whether images
 * are excluded and whether reports are dropped when busy. Connect takes a system and an inspection
 * as VARIANTs plus category flags. DataRecordAdd names data records to include. LogStart and
 * LogStop control logging, and LoggingOn shows whether it is on.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan.Communications.Core
{
    /// <summary>
    /// ComSourceInterfaces names the outgoing event interface, so handlers attached through
    /// _IAvpReportConnectionEvents_Event are hooked to the COM object's connection point.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(_IAvpReportConnectionEvents))]
    [Guid("DE40F272-B890-41BD-96DA-426537BD2EF2")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class AvpReportConnectionClass : IAvpReportConnection, AvpReportConnection, _IAvpReportConnectionEvents_Event
    {
        [DispId(5)]
        public virtual extern int MaxRate
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }

        /// <summary>
        /// Only a getter is exposed; among this class's members, LogStart and LogStop are the ones
        /// that act on logging.
        /// </summary>
        [DispId(8)]
        public virtual extern bool LoggingOn
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        [DispId(4)]
        public virtual extern bool GraphicsOn
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }

        /// <summary>
        /// The enum from Dortevan.Internals crosses the COM boundary as its underlying integer
        /// value, in both directions.
        /// </summary>
        [DispId(3)]
        public virtual extern Dortevan.Internals.tagRPT_FREEZE_MODE FreezeMode
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }

        [DispId(7)]
        public virtual extern bool ExcludeImages
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }

        [DispId(2)]
        public virtual extern bool DropWhenBusy
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }

        /// <summary>
        /// If categoryFlags is left out, the caller's code passes 3; the other two arguments are
        /// VARIANTs, as in the part-queue Connect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        public virtual extern void Connect([In, MarshalAs(UnmanagedType.Struct)] object sysNameorObj, [In, MarshalAs(UnmanagedType.Struct)] object inspNameOrIndex, [In] int categoryFlags = 3);

        /// <summary>
        /// The record name is marshaled as a BSTR for the COM call.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void DataRecordAdd([MarshalAs(UnmanagedType.BStr), In] string dataRecName);

        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Disconnect();

        /// <summary>
        /// Here Connected is a method, unlike the read-only property on
        /// AvpPartQueueConnectionClass, so callers must invoke it with parentheses.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool Connected();

        /// <summary>
        /// The path goes over as a BSTR and the options as a COM interface pointer; the bool result
        /// is whatever the COM object returns.
        /// </summary>
        [DispId(0x10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool LogStart([MarshalAs(UnmanagedType.BStr), In] string strFilePath, [MarshalAs(UnmanagedType.Interface), In] AvpLogOptions LogOptions);

        /// <summary>
        /// Takes no arguments and returns nothing, so the call gives no outcome; LoggingOn can be
        /// read to check the state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x11)]
        public virtual extern void LogStop();
    }
}
