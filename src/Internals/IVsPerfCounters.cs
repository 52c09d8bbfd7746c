/*
 * Declares a COM interface for performance counters. It creates and looks up counters by name,
 * steps their values up or down, times them between StartTiming and StopTiming, and fetches,
 * clears or deletes them. Seven members identify a counter by an int id, and GetCounters returns
 * the whole set wrapped as VsPerfCounterCollection.
 */
namespace Dortevan.Internals
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("0C7F7991-47D9-4B56-930E-AB470C75CAD9"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IVsPerfCounters
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        VsPerfCounterCollection GetCounters();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void StartTiming([In] int id);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void StopTiming([In] int id);
        /// <summary>
        /// Omitting idInst passes 0 for it, both here and in CreatePerfCounter.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        int GetIdFromName([MarshalAs(UnmanagedType.BStr), In] string bstrName, [In] int idInst = 0);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        int CreatePerfCounter([MarshalAs(UnmanagedType.BStr), In] string bstrName, [In] int idInst = 0);
        /// <summary>
        /// Both step methods return an int from the unmanaged side rather than void.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        int IncCounter([In] int id);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        int DecCounter([In] int id);
        /// <summary>
        /// The counter is marshaled back as an interface pointer and wrapped as VsPerfCounter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        VsPerfCounter GetPerfCounter([In] int id);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        void DeletePerfCounter([In] int id);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        void ClearCounter([In] int id);
    }
}
