/*
 * Empty COM-imported interface over IVsNetworkAdapterCollection; CoClass makes new
 * VsNetworkAdapterCollection() create a VsNetworkAdapterCollectionClass instance.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Devices
{
    [ComImport]
    [Guid("F520501C-8070-42C1-A711-996CA3DDD233")]
    [CoClass(typeof(VsNetworkAdapterCollectionClass))]
    public interface VsNetworkAdapterCollection : IVsNetworkAdapterCollection
    {
    }
}
