/*
 * Joins engine collection members with the engine event interface; through CoClass, new creates
 * AvpEngineCollectionClass.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("252A01AB-3BC5-11D4-B4C6-006033010100")]
    [CoClass(typeof(AvpEngineCollectionClass))]
    public interface AvpEngineCollection : IAvpEngineCollection, _IAvpEngineEvents_Event
    {
    }
}
