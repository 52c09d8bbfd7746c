/*
 * Exposes a COM object that looks up thread names by ID, sets a thread name without taking any
 * thread ID, and registers device entries. Strings cross as BSTRs.
 */
namespace Dortevan.Internals
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)), Guid("36E7FCBC-A05A-4466-BFD7-BE5F6F3E227B")]
    public interface IVsDirectoryInfo
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string LookupThreadName([In] int threadID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void SetThreadName([In, MarshalAs(UnmanagedType.BStr)] string ThreadName);
        /// <summary>
        /// The name goes as a BSTR and the four descriptors as 32-bit ints by value; the int result
        /// comes from the unmanaged side.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        int CreateDeviceEntry([MarshalAs(UnmanagedType.BStr), In] string Name, [In] int nType, [In] int nDigitizer, [In] int nBoardIndex, [In] int nSysBP);
    }
}
