/*
 * Empty COM-imported interface over IVsFunctionCollection; CoClass makes new
 * VsFunctionCollection() create a VsFunctionCollectionClass instance.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Devices
{
    [ComImport]
    [Guid("298AB244-E209-4E3B-9E66-AC627DDCB190")]
    [CoClass(typeof(VsFunctionCollectionClass))]
    public interface VsFunctionCollection : IVsFunctionCollection
    {
    }
}
