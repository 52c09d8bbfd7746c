/*
 * Declares a single COM factory call that returns a transport object as an untyped IUnknown
 * reference, which callers must cast themselves.
 */
namespace Dortevan.Internals
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)), Guid("C5EBE062-B974-4367-B0D6-431FA2942D0E")]
    public interface IVSReportFactory
    {
        /// <summary>
        /// Both leading arguments are marshaled as VARIANTs, so any VARIANT-compatible value can be
        /// passed; omitting the category passes the enum value 3.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object TransportCreate([MarshalAs(UnmanagedType.Struct), In] object sysNameOrObj, [In, MarshalAs(UnmanagedType.Struct)] object inspNameOrIndex, [In] tagRPT_CATEGORY categories = (tagRPT_CATEGORY) 3);
    }
}
