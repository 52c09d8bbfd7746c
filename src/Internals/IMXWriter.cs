/*
 * Declares the flush member of the MSXML writer interface, which pushes any output the writer has
 * buffered on to its destination.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("4D7FF4BA-1565-4EA8-94E1-6E724A46F98D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IMXWriter
    {
        [DispId(1394)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void flush();
    }
}
