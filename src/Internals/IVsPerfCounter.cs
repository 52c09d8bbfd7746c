/*
 * Declares a COM performance-counter interface whose only member, _SetData, passes one 32-bit int
 * by value.
 */
namespace Dortevan.Internals
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("2B6727B1-3D4C-4FDB-BD96-D8FC10F6546C"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IVsPerfCounter
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void _SetData([In] int pData);
    }
}
