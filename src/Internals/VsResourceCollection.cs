/*
 * COM interface over IVsResourceCollection that adds no members; because of CoClass, new
 * VsResourceCollection() creates a VsResourceCollectionClass instance.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("B8A7D3E0-47D2-5DD4-9E67-3E1464E57033")]
    [CoClass(typeof(VsResourceCollectionClass))]
    public interface VsResourceCollection : IVsResourceCollection
    {
    }
}
