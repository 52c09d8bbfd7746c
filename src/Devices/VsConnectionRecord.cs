/*
 * Lets C# write new VsConnectionRecord() to create a VsConnectionRecordClass, which is then used
 * through the IVsConnectionRecord members.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Devices
{
    [ComImport]
    [Guid("9C74F67A-0A0E-5620-95AD-0146CAD0B895")]
    [CoClass(typeof(VsConnectionRecordClass))]
    public interface VsConnectionRecord : global::Dortevan.Devices.IVsConnectionRecord
    {
    }
}
