/*
 * Declares a COM monitor interface that hands out the directory-info object, broadcasts messages,
 * brackets device operations with begin and end calls, resolves device IDs from names, cancels
 * operations, and reads or writes thread names and comments. All numeric arguments travel as
 * 32-bit ints, and strings as BSTRs.
 */
namespace Dortevan.Internals
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("27143995-7C61-4F28-9DF6-217BC8A425E3"), TypeLibType((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual))]
    public interface IVsDirectoryMonitor
    {
        /// <summary>
        /// The result is marshaled as an interface pointer and wrapped as VsDirectoryInfo rather
        /// than being handed back as a plain object.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        VsDirectoryInfo GetDirectoryInfo();
        /// <summary>
        /// Leaving out bSend passes 0.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        int BroadcastMessage([In] int msg, [In] int wParam, [In] int lParam, [In] int bSend = 0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        int DevOpBegin([In] int opCode, [In] int devId);
        /// <summary>
        /// Leaving out ResultCode passes 0, so a caller can end an operation with just the cookie.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void DevOpEnd([In] int Cookie, [In] int ResultCode = 0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        int DevOpGet([In] int devId);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        int GetDeviceId([MarshalAs(UnmanagedType.BStr), In] string Name);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        void CancelOp([In] int CancelCode);
        /// <summary>
        /// These four thread methods overlap the ones on IVsDirectoryInfo but use their own
        /// DispIds, 8 through 11.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string LookupThreadName([In] int idThread);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string LookupThreadComment([In] int idThread);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        void SetThreadName([In, MarshalAs(UnmanagedType.BStr)] string bstrName);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        void SetThreadComment([In, MarshalAs(UnmanagedType.BStr)] string bstrComment);
    }
}
