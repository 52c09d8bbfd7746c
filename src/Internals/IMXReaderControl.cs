/*
 * Declares the MSXML control interface that lets a caller abort, suspend or resume a SAX reader
 * while it parses. Each member is a bare call with no arguments and no result.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
    /// <summary>
    /// Because the interface is dual, these three members must stay in native vtable order.
    /// </summary>
    [ComImport]
    [Guid("808F4E35-8D5A-4FBE-8466-33A41279ED30")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IMXReaderControl
    {
        [DispId(1398)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void abort();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1399)]
        void resume();
        
        [DispId(1400)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void suspend();
    }
}
