/*
 * An interface with no members of its own over _VsDataTraces, instantiated with new as a
 * VsDataTracesClass.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals.Core
{
    [ComImport]
    [Guid("94548473-E010-417B-8692-90551CAB8C92")]
    [CoClass(typeof(VsDataTracesClass))]
    public interface VsDataTraces : _VsDataTraces
    {
    }
}
