/*
 * COM interface over IVsPerfCounterCollection; because of CoClass, new VsPerfCounterCollection()
 * creates a VsPerfCounterCollectionClass.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("63A79FDA-4E19-4A06-85A8-81EAA3B5D70E")]
    [CoClass(typeof(VsPerfCounterCollectionClass))]
    public interface VsPerfCounterCollection : IVsPerfCounterCollection
    {
    }
}
