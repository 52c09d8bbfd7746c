/*
 * Joins _VsDataViewport and __VsDataViewport_Event, so one reference gives both calls and events;
 * new creates a VsDataViewportClass.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals.Core
{
    [ComImport]
    [Guid("37FC8B8F-C28B-4632-90AA-6A603775DBA7")]
    [CoClass(typeof(VsDataViewportClass))]
    public interface VsDataViewport : _VsDataViewport, __VsDataViewport_Event
    {
    }
}
