/*
 * COM interface over IVsPerfCounters that adds no members; because of CoClass, new
 * VsPerfCounters() creates a VsPerfCountersClass.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("0C7F7991-47D9-4B56-930E-AB470C75CAD9")]
    [CoClass(typeof(VsPerfCountersClass))]
    public interface VsPerfCounters : IVsPerfCounters
    {
    }
}
