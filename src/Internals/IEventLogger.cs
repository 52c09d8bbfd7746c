/*
 * Declares the COM dual interface to a native event log. LogEvent adds a text and integer pair,
 * NumEvents reports the count, and the MostRecent and LeastRecent members read or remove an event
 * at either end. Logging can be switched on and off, and ClearEvents empties the log.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("45267414-280C-11D3-89F9-006097C3ED04")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IEventLogger
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void ClearEvents();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void LogEvent([In, MarshalAs(UnmanagedType.BStr)] string str, [In] int data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void EnableLogging();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void DisableLogging();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void PopMostRecent();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void PopLeastRecent();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        int NumEvents();
        /// <summary>
        /// The event comes back as a VARIANT whose layout is set natively, so callers must check
        /// its type before they use it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(8)]
        object MostRecentEvent();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(9)]
        object LeastRecentEvent();
    }
}
