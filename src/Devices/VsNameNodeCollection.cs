/*
 * Empty COM-imported interface over IVsNameNodeCollection; CoClass makes new
 * VsNameNodeCollection() create a VsNameNodeCollectionClass instance.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Devices
{
    [ComImport]
    [Guid("C5B25E5F-3A7D-4BC9-8D20-16BC23A169B3")]
    [CoClass(typeof(VsNameNodeCollectionClass))]
    public interface VsNameNodeCollection : IVsNameNodeCollection
    {
    }
}
