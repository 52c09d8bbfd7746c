/*
 * Declares a COM interface whose one member, let_Data, sets Data with a value marshaled as a
 * VARIANT. No getter is declared, so the value cannot be read back through it.
 */
namespace Dortevan.Internals.Core
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("4EE918BE-4040-4B7A-A0C7-DC114C54F75A")]
    public interface _VsDataSample
    {
        [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void let_Data([In, MarshalAs(UnmanagedType.Struct)] object p0);
    }
}
