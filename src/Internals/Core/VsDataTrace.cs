/*
 * Carries the members of _VsDataTrace; creating it with new yields a VsDataTraceClass.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals.Core
{
    [ComImport]
    [Guid("671CABDF-721E-4504-80D3-F706BDF020FF")]
    [CoClass(typeof(VsDataTraceClass))]
    public interface VsDataTrace : _VsDataTrace
    {
    }
}
