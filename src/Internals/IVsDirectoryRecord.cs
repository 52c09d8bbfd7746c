/*
 * Declares a COM record whose data setter takes one 32-bit int, and whose resource query fills a
 * BSTR type string and an int ID for a given index.
 */
namespace Dortevan.Internals
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("43AF833D-61BC-452C-9CBD-FD04A5AEC29D"), ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IVsDirectoryRecord
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void _SetData([In] int pData);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        void ResourceAssignment([In] int index, [MarshalAs(UnmanagedType.BStr)] out string bstrType, out int idRes);
    }
}
