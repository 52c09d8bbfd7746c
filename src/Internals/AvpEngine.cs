/*
 * Joins engine members and events in one COM interface; through CoClass, new creates
 * AvpEngineClass.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("271E822D-D815-11D3-B6C4-444553540000")]
    [CoClass(typeof(AvpEngineClass))]
    public interface AvpEngine : IAvpEngine, _IAvpEngineEvents_Event
    {
    }
}
