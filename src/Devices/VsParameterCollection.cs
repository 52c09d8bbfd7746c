/*
 * Empty COM-imported interface over IVsParameterCollection; CoClass makes new
 * VsParameterCollection() create a VsParameterCollectionClass instance.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Devices
{
    [ComImport]
    [Guid("72599665-7AA0-4D84-8DE2-2A799109C2A8")]
    [CoClass(typeof(VsParameterCollectionClass))]
    public interface VsParameterCollection : IVsParameterCollection
    {
    }
}
