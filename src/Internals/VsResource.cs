/*
 * COM interface over IVsResource that adds no members; because of CoClass, new VsResource()
 * creates a VsResourceClass instance.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("C85E2A4A-A9CB-5CB0-8893-5FB6B556A1A6")]
    [CoClass(typeof(VsResourceClass))]
    public interface VsResource : IVsResource
    {
    }
}
