/*
 * An empty extension of _VsDataStrips; new creates a VsDataStripsClass object.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals.Core
{
    [ComImport]
    [Guid("38BB521B-AB43-412C-A696-D544A15D5BD7")]
    [CoClass(typeof(VsDataStripsClass))]
    public interface VsDataStrips : _VsDataStrips
    {
    }
}
