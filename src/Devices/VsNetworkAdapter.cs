/*
 * Empty COM-imported interface over IVsNetworkAdapter; CoClass makes new VsNetworkAdapter() create
 * a VsNetworkAdapterClass.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Devices
{
    [ComImport]
    [Guid("9ED4576C-653F-4503-BF70-D412567E4E32")]
    [CoClass(typeof(VsNetworkAdapterClass))]
    public interface VsNetworkAdapter : IVsNetworkAdapter
    {
    }
}
