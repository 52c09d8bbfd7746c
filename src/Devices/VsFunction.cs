/*
 * Joins IVsFunction with its event interface in one COM-imported type; new VsFunction() creates a
 * VsFunctionClass.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Devices
{
    [ComImport]
    [Guid("BEA68F98-DC72-4DC6-A35C-3020F5E98176")]
    [CoClass(typeof(VsFunctionClass))]
    public interface VsFunction : IVsFunction, _IVsFunctionEvents_Event
    {
    }
}
