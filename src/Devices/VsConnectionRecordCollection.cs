/*
 * Creatable alias carrying IVsConnectionRecordCollection's GUID; new
 * VsConnectionRecordCollection() constructs a VsConnectionRecordCollectionClass, which can then be
 * enumerated with foreach.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Devices
{
    [ComImport]
    [Guid("F71F976C-6C76-413D-931B-85426A636421")]
    [CoClass(typeof(VsConnectionRecordCollectionClass))]
    public interface VsConnectionRecordCollection : global::Dortevan.Devices.IVsConnectionRecordCollection
    {
    }
}
