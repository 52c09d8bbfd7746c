/*
 * Declares a COM event-window record interface whose one member, _SetData, passes a single 32-bit
 * int by value.
 */
namespace Dortevan.Internals
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("5F609307-CA9F-4125-B73D-B8BDAF08DA0B"), ComImport]
    public interface IVsEventWindowRecord
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void _SetData([In] int pData);
    }
}
