/*
 * Lets C# code write new BufferDm() to create a BufferDmClass COM object, typed as IBufferDm plus
 * its events.
 */
using Dortevan.Internals;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("667DDD40-0D19-11D2-894D-006097C3ED04")]
    [CoClass(typeof(BufferDmClass))]
    public interface BufferDm : IBufferDm, _IBufferDmEvents_Event
    {
    }
}
