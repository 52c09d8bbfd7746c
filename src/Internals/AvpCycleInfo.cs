/*
 * Gives AvpCycleInfo's COM interface its identifier; through CoClass, new creates
 * AvpCycleInfoClass.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("A0CA1404-3F1B-11D5-BBCC-00B0D022CC2E")]
    [CoClass(typeof(AvpCycleInfoClass))]
    public interface AvpCycleInfo : IAvpCycleInfo
    {
    }
}
