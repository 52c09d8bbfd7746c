/*
 * COM interface over IVsPerfCounter; because of CoClass, new VsPerfCounter() creates a
 * VsPerfCounterClass.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("2B6727B1-3D4C-4FDB-BD96-D8FC10F6546C")]
    [CoClass(typeof(VsPerfCounterClass))]
    public interface VsPerfCounter : IVsPerfCounter
    {
    }
}
