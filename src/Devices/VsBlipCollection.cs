/*
 * Creatable alias carrying IVsBlipCollection's GUID; new VsBlipCollection() constructs a
 * VsBlipCollectionClass object through CoClass.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Devices
{
    [ComImport]
    [Guid("37FA2E25-F813-4D43-9F02-C14C5481E91C")]
    [CoClass(typeof(VsBlipCollectionClass))]
    public interface VsBlipCollection : global::Dortevan.Devices.IVsBlipCollection
    {
    }
}
