using System.Runtime.InteropServices;
using System;

namespace Dortevan.Devices
{
    [ComImport]
    [Guid("None")]
    [CoClass(typeof(VsConnectionRecordCollectionClass))]
    public interface VsConnectionRecordCollection : global::Dortevan.Devices.IVsConnectionRecordCollection
    {
    }
}
