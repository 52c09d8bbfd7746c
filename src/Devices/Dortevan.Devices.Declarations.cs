/*
 * Declares an empty dual, dispatchable COM interface that the device class accepts and returns as
 * file information.
 */
using System;
using System.Runtime.InteropServices;

namespace Dortevan.Devices
{
    [ComImport, Guid("DBAB9008-0EAC-53F9-A3F7-F000E832A690"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface VsFileInfo
    {
    }
}
