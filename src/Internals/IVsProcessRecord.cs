/*
 * Declares a COM process record interface whose only member, _SetData, passes one 32-bit int by
 * value.
 */
namespace Dortevan.Internals
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("9978CB07-FB6D-4F87-ADFE-650582017712"), ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IVsProcessRecord
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void _SetData([In] int pData);
    }
}
