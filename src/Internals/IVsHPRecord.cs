/*
 * Declares a COM record interface for HP records whose only member, _SetData, passes one 32-bit
 * int by value.
 */
namespace Dortevan.Internals
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("61B12D1F-DABB-4044-996B-E8C7953C716B")]
    public interface IVsHPRecord
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void _SetData([In] int pData);
    }
}
