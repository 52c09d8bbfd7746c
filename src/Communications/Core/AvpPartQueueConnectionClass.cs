/*
 * A COM-imported class whose members are all extern and carried out by the runtime, so every call
 * is forwarded to the COM object created from the class Guid. The queue connection is opened with
 * Connect from a system and an inspection, each passed as a VARIANT. Connected reports its state
 * and Disconnect closes it. Inspection records come back one at a time, all at once or over an
 * index range, and RecordClearAll empties them. Summary reports the queue's state and overall
 * statistics.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan.Communications.Core
{
    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so callers work through the
    /// two implemented interfaces; FCanCreate plus ComImport lets `new` create the COM object for
    /// this Guid.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("E5865457-A4D4-4645-AA34-8CFFDFC71F46")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class AvpPartQueueConnectionClass : IAvpPartQueueConnection, AvpPartQueueConnection
    {
        [DispId(1610743810)]
        public virtual extern bool Connected
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Both arguments are marshaled as VARIANTs, so the callee receives whatever runtime type
        /// is passed, such as a string or a number.
        /// </summary>
        [DispId(0x60020000)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Connect([In, MarshalAs(UnmanagedType.Struct)] object sysNameorObj, [In, MarshalAs(UnmanagedType.Struct)] object inspNameOrIndex);

        [DispId(0x60020001)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Disconnect();

        [DispId(0x60020005)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AvpInspReport RecordGet([In] int indexOrCycleCount);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x60020006)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AvpInspReportCollection RecordGetAll();

        /// <summary>
        /// Four results come back through out parameters; overallStats arrives as a SAFEARRAY of
        /// IDispatch pointers and is converted to object[].
        /// </summary>
        [DispId(0x60020007)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Summary(out bool isOn, out int maxEntries, out int curEntries, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_DISPATCH)] out object[] overallStats);

        [DispId(0x60020008)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RecordClearAll();

        /// <summary>
        /// Either bound left out is sent as -1, and the COM server decides what that value selects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x60020009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AvpInspReportCollection RecordGetRange([In] int nFirstRecordIndex = -1, [In] int nLastRecordIndex = -1);
    }
}
