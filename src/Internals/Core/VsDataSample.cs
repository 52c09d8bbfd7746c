/*
 * A COM-imported view of _VsDataSample that code can construct with new, producing a
 * VsDataSampleClass.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals.Core
{
    [ComImport]
    [Guid("4EE918BE-4040-4B7A-A0C7-DC114C54F75A")]
    [CoClass(typeof(VsDataSampleClass))]
    public interface VsDataSample : _VsDataSample
    {
    }
}
