/*
 * Lets new BufferDmCollection() create a BufferDmCollectionClass COM object, typed as
 * IBufferDmCollection plus the same events BufferDm uses.
 */
using Dortevan.Internals;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("5358F132-5686-11D4-BB47-00B0D022CC2E")]
    [CoClass(typeof(BufferDmCollectionClass))]
    public interface BufferDmCollection : IBufferDmCollection, _IBufferDmEvents_Event
    {
    }
}
