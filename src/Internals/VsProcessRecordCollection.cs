/*
 * COM interface over IVsProcessRecordCollection that adds no members; because of CoClass, calling
 * new on it creates a VsProcessRecordCollectionClass.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("074C2982-ACFD-556D-8D45-B8485B23D1DB")]
    [CoClass(typeof(VsProcessRecordCollectionClass))]
    public interface VsProcessRecordCollection : IVsProcessRecordCollection
    {
    }
}
