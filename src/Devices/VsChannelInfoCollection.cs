/*
 * Creatable alias carrying IVsChannelInfoCollection's GUID; new VsChannelInfoCollection()
 * constructs a VsChannelInfoCollectionClass object through the CoClass attribute.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Devices
{
    [ComImport]
    [Guid("DBB6CB9A-A987-4A7D-9323-D1C4242AB149")]
    [CoClass(typeof(VsChannelInfoCollectionClass))]
    public interface VsChannelInfoCollection : global::Dortevan.Devices.IVsChannelInfoCollection
    {
    }
}
