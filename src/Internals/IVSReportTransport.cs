/*
 * Defines the base COM transport contract: attaching and fetching a program object, adding string
 * data records, disconnecting, and setting callback details. Early-bound calls go through the
 * vtable in declaration order, while the DispIds serve late-bound IDispatch clients.
 */
namespace Dortevan.Internals
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("DD194347-F502-45CE-9F91-53F0F1D807D7"), TypeLibType((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual))]
    public interface IVSReportTransport
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        int _GetMyObject();
        /// <summary>
        /// The program object comes back as a bare IUnknown, so callers need a cast or reflection
        /// to use it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object ProgramGet();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void _ProgramSet([In, MarshalAs(UnmanagedType.IUnknown)] object obj, [In] int pId);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020003)]
        void Disconnect();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000c)]
        void DataRecordAdd([MarshalAs(UnmanagedType.BStr), In] string bszDataRecord);
        /// <summary>
        /// The pipe name is passed as a 16-bit unsigned value rather than as a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void SetCallbackOutOfProc([In] ushort atomPipeName);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        int GetProcessID();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        int GetUnmarshalStatus();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        int UnmarshalingDone();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void SetCallbackCookie([In] int cookie);
    }
}
