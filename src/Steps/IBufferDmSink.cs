/*
 * Declares IBufferDmSink, a dual COM callback interface whose single OnNewData method receives a
 * BufferDm together with a VARIANT of client information.
 */
using System;
using Dortevan.Internals;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan.Steps
{
    /// <summary>
    /// C# representation of IBufferDmSink
    /// </summary>
    [ComImport]
    [Guid("78794E08-5688-11D4-BB47-00B0D022CC2E")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IBufferDmSink
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnNewData([In, MarshalAs(UnmanagedType.Interface)]
            BufferDm Data, [In, MarshalAs(UnmanagedType.Struct)]
        object ClientInfo);
    }
}
