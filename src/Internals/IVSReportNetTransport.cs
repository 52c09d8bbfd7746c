/*
 * Extends the report transport contract with a Connect call. COM interop does not carry vtable
 * slots over from a base interface, so every base member is redeclared here in the same order,
 * ahead of Connect. That keeps each slot position matching the unmanaged layout.
 */
namespace Dortevan.Internals
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("ACE21A70-76B0-4085-9768-340E134521FA"), TypeLibType((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual))]
    public interface IVSReportNetTransport : IVSReportTransport
    {
        /// <summary>
        /// Hidden from type-library browsers. Its position in this list, not its name, fixes the
        /// vtable slot a call goes through, so members must not be reordered or dropped.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        int _GetMyObject();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object ProgramGet();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void _ProgramSet([In, MarshalAs(UnmanagedType.IUnknown)] object obj, [In] int pId);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020003)]
        void Disconnect();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000c)]
        void DataRecordAdd([MarshalAs(UnmanagedType.BStr), In] string bszDataRecord);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void SetCallbackOutOfProc([In] ushort atomPipeName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        int GetProcessID();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        int GetUnmarshalStatus();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        int UnmarshalingDone();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void SetCallbackCookie([In] int cookie);
        /// <summary>
        /// The host string is sent as a BSTR and the second argument as a VARIANT; unlike the
        /// factory call, no default is supplied for the category flags.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030000)]
        void Connect([In, MarshalAs(UnmanagedType.BStr)] string bszNameOrIP, [MarshalAs(UnmanagedType.Struct), In] object vInspNameOrIndex, [In] tagRPT_CATEGORY catFlags);
    }
}
