/*
 * Gives AvpHeartbeatInfo's COM interface its identifier; through CoClass, new creates
 * AvpHeartbeatInfoClass.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("4D42B47A-9AF0-443A-A14B-2EB404F2A038")]
    [CoClass(typeof(AvpHeartbeatInfoClass))]
    public interface AvpHeartbeatInfo : IAvpHeartbeatInfo
    {
    }
}
